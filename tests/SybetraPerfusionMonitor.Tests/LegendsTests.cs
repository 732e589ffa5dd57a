/*
 * Tests graph scaling through two dialogs opened under the harness's answering timer. The Legends
 * dialog applies its numbers on OK to every graph pair, the pressure simulation slider and the
 * flow slider, and leaves them unchanged on Cancel. A single GraphSlide's popup, opened by a mouse
 * press on its Y legend, sets that graph's scale and its slider's alert limits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>Graph scales: the Legends dialog for all graphs, and a graph's own popup.</summary>
	public class LegendsTests {
		[Fact]
		public void LegendsOk_RescalesEveryGraph_FlowSliderFollows_CancelKeepsScales() {
			using(ProgramHarness harness=new ProgramHarness()) {
				CtrlGraphs gph=harness.Graphs;
				ProgramHarness.RunAnswering(form => {
					SetNum(form,"numTempYMaximum",50);
					SetNum(form,"numPressYMaximum",300);
					SetNum(form,"numFlowYMaximum",4);
					SetNum(form,"numFlowYMajorTick",1);
					SetNum(form,"numConcYMaximum",80);
					SetNum(form,"numLegendXSpanH",5);
					SetNum(form,"numLegendXSpanS2",45);
					ProgramHarness.Click(form,"butOK");
				},() => ProgramHarness.Click(gph,"butLegends"));
				// In order, the nine values are: the temperature graph and its slide, the pressure
				// graph and its slide, the pressure simulation slider's range, the flow graph and
				// its slide, and the concentration graph and its slide.
				Assert.Equal(new double[] {50,50,300,300,300,4,4,80,80},new double[] {gph.graphTemp.LegendYMaximum,gph.graphSlideTemp.LegendYMaximum,
					gph.graphPressure.LegendYMaximum,gph.graphSlidePressure.LegendYMaximum,gph.slideTestPressure.RangeMaximum,
					gph.graphFlow.LegendYMaximum,gph.graphSlideFlow.LegendYMaximum,gph.graphConc.LegendYMaximum,gph.graphSlideConc.LegendYMaximum});
				// The span boxes are read as hours and as seconds: 5 gives five hours and 45 gives
				// 45 seconds.
				Assert.Equal(TimeSpan.FromHours(5),gph.graphConc.LegendXSpan);
				Assert.Equal(TimeSpan.FromSeconds(45),gph.graphSlideConc.LegendXSpan);
				Slider sliderFlow=harness.Get<Slider>("sliderFlow");
				Assert.Equal(4,sliderFlow.RangeMaximum);
				Assert.Equal(1,sliderFlow.MajorTickInterval);
				ProgramHarness.RunAnswering(form => {
					SetNum(form,"numFlowYMaximum",6);
					ProgramHarness.Click(form,"butCancel");
				},() => ProgramHarness.Click(gph,"butLegends"));
				// Cancel after entering 6 leaves both the flow graph and the flow slider at 4.
				Assert.Equal(4,gph.graphFlow.LegendYMaximum);
				Assert.Equal(4,sliderFlow.RangeMaximum);
			}
		}

		[Fact]
		public void GraphPopup_SetsScaleAndAlertLimits() {
			using(ProgramHarness harness=new ProgramHarness()) {
				GraphSlide graphSlide=harness.Graphs.graphSlidePressure;
				ProgramHarness.RunAnswering(form => {
					SetNum(form,"numLegendYMaximum",300);
					SetNum(form,"numAlertHigh",150);
					SetNum(form,"numAlertLow",20);
					ProgramHarness.Click(form,"butOK");
				},() => PressOnLegend(graphSlide));
				Assert.Equal(300,graphSlide.LegendYMaximum);
				// The popup's maximum reaches both the inner Graph and the inner Slider's range,
				// and its alert limits go to the Slider.
				Assert.Equal(300,ProgramHarness.Get<Graph>(graphSlide,"graph").LegendYMaximum);
				Slider slider=ProgramHarness.Get<Slider>(graphSlide,"slider");
				Assert.Equal(300,slider.RangeMaximum);
				Assert.Equal(new double[] {150,20},new[] {slider.AlertHigh,slider.AlertLow});
			}
		}

		///<summary>The pressure Setup dialog takes any limit, and Legends can lower the scale under it.</summary>
		[Fact]
		public void GraphPopup_OpensWithAlertAboveScale_KeepsIt() {
			using(ProgramHarness harness=new ProgramHarness()) {
				harness.Graphs.PressureAlertHigh=250;//scale 0 to 200
				harness.Graphs.PressureAlertLow=20;
				decimal shown=0;
				ProgramHarness.RunAnswering(form => {
					shown=ProgramHarness.Get<NumericUpDown>(form,"numAlertHigh").Value;
					ProgramHarness.Click(form,"butOK");
				},() => PressOnLegend(harness.Graphs.graphSlidePressure));
				// The popup shows 250 even though the scale ends at 200, and OK gives 250 back
				// unchanged.
				Assert.Equal(250,shown);
				Assert.Equal(250,harness.Graphs.PressureAlertHigh);
			}
		}

		///<summary>A mouse press on the Y legend, left of the plotting area, as the user opens the popup.</summary>
		private static void PressOnLegend(GraphSlide graphSlide) {
			Graph graph=ProgramHarness.Get<Graph>(graphSlide,"graph");
			graph.Refresh();
			// The graph is refreshed before the press is sent. The press lands 5 pixels from the
			// left edge at half the graph's height.
			ProgramHarness.Call(graph,"OnMouseDown",new MouseEventArgs(MouseButtons.Left,1,5,graph.Height/2,0));
		}

		private static void SetNum(Form form,string name,decimal value) {
			ProgramHarness.Get<NumericUpDown>(form,name).Value=value;
		}
	}
}
