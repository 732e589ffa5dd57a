/*
 * Unit tests of the Slider control and its settings dialog. They cover how the pointer and bug
 * values are clamped to the range, how a typed value is committed through the private validator,
 * and how a range change pulls values in. They also check the alert rule through the private
 * timeLastAlert field. Private members are reached by reflection, so renaming one breaks these
 * tests when they run, not when they compile.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace LanroNo.Tests {
	public class SliderTests {
		/// <summary>
		/// 12 is above the maximum of 10 and reads back as 10, -3 reads back as 0, and 4.5 is
		/// inside the range and stays.
		/// </summary>
		[Theory]
		[InlineData(12,10)]
		[InlineData(-3,0)]
		[InlineData(4.5,4.5)]
		public void ValueSliderAndBug_ClampedToRange(double value,double expected) {
			Slider slider=new Slider();//range 0..10
			slider.ValueSlider=value;
			slider.ValueBug=value;
			Assert.Equal(expected,slider.ValueSlider);
			Assert.Equal(expected,slider.ValueBug);
		}

		[Fact]
		public void TypedValue_ClampedToRangeAndCommitted() {
			Slider slider=new Slider();//range 0..10
			int countCommitted=0;
			slider.SliderChangeCommitted+=(sender,e) => countCommitted++;
			// numEdit and numEdit_Validating are private. The test sets the text and calls the
			// validator directly, as leaving the box does, and expects 15 to be clamped to 10 with
			// exactly one commit event.
			TextBox numEdit=(TextBox)typeof(Slider).GetField("numEdit",BindingFlags.Instance|BindingFlags.NonPublic).GetValue(slider);
			numEdit.Text="15";
			typeof(Slider).GetMethod("numEdit_Validating",BindingFlags.Instance|BindingFlags.NonPublic).Invoke(slider,new object[] {numEdit,new CancelEventArgs()});
			Assert.Equal(10,slider.ValueSlider);
			Assert.Equal(1,countCommitted);
		}

		///<summary>The gear's dialog opens with a saved alert outside the slider's range (0, alerts off) and gives it back unchanged.</summary>
		[Fact]
		public void SettingsDialog_AlertOutsideRange_OpensAndKeepsIt() {
			using(FormSliderSettings form=new FormSliderSettings()) {
				form.AlertsEnabled=true;
				form.RangeMinimum=10;
				form.RangeMaximum=50;
				typeof(FormSliderSettings).GetMethod("FormSliderSettings_Load",BindingFlags.Instance|BindingFlags.NonPublic).Invoke(form,new object[] {form,EventArgs.Empty});
				typeof(FormSliderSettings).GetMethod("butOK_Click",BindingFlags.Instance|BindingFlags.NonPublic).Invoke(form,new object[] {form,EventArgs.Empty});
				Assert.Equal(0,form.AlertHigh);
				Assert.Equal(0,form.AlertLow);
			}
		}

		[Fact]
		public void NewRange_PullsValuesIn() {
			Slider slider=new Slider();
			slider.ValueSlider=8;
			slider.ValueBug=2;
			// Lowering the maximum to 5 pulls the pointer down from 8 to 5 and leaves the bug at
			// 2. Raising the minimum to 3 then pulls the bug up to 3 and leaves the pointer at 5.
			slider.RangeMaximum=5;
			Assert.Equal(5,slider.ValueSlider);
			Assert.Equal(2,slider.ValueBug);
			slider.RangeMinimum=3;
			Assert.Equal(5,slider.ValueSlider);
			Assert.Equal(3,slider.ValueBug);
		}

		///<summary>PlayAlerts is private and its only trace is the time of the last alert, which it sets when it plays a sound.</summary>
		private static DateTime TimeLastAlert(Slider slider) {
			return (DateTime)typeof(Slider).GetField("timeLastAlert",BindingFlags.Instance|BindingFlags.NonPublic).GetValue(slider);
		}

		[Theory]
		[InlineData(8,2,SliderSound.PressureHigh,SliderSound.PressureLow,9,true)]
		[InlineData(8,2,SliderSound.PressureHigh,SliderSound.PressureLow,8,true)]//inclusive
		[InlineData(8,2,SliderSound.PressureHigh,SliderSound.PressureLow,2,true)]
		[InlineData(8,2,SliderSound.PressureHigh,SliderSound.PressureLow,5,false)]
		[InlineData(8,2,SliderSound.None,SliderSound.PressureLow,9,false)]//no sound for that limit
		[InlineData(5,5,SliderSound.TempHigh,SliderSound.TempLow,9,false)]//equal limits: alerts off
		public void ValueSlider_PlaysAlertOnlyPastLimitWithSound(double high,double low,SliderSound soundHigh,SliderSound soundLow,double value,bool isPlayed) {
			Slider slider=new Slider();
			slider.AlertHigh=high;
			slider.AlertLow=low;
			slider.SoundAlertHigh=soundHigh;
			slider.SoundAlertLow=soundLow;
			slider.ValueSlider=value;
			// timeLastAlert stays DateTime.MinValue until a sound has played, so any other value
			// means an alert fired.
			Assert.Equal(isPlayed,TimeLastAlert(slider)!=DateTime.MinValue);
		}

		[Fact]
		public void Alert_WaitsSixtySecondsUnlessLimitChanges() {
			Slider slider=new Slider();
			slider.AlertHigh=8;
			slider.AlertLow=2;
			slider.SoundAlertHigh=SliderSound.TempHigh;
			slider.SoundAlertLow=SliderSound.TempLow;
			slider.ValueSlider=9;
			DateTime timeFirst=TimeLastAlert(slider);
			// The sleep makes a later alert's time distinguishable from the first. Setting 1
			// within the wait leaves the time unchanged, while a changed AlertLow lets the same
			// value play at once.
			System.Threading.Thread.Sleep(20);
			slider.ValueSlider=1;//past the low limit, but within the wait
			Assert.Equal(timeFirst,TimeLastAlert(slider));
			slider.AlertLow=3;//a new limit re-arms
			slider.ValueSlider=1;
			Assert.True(TimeLastAlert(slider)>timeFirst);
		}
	}
}
