/*
 * Hosts a Led, a SliderGear, a CtrlReservoir and a panel that draws the gear graphic, and after
 * each change copies the control's state into the label beside it. Buttons run a text round trip
 * through EncryptDecrypt and open FormGraphSettings, FormGraphSlideSettings, FormRPM and
 * FormGraphs. Each modal dialog is seeded from this form's private fields; only an OK result
 * writes values back, but every result is printed. FormGraphs is created once and kept in
 * _FormGraphs, and its resize, move and legend changes all refresh one label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanroNo;
using SybetraPerfusionMonitor;

namespace PartsExample {
	/// <summary>
	/// Hosts or opens, through their public members, the parts that nothing in the program starts,
	/// and writes on the form what each one gives back.
	/// </summary>
	public class FormParts:Form {
		///<summary>AES needs a key of 16, 24 or 32 bytes.</summary>
		private const string _Key="0123456789abcdef";
		/// <summary>
		/// These five legend values seed both graph settings dialogs, but only FormGraphSettings
		/// writes them back on OK.
		/// </summary>
		private TimeSpan _GraphSpan=TimeSpan.FromHours(1);
		private TimeSpan _GraphMajorTick=TimeSpan.FromMinutes(10);
		private TimeSpan _GraphMinorTick=TimeSpan.FromMinutes(1);
		private bool _GraphShowElapsed=true;
		private bool _GraphAutoscales;
		/// <summary>
		/// Carried between openings of FormGraphSlideSettings and written back on its OK.
		/// </summary>
		private double _SlideAlertHigh=120;
		private double _SlideAlertLow=40;
		private double _SlideMaximum=200;
		/// <summary>
		/// Starts at 12, which matches the text labelRPM is given in InitializeComponent.
		/// </summary>
		private double _Rpm=12;
		///<summary>Closing FormGraphs only minimizes it, so the one window is kept and shown again.</summary>
		private FormGraphs _FormGraphs;
		private Led led;
		private Label labelLed;
		private SliderGear slider;
		private Label labelSlider;
		private CtrlReservoir reservoir;
		private Label labelReservoir;
		private Panel panelGear;
		private TextBox textPlain;
		private System.Windows.Forms.Button butEncrypt;
		private Label labelEncrypt;
		private System.Windows.Forms.Button butGraphSettings;
		private Label labelGraphSettings;
		private System.Windows.Forms.Button butGraphSlideSettings;
		private Label labelGraphSlideSettings;
		private System.Windows.Forms.Button butRPM;
		private Label labelRPM;
		private System.Windows.Forms.Button butGraphs;
		private Label labelGraphs;

		public FormParts() {
			InitializeComponent();
			// The controls exist only after InitializeComponent. Level 2.5 and the setpoints 4,
			// 1.5 and 0.75 all lie below MaxLevel 6, ordered main, low, critical.
			reservoir.MaxLevel=6;
			reservoir.Level=2.5;
			reservoir.SetpointMain=4;
			reservoir.SetpointLow=1.5;
			reservoir.SetpointCritical=0.75;
			// InitializeComponent gives labelSlider and labelReservoir no text, so they are filled
			// here before any event fires.
			ShowSlider();
			ShowReservoir();
		}

		/// <summary>
		/// Reading IsLit on MouseUp sees the state after the toggle in OnMouseDown.
		/// </summary>
		private void led_MouseUp(object sender,MouseEventArgs e) {
			// The Led toggles itself in OnMouseDown and raises no event of its own.
			labelLed.Text="Led: "+(led.IsLit ? "on" : "off");
		}

		private void slider_SliderChangeCommitted(object sender,EventArgs e) {
			ShowSlider();
		}

		///<summary>Also after a click on the gear, whose FormSliderSettings has then been closed and applied.</summary>
		private void slider_MouseDownDone(object sender,EventArgs e) {
			ShowSlider();
		}

		private void reservoir_BugChangeCommitted(object sender,EventArgs e) {
			ShowReservoir();
		}

		/// <summary>
		/// The second Draw runs after ScaleTransform(3,3), so everything it draws, its coordinates
		/// included, comes out three times larger in panel pixels.
		/// </summary>
		private void panelGear_Paint(object sender,PaintEventArgs e) {
			PluginOC.GearGraphic.Draw(e.Graphics,8,8,Pens.Black);
			e.Graphics.ScaleTransform(3,3);
			PluginOC.GearGraphic.Draw(e.Graphics,12,3,Pens.Black);
		}

		/// <summary>
		/// Decrypt gets Encrypt's output and the same _Key, so the label shows the cipher text
		/// above the text recovered from it.
		/// </summary>
		private void butEncrypt_Click(object sender,EventArgs e) {
			string cipher=EncryptDecrypt.Encrypt(textPlain.Text,_Key);
			labelEncrypt.Text="Encrypted: "+cipher+"\r\nDecrypted: "+EncryptDecrypt.Decrypt(cipher,_Key);
		}

		private void butGraphSettings_Click(object sender,EventArgs e) {
			FormGraphSettings form=new FormGraphSettings();
			form.LegendXSpan=_GraphSpan;
			form.LegendXMajorTick=_GraphMajorTick;
			form.LegendXMinorTick=_GraphMinorTick;
			form.LegendXShowElapsed=_GraphShowElapsed;
			form.LegendXAutoscales=_GraphAutoscales;
			// Puts the dialog 10 pixels past this form's right edge, level with its top.
			form.Location=new Point(Right+10,Top);
			DialogResult result=form.ShowDialog();
			if(result==DialogResult.OK) {
				_GraphSpan=form.LegendXSpan;
				_GraphMajorTick=form.LegendXMajorTick;
				_GraphMinorTick=form.LegendXMinorTick;
				_GraphShowElapsed=form.LegendXShowElapsed;
				_GraphAutoscales=form.LegendXAutoscales;
			}
			// Written for OK and Cancel alike, showing the values now held.
			labelGraphSettings.Text="FormGraphSettings: "+result+", span="+_GraphSpan+", ticks="+_GraphMajorTick+"/"+_GraphMinorTick
				+", elapsed="+_GraphShowElapsed+", autoscale="+_GraphAutoscales;
		}

		private void butGraphSlideSettings_Click(object sender,EventArgs e) {
			FormGraphSlideSettings form=new FormGraphSlideSettings();
			form.LegendXSpan=_GraphSpan;
			form.LegendXMajorTick=_GraphMajorTick;
			form.LegendXMinorTick=_GraphMinorTick;
			form.LegendXShowElapsed=_GraphShowElapsed;
			form.LegendXAutoscales=_GraphAutoscales;
			form.InteractionMode=SliderInteractionMode.IndicatorBug;
			form.AlertsEnabled=true;
			form.AlertHigh=_SlideAlertHigh;
			form.AlertLow=_SlideAlertLow;
			form.LegendYMaximum=_SlideMaximum;
			// The Y minimum and both Y ticks are set on every opening and are not read back.
			form.LegendYMinimum=0;
			form.LegendYMajorTick=50;
			form.LegendYMinorTick=10;
			form.Location=new Point(Right+10,Top);
			DialogResult result=form.ShowDialog();
			if(result==DialogResult.OK) {
				_SlideAlertHigh=form.AlertHigh;
				_SlideAlertLow=form.AlertLow;
				_SlideMaximum=form.LegendYMaximum;
			}
			labelGraphSlideSettings.Text="FormGraphSlideSettings: "+result+", alerts="+_SlideAlertLow+".."+_SlideAlertHigh+", Y max="+_SlideMaximum;
		}

		private void butRPM_Click(object sender,EventArgs e) {
			FormRPM form=new FormRPM();
			form.RPM=_Rpm;
			form.Location=new Point(Right+10,Top);
			DialogResult result=form.ShowDialog();
			if(result==DialogResult.OK) {
				_Rpm=form.RPM;
			}
			labelRPM.Text="FormRPM: "+result+", RPM="+_Rpm;
		}

		private void butGraphs_Click(object sender,EventArgs e) {
			// The window and its three handlers are created only on the first click, so later
			// clicks add no duplicate handlers.
			if(_FormGraphs==null) {
				_FormGraphs=new FormGraphs();
				_FormGraphs.StartPosition=FormStartPosition.Manual;
				_FormGraphs.Bounds=new Rectangle(Left,Bottom+10,900,480);
				_FormGraphs.gph.PressureAlertHigh=120;
				_FormGraphs.gph.PressureAlertLow=40;
				_FormGraphs.Resize+=new EventHandler(formGraphs_Changed);
				_FormGraphs.LocationChanged+=new EventHandler(formGraphs_Changed);
				_FormGraphs.gph.LegendsChanged+=new EventHandler(formGraphs_Changed);
			}
			// Setting Normal restores a window that closing had minimized. Show and Activate then
			// bring it to the front.
			_FormGraphs.WindowState=FormWindowState.Normal;
			_FormGraphs.Show();
			_FormGraphs.Activate();
			// Fills the label on every click, not only when one of the three events fires.
			formGraphs_Changed(this,EventArgs.Empty);
		}

		private void formGraphs_Changed(object sender,EventArgs e) {
			labelGraphs.Text="FormGraphs: "+_FormGraphs.WindowState+", "+_FormGraphs.Width+"x"+_FormGraphs.Height
				+" at "+_FormGraphs.Left+","+_FormGraphs.Top+", pressure alerts="+_FormGraphs.gph.PressureAlertLow+".."+_FormGraphs.gph.PressureAlertHigh;
		}

		/// <summary>
		/// "f1" matches the slider's DecimalPlaces of 1.
		/// </summary>
		private void ShowSlider() {
			labelSlider.Text="Slider: value="+slider.ValueSlider.ToString("f1")+"\r\nmode="+slider.InteractionMode
				+"\r\nalerts="+slider.AlertLow.ToString("f1")+".."+slider.AlertHigh.ToString("f1")+"\r\n(gear at the bottom)";
		}

		private void ShowReservoir() {
			labelReservoir.Text="CtrlReservoir: level="+reservoir.Level.ToString("f2")+"\r\nsetpoint="+reservoir.SetpointMain.ToString("f2")
				+", low="+reservoir.SetpointLow+", critical="+reservoir.SetpointCritical+"\r\n(drag the bug)";
		}

		private void InitializeComponent() {
			led=new Led();
			labelLed=new Label();
			slider=new SliderGear();
			labelSlider=new Label();
			reservoir=new CtrlReservoir();
			labelReservoir=new Label();
			panelGear=new Panel();
			textPlain=new TextBox();
			butEncrypt=new System.Windows.Forms.Button();
			labelEncrypt=new Label();
			butGraphSettings=new System.Windows.Forms.Button();
			labelGraphSettings=new Label();
			butGraphSlideSettings=new System.Windows.Forms.Button();
			labelGraphSlideSettings=new Label();
			butRPM=new System.Windows.Forms.Button();
			labelRPM=new Label();
			butGraphs=new System.Windows.Forms.Button();
			labelGraphs=new Label();
			SuspendLayout();
			led.LedStyle=EnumLedStyle.Round;
			led.Location=new Point(12,12);
			led.Size=new Size(30,30);
			led.MouseUp+=new MouseEventHandler(led_MouseUp);
			labelLed.Location=new Point(50,20);
			labelLed.Size=new Size(150,20);
			labelLed.Text="Led: off (click it)";
			slider.Location=new Point(12,55);
			slider.Size=new Size(55,230);
			slider.ShowSetupArea=true;
			slider.InteractionMode=SliderInteractionMode.Drag;
			slider.DecimalPlaces=1;
			slider.ValueSlider=5;
			// Both sounds must be set for the gear's dialog to enable the alert values.
			slider.SoundAlertHigh=SliderSound.TempHigh;
			slider.SoundAlertLow=SliderSound.TempLow;
			slider.AlertHigh=8;
			slider.AlertLow=2;
			slider.SliderChangeCommitted+=new EventHandler(slider_SliderChangeCommitted);
			slider.MouseDownDone+=new EventHandler(slider_MouseDownDone);
			labelSlider.Location=new Point(75,60);
			labelSlider.Size=new Size(150,70);
			reservoir.ForeColor=Color.Gainsboro;
			reservoir.Location=new Point(235,12);
			reservoir.BugChangeCommitted+=new EventHandler(reservoir_BugChangeCommitted);
			labelReservoir.Location=new Point(235,330);
			labelReservoir.Size=new Size(210,60);
			panelGear.BackColor=Color.White;
			panelGear.BorderStyle=BorderStyle.FixedSingle;
			panelGear.Location=new Point(75,140);
			panelGear.Size=new Size(110,50);
			panelGear.Paint+=new PaintEventHandler(panelGear_Paint);
			textPlain.Location=new Point(12,395);
			textPlain.Size=new Size(300,20);
			textPlain.Text="Perfusion log 37.0 °C";
			butEncrypt.Location=new Point(320,393);
			butEncrypt.Size=new Size(115,24);
			butEncrypt.Text="EncryptDecrypt";
			butEncrypt.Click+=new EventHandler(butEncrypt_Click);
			labelEncrypt.Location=new Point(12,422);
			labelEncrypt.Size=new Size(760,34);
			labelEncrypt.Text="Encrypted:\r\nDecrypted:";
			butGraphSettings.Location=new Point(450,12);
			butGraphSettings.Size=new Size(170,24);
			butGraphSettings.Text="FormGraphSettings";
			butGraphSettings.Click+=new EventHandler(butGraphSettings_Click);
			labelGraphSettings.Location=new Point(450,40);
			labelGraphSettings.Size=new Size(320,45);
			labelGraphSettings.Text="FormGraphSettings: not shown";
			butGraphSlideSettings.Location=new Point(450,92);
			butGraphSlideSettings.Size=new Size(170,24);
			butGraphSlideSettings.Text="FormGraphSlideSettings";
			butGraphSlideSettings.Click+=new EventHandler(butGraphSlideSettings_Click);
			labelGraphSlideSettings.Location=new Point(450,120);
			labelGraphSlideSettings.Size=new Size(320,45);
			labelGraphSlideSettings.Text="FormGraphSlideSettings: not shown";
			butRPM.Location=new Point(450,172);
			butRPM.Size=new Size(170,24);
			butRPM.Text="FormRPM";
			butRPM.Click+=new EventHandler(butRPM_Click);
			labelRPM.Location=new Point(450,200);
			labelRPM.Size=new Size(320,30);
			labelRPM.Text="FormRPM: not shown, RPM=12";
			butGraphs.Location=new Point(450,240);
			butGraphs.Size=new Size(170,24);
			butGraphs.Text="FormGraphs";
			butGraphs.Click+=new EventHandler(butGraphs_Click);
			labelGraphs.Location=new Point(450,268);
			labelGraphs.Size=new Size(320,45);
			labelGraphs.Text="FormGraphs: not shown";
			ClientSize=new Size(785,465);
			Controls.Add(led);
			Controls.Add(labelLed);
			Controls.Add(slider);
			Controls.Add(labelSlider);
			Controls.Add(panelGear);
			Controls.Add(reservoir);
			Controls.Add(labelReservoir);
			Controls.Add(textPlain);
			Controls.Add(butEncrypt);
			Controls.Add(labelEncrypt);
			Controls.Add(butGraphSettings);
			Controls.Add(labelGraphSettings);
			Controls.Add(butGraphSlideSettings);
			Controls.Add(labelGraphSlideSettings);
			Controls.Add(butRPM);
			Controls.Add(labelRPM);
			Controls.Add(butGraphs);
			Controls.Add(labelGraphs);
			FormBorderStyle=FormBorderStyle.FixedSingle;
			MaximizeBox=false;
			Name="FormParts";
			StartPosition=FormStartPosition.Manual;
			Location=new Point(10,10);
			Text="Parts example";
			ResumeLayout(false);
			PerformLayout();
		}
	}

	/// <summary>
	/// The gear's FormSliderSettings runs modally inside Slider.OnMouseDown and raises no event of
	/// its own, so this Slider tells the form when OnMouseDown has returned with the result applied.
	/// </summary>
	public class SliderGear:Slider {
		public event EventHandler MouseDownDone;

		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			// Raised only after base.OnMouseDown returns, so a handler reads the values the gear's
			// dialog has already applied. It fires on every mouse down, not only on clicks on the
			// gear.
			MouseDownDone?.Invoke(this,EventArgs.Empty);
		}
	}
}
