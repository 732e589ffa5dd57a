/*
 * Checks main-window behaviour by setting FormOR's private fields and calling its handlers by
 * name. Fake start and last-tick times make one tick add a known volume. MouseEventArgs sent to
 * the move and resize panels' handlers drag the window, and the resulting sizes and bounds are
 * compared against the screen's working area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>The main window's elapsed volume and its own title, corner and buttons.</summary>
	public class WindowTests {
		[Fact]
		public void ElapsedVolume_FlowOverTickTime_ResetMovesItToPrevious() {
			using(ProgramHarness harness=new ProgramHarness()) {
				harness.Get<Slider>("sliderFlow").ValueSlider=1.2;//20 mL/s
				// Start is 90 s back and the last tick 2 s back, so one tick adds about 20 mL/s ×
				// 2 s = 40 mL and shows 1:30 elapsed.
				ProgramHarness.Set(harness.FormOR,"_DtVolElapsedStart",DateTime.Now.AddSeconds(-90));
				ProgramHarness.Set(harness.FormOR,"_DtVolElapsedLastTick",DateTime.Now.AddSeconds(-2));
				harness.Tick();
				string total=Text(harness,"textVolAccum");
				Assert.InRange(double.Parse(total),40,41);
				Assert.Equal("0:01:30",Text(harness,"textVolMinutes"));
				ProgramHarness.Click(harness.FormOR,"butVolReset");
				// Reset moves the total into previous and restarts both times, so the next tick
				// adds under 1 mL and shows no elapsed time.
				Assert.Equal(total,Text(harness,"textVolPrevious"));
				Assert.Equal("0",Text(harness,"textVolAccum"));
				harness.Tick();
				Assert.InRange(double.Parse(Text(harness,"textVolAccum")),0,1);
				Assert.Equal("0:00:00",Text(harness,"textVolMinutes"));
			}
		}

		[Fact]
		public void Window_MovesByTitle_ResizesFromCorner_MaximizesToWorkingArea() {
			using(ProgramHarness harness=new ProgramHarness()) {
				FormOR form=harness.FormOR;
				Rectangle area=Screen.FromControl(form).WorkingArea;
				// A 400 by 400 window at the working area's corner gives known positions to check.
				form.Bounds=new Rectangle(area.X,area.Y,400,400);
				Mouse(form,"panelFormMove_MouseDown",10,10);
				Mouse(form,"panelFormMove_MouseMove",60,40);
				Mouse(form,"panelFormMove_MouseUp",60,40);
				Mouse(form,"panelFormMove_MouseMove",99,99);//released: no move
				// The drag from 10,10 to 60,40 moved the window by 50,30.
				Assert.Equal(new Point(area.X+50,area.Y+30),form.Location);
				Mouse(form,"panelResizeBR_MouseDown",5,5);
				Mouse(form,"panelResizeBR_MouseMove",25,15);
				// Dragging the corner by 20,10 grows 400 by 400 to 420 by 410.
				Assert.Equal(new Size(420,410),form.Size);
				Mouse(form,"panelResizeBR_MouseMove",-2000,-2000);
				// A far drag inward stops at 300 by 300, and a far drag outward stops at the
				// working area's right and bottom edges.
				Assert.Equal(new Size(300,300),form.Size);
				Mouse(form,"panelResizeBR_MouseMove",5000,5000);
				Mouse(form,"panelResizeBR_MouseUp",0,0);
				Assert.Equal(new Size(area.Right-form.Left,area.Bottom-form.Top),form.Size);
				ProgramHarness.Click(form,"butMaximize");
				Assert.Equal(area,form.Bounds);
			}
		}

		private static string Text(ProgramHarness harness,string name) {
			return harness.Get<TextBox>(name).Text;
		}

		private static void Mouse(Form form,string handler,int x,int y) {
			ProgramHarness.Call(form,handler,null,new MouseEventArgs(MouseButtons.Left,1,x,y,0));
		}
	}
}
