/*
 * Drives the reservoir control, the graphs window and the RPM dialog without showing them, by
 * calling their protected mouse handlers and private form handlers through reflection. Each test
 * sets some state, invokes the handlers in the order a user's actions would, and checks the values
 * and events the controls expose.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace SybetraPerfusionMonitor.Tests {
	///<summary>The parts that only the example (examples/PartsExample) opens, driven through their own handlers.</summary>
	public class ExampleJobsTests {
		/// <summary>
		/// The method is looked up on the given type, not on the target's runtime type, so a
		/// handler declared on that type is found even when the target is a derived type.
		/// </summary>
		private static void CallProtected(object target,Type type,string name,params object[] args) {
			type.GetMethod(name,BindingFlags.Instance|BindingFlags.NonPublic).Invoke(target,args);
		}

		private static MouseEventArgs Mouse(int y) {
			return new MouseEventArgs(MouseButtons.Left,1,2,y,0);
		}

		[Fact]
		public void CtrlReservoir_BugDrag_SetsSetpointMain() {
			CtrlReservoir reservoir=new CtrlReservoir();//MaxLevel 6
			Slider slider=reservoir.Controls.OfType<Slider>().Single();
			Assert.Equal(reservoir.SetpointMain,slider.ValueBug);//the default 4 is shown
			reservoir.SetpointMain=4;
			int countCommitted=0;
			reservoir.BugChangeCommitted+=(sender,e) => countCommitted++;
			// Its scale runs from Height-9 (0) up to 8 (MaxLevel), as the setup gear is hidden.
			Func<double,int> yOf=value => (int)Math.Round(slider.Height-9-value*(slider.Height-17)/reservoir.MaxLevel);
			// With yOf above, the press at 4, the drag to 5 and the release move the bug by one
			// unit and commit once. SetpointMain then ends at 5 to one decimal place.
			CallProtected(slider,typeof(Slider),"OnMouseDown",Mouse(yOf(4)));
			CallProtected(slider,typeof(Slider),"OnMouseMove",Mouse(yOf(5)));
			CallProtected(slider,typeof(Slider),"OnMouseUp",Mouse(yOf(5)));
			Assert.Equal(1,countCommitted);
			Assert.Equal(5,reservoir.SetpointMain,1);
			Assert.Equal(slider.ValueBug,reservoir.SetpointMain);
		}

		///<summary>The user's close only minimizes; an application exit or shutdown closes it.</summary>
		[Fact]
		public void FormGraphs_UserCloseMinimizes_ExitCloses() {
			using(FormGraphs form=new FormGraphs()) {
				FormClosingEventArgs eUser=new FormClosingEventArgs(CloseReason.UserClosing,false);
				CallProtected(form,typeof(FormGraphs),"FormGraphs_FormClosing",form,eUser);
				Assert.True(eUser.Cancel);
				Assert.Equal(FormWindowState.Minimized,form.WindowState);
				FormClosingEventArgs eExit=new FormClosingEventArgs(CloseReason.ApplicationExitCall,false);
				CallProtected(form,typeof(FormGraphs),"FormGraphs_FormClosing",form,eExit);
				Assert.False(eExit.Cancel);
			}
		}

		[Fact]
		public void FormRPM_SliderPressShowsRPM_OkRoundsSlider_CancelKeepsRPM() {
			using(FormRPM form=new FormRPM()) {
				form.RPM=12;
				CallProtected(form,typeof(FormRPM),"FormRPM_Load",form,EventArgs.Empty);
				Slider slider=form.Controls.OfType<Slider>().Single();
				Assert.Equal(12,slider.ValueSlider);
				// A press half way up the dialog's column lands on the slider's scale, and Cancel shows whole.
				System.Drawing.Point press=new System.Drawing.Point(form.ClientSize.Width/2,slider.Top+slider.Height/2);
				Assert.Same(slider,form.GetChildAtPoint(press));
				CallProtected(slider,typeof(Slider),"OnMouseDown",new MouseEventArgs(MouseButtons.Left,1,press.X-slider.Left,press.Y-slider.Top,0));
				// The press moves the slider to the point pressed, which the test expects to fall
				// between 250 and 350. The text box shows that value with no decimals.
				Assert.InRange(slider.ValueSlider,250,350);
				Assert.Equal(slider.ValueSlider.ToString("f0"),form.Controls.OfType<TextBox>().Single().Text);
				Assert.InRange(form.Controls.OfType<LanroNo.Button>().Max(button => button.Bottom),0,form.ClientSize.Height);
				// Cancel leaves RPM at 12 even though the slider reads 37.6, and OK then rounds
				// that 37.6 to 38.
				slider.ValueSlider=37.6;
				CallProtected(form,typeof(FormRPM),"butCancel_Click",form,EventArgs.Empty);
				Assert.Equal(DialogResult.Cancel,form.DialogResult);
				Assert.Equal(12,form.RPM);
				CallProtected(form,typeof(FormRPM),"butOK_Click",form,EventArgs.Empty);
				Assert.Equal(DialogResult.OK,form.DialogResult);
				Assert.Equal(38,form.RPM);
			}
		}
	}
}
