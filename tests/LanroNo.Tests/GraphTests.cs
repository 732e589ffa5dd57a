using System;
using System.Drawing;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace LanroNo.Tests {
	public class GraphTests {
		private class TestGraph:Graph {
			public void Press(int x,int y) {
				OnMouseDown(new MouseEventArgs(MouseButtons.Left,1,x,y,0));
			}

			public void PaintTo(Graphics g) {
				OnPaint(new PaintEventArgs(g,ClientRectangle));
			}
		}

		private static readonly DateTime _time0=new DateTime(2024,1,1,12,0,0);

		[Fact]
		public void AddPoint_GoesToNamedPlot() {
			Graph graph=new Graph();
			graph.AddPlot("Pressure",Color.Red);
			graph.AddPlot("Flow",Color.Blue);
			graph.AddPoint("Flow",new GraphPoint(_time0,7));
			graph.AddPoint("Flow",new GraphPoint(_time0.AddSeconds(1),9));
			Assert.Equal(9,graph.GetCurrentPlotVal("Flow"));
			Assert.Equal(0,graph.GetCurrentPlotVal("Pressure"));
			// A name with no plot gives 0 rather than throwing, as a plot with no points does.
			Assert.Equal(0,graph.GetCurrentPlotVal("Unknown"));
			Assert.Equal(0,graph.GetPointCount());//count of plot 0, Pressure
		}

		///<summary>Points are in time order. The first point is always kept (it is the elapsed-time origin); the others up to and including the cut-off go.</summary>
		[Fact]
		public void ClearOldPoints_KeepsFirstAndNewerPoints() {
			Graph graph=new Graph();
			graph.AddPlot("Pressure",Color.Red);
			graph.AddPlot("Flow",Color.Blue);
			for(int m=0;m<5;m++) {
				graph.AddPoint("Pressure",new GraphPoint(_time0.AddMinutes(m),m));
				graph.AddPoint("Flow",new GraphPoint(_time0.AddMinutes(m),10+m));
			}
			graph.ClearOldPointsOnePlot(_time0.AddMinutes(2),"Flow");
			// GetPointCount counts plot 0, so clearing only Flow leaves Pressure's 5 points
			// counted.
			Assert.Equal(5,graph.GetPointCount());
			graph.ClearOldPoints(_time0.AddMinutes(2));
			Assert.Equal(3,graph.GetPointCount());//minutes 0, 3, 4
			Assert.Equal(4,graph.GetCurrentPlotVal("Pressure"));
			graph.PlotToUseForSpan=1;
			Assert.Equal(3,graph.GetPointCount());
		}

		///<summary>Size 400x250 gives the plotting area x 30..395, y 8..229; the Y legend is left of it and the X legend below it.</summary>
		[Theory]
		[InlineData(10,100,true)]
		[InlineData(200,240,true)]
		[InlineData(30,8,false)]
		[InlineData(200,100,false)]
		public void MouseDown_RaisesSettingsClickOnlyOutsidePlot(int x,int y,bool isRaised) {
			// (30,8) is the top-left corner of the plotting area and counts as inside; (10,100) is
			// on the Y legend, (200,240) on the X legend.
			TestGraph graph=new TestGraph();
			graph.Size=new Size(400,250);
			Point? location=null;
			graph.SettingsClick+=(sender,e) => location=e.Location;
			graph.Press(x,y);
			Assert.Equal(isRaised ? new Point(x,y) : (Point?)null,location);
		}

		///<summary>Time-of-day mode (the default) measures the X labels from DateTime.MinValue; they must start there too, or a paint draws labels for 2000 years of ticks.</summary>
		[Fact]
		public void Paint_TimeOfDayMode_Ends() {
			// Painting runs on its own thread so a paint that never ends fails the Join instead of
			// hanging the run.
			System.Threading.Thread paint=new System.Threading.Thread(() => {
				TestGraph graph=new TestGraph();
				graph.Size=new Size(400,250);
				graph.AddPlot("Pressure",Color.Red);
				graph.AddPoint("Pressure",new GraphPoint(DateTime.Now.AddMinutes(-1),10));
				graph.AddPoint("Pressure",new GraphPoint(DateTime.Now,20));
				using(Bitmap bitmap=new Bitmap(400,250))
				using(Graphics g=Graphics.FromImage(bitmap)) {
					graph.PaintTo(g);
				}
			});
			paint.IsBackground=true;//a paint that never ends doesn't keep the test host
			paint.Start();
			Assert.True(paint.Join(60000));
		}

		[Fact]
		public void GraphSlide_SliderFollowsLastPlotAdded() {
			GraphSlide graphSlide=new GraphSlide();//range 0..100
			graphSlide.AddPoint("Any",new GraphPoint(_time0,30));//no plots yet: any name moves it
			Assert.Equal(30,graphSlide.ValueSlider);
			graphSlide.AddPlot("Target",Color.Blue);
			graphSlide.AddPlot("Pressure",Color.Red);
			graphSlide.AddPoint("Target",new GraphPoint(_time0,20));
			// Target is not the last plot added, so its point leaves the slider at 30.
			Assert.Equal(30,graphSlide.ValueSlider);
			Assert.Equal(20,graphSlide.GetCurrentPlotVal("Target"));
			graphSlide.AddPoint("Pressure",new GraphPoint(_time0,150));
			// 150 is past the range maximum, so the slider stops at 100 while the plot keeps 150.
			Assert.Equal(100,graphSlide.ValueSlider);
			Assert.Equal(150,graphSlide.GetCurrentPlotVal("Pressure"));
			graphSlide.LegendYMinimum=10;
			graphSlide.ClearPoints("Target");
			// Only clearing the last plot added moves the slider, down to LegendYMinimum.
			Assert.Equal(100,graphSlide.ValueSlider);
			graphSlide.ClearPoints("Pressure");
			Assert.Equal(10,graphSlide.ValueSlider);
		}
	}
}
