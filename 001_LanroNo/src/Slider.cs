using System;
using System.ComponentModel;
using System.Media;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanroNo {
	/// <summary>
	/// Slider that is vertical.  Derived from Control.
	/// </summary>
	[System.ComponentModel.DefaultEvent("ModeChangedToDirector")]
	public class Slider : Control {

		#region "Variables"

		private double rangeMinimum;
		private double rangeMaximum;
		private double majorTickInterval;
		private double minorTickInterval;
		private double valueSlider;
		private double valueBug;
		private SliderInteractionMode  interactionMode;
		private int decimalPlaces;
		private bool showSetupArea;
		private bool originIsTop;
		private SliderSound soundAlertHigh;
		private SliderSound soundAlertLow;
		private double alertHigh;
		private double alertLow;
		private bool showReverse;
		private bool isBigButton;

		private int _xbar;
		private const int _wTick=6;
		private const int _paddingTop=8;
		private int _paddingBot=22;
		private float _oneInterval;
		private bool _mouseIsDown;
		private Point _mouseDownPos;
		private bool _isDraggingSlider;
		private bool _isDraggingBug;
		private bool _mouseIsOnBug;
		private TextBox numEdit;
		private TextBox textHidden;
		private bool _isEscapeEdit;
		#endregion

		#region "Events"
		///<summary>Occurs when user has dragged the slider.  
		/// This fires when they let go of the slider.  
		/// If in automation mode, the parent form should then reset control variable 
		/// to prevent slider from jumping out of the chosen spot.</summary>
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Occurs when user has dragged the slider.  This fires when they let go of the slider.  If in automation mode, the parent form should then reset control variable to prevent slider from jumping out of the chosen spot.")]
		public event EventHandler SliderChangeCommitted=null;

		///<summary>Occurs when user has dragged the bug.  
		/// This fires when they let go of the slider.  Automation will need
		/// to react to this bug change.</summary>
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Occurs when user has dragged the bug.  This fires when they let go of the slider.  Automation will need to react to this bug change.")]
		public event EventHandler BugChangeCommitted=null;
		#endregion


		#region "Constructor"
		/// <summary>
		/// Fields are set directly so that the clamping and repaint in the property setters do not
		/// run before the text boxes exist.
		/// </summary>
		public Slider(){
			rangeMinimum=0;
			rangeMaximum=10;
			majorTickInterval=5;
			minorTickInterval=1;
			showSetupArea=true;
			
			soundAlertLow=SliderSound.None;
			soundAlertHigh=SliderSound.None;
			// Sixty seconds is the minimum gap between any two alert sounds.
			spanAlertWait=TimeSpan.FromSeconds(60);
			RecalcLayoutVariables();
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			InitializeTextBoxes();
			// This avoids flicker from the repaints during a drag.
			this.DoubleBuffered=true;
		}

		private void InitializeTextBoxes(){
			// The box is borderless and hidden until a click on the slider opens it over the
			// value.
			numEdit=new TextBox();
			numEdit.BorderStyle=BorderStyle.None;
			numEdit.Multiline=true;
			numEdit.Name="numEdit";
			numEdit.TabIndex=0;
			numEdit.Visible=false;
			numEdit.Validating+=new CancelEventHandler(numEdit_Validating);
			numEdit.KeyDown+=new KeyEventHandler(numEdit_KeyDown);
			this.Controls.Add(numEdit);
			// This hidden box only exists to take focus, so that numEdit loses focus and
			// validates.
			textHidden=new TextBox();
			textHidden.TabIndex=1;
			textHidden.Visible=false;
			this.Controls.Add(textHidden);
		}
		#endregion
		#region "Properties"
		protected override Size DefaultSize {
			get {
				return new Size(50,150);
			}
		}
		
		///<summary>The minimum value showing on the scale.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The minimum value showing on the scale.")]
		[System.ComponentModel.DefaultValue(0.0)]
		public double RangeMinimum{
			get{
				return rangeMinimum;
			}
			set{
				rangeMinimum=value;
				// Only the values below the new minimum are pulled up. The maximum is not checked
				// against the new minimum.
				if(valueSlider<rangeMinimum){
					valueSlider=rangeMinimum;
				}
				if(valueBug<rangeMinimum){
					valueBug=rangeMinimum;
				}
				RecalcLayoutVariables();
				this.Invalidate();
			}
		}

		///<summary>The maximum value showing on the scale.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The maximum value showing on the scale.")]
		[System.ComponentModel.DefaultValue(10.0)]
		public double RangeMaximum{
			get{
				return rangeMaximum;
			}
			set{
				rangeMaximum=value;
				if(valueSlider>rangeMaximum){
					valueSlider=rangeMaximum;
				}
				if(valueBug>rangeMaximum){
					valueBug=rangeMaximum;
				}
				RecalcLayoutVariables();
				this.Invalidate();
			}
		}

		///<summary>The numeric interval between major ticks,
		/// starting with the RangeMinimum.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The numeric interval between major ticks, starting with the RangeMinimum.")]
		[System.ComponentModel.DefaultValue(5.0)]
		public double MajorTickInterval{
			get{
				return majorTickInterval;
			}
			set{
				majorTickInterval=value;
				RecalcLayoutVariables();
				this.Invalidate();
			}
		}

		///<summary>The numeric interval between minor ticks.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The numeric interval between minor ticks.")]
		[System.ComponentModel.DefaultValue(1.0)]
		public double MinorTickInterval{
			get{
				return minorTickInterval;
			}
			set{
				minorTickInterval=value;
				RecalcLayoutVariables();
				this.Invalidate();
			}
		}

		/// <summary>The position where the main slider will show.  User may
		/// or may not have control over the slider value.
		/// It's infinitely adjustable and doesn't coerce or round
		/// values except for display.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The position where the main slider will show.  User may or may not have control over the slider value.  It's infinitely adjustable and doesn't coerce or round values except for display.")]
		[System.ComponentModel.DefaultValue(0.0)]
		public double ValueSlider{
			get{
				return valueSlider;
			}
			set{
				// A drag moves the slider through the field, not this setter, so the user's drag
				// wins over any automation update until mouse-up.
				if(_isDraggingSlider){
					//do not allow programatic change of slider position
					//if the user is dragging the slider
					return;
				}
				if(value>rangeMaximum) {
					valueSlider=rangeMaximum;
				}else if(value<rangeMinimum) {
					valueSlider=rangeMinimum;
				}else {
					valueSlider=value;
				}
				PlayAlerts();
				Invalidate();
			}
		}

		/// <summary>The position where the blue bug will show.  
		/// Generally under user control.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The position where the blue bug will show.  Generally under user control.")]
		[System.ComponentModel.DefaultValue(0.0)]
		public double ValueBug{
			get{
				return valueBug;
			}
			set{
				if(value>rangeMaximum){
					valueBug=rangeMaximum;
				}else if(value<rangeMinimum) {
					valueBug=rangeMinimum;
				}else {
					valueBug=value;
				}
				Invalidate();
			}
		}

		#region InteractionMode
		/// <summary>0=Indicator, 1=IndicatorBug, 2=Drag, 3=DragDirector</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("0=Indicator, 1=IndicatorBug, 2=Drag, 3=DragDirector")]
		[System.ComponentModel.DefaultValue(0.0)]
		public SliderInteractionMode InteractionMode{
			get{
				return interactionMode;
			}
			set{
				interactionMode=value;
				Invalidate();
			}
		}
		#endregion
		///<summary>When formatting number on the slider value indicator,
		/// how many digits after the decimal.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("When formatting number on the slider value indicator, how many digits after the decimal.")]
		[System.ComponentModel.DefaultValue(0)]
		public int DecimalPlaces{
			get{
				return decimalPlaces;
			}
			set{
				decimalPlaces=value;
				Invalidate();
			}
		}

		///<summary>Show the setup gear at the bottom.
		/// Not needed in GraphAndSlider.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("Show the setup gear at the bottom.  Not needed in GraphAndSlider.")]
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowSetupArea{
			get{
				return showSetupArea;
			}
			set{
				showSetupArea=value;
				if(showSetupArea) {
					// The larger bottom padding leaves room for the gear drawn at Height-16.
					// Padding changes need RecalcLayoutVariables because the pixel height of the
					// scale changes.
					_paddingBot=22;
				}else {
					_paddingBot=9;
				}
				RecalcLayoutVariables();
				Invalidate();
			}
		}

		///<summary>Draws the sliding grab a third of the slider's width, wide enough to take with a finger.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("Draws the sliding grab a third of the slider's width, wide enough to take with a finger.")]
		[System.ComponentModel.DefaultValue(false)]
		public bool IsBigButton{
			get{
				return isBigButton;
			}
			set{
				isBigButton=value;
				Invalidate();
			}
		}

		///<summary>Unused</summary>
		[System.ComponentModel.Browsable(false)]
		public override string Text{
			get{
				return base.Text;
			}
			set{
				base.Text=value;
			}
		}

		///<summary>If set to true, then the slider operates upside
		/// down, with the minimum origin at the top.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("If set to true, then the slider operates upside down, with the minimum origin at the top.")]
		[System.ComponentModel.DefaultValue(false)]
		public bool OriginIsTop{
			get{
				return originIsTop;
			}
			set{
				originIsTop=value;
				Invalidate();
			}
		}

		///<summary>The sound that will play when the alert high point is reached.
		/// AlertHigh and AlertLow should not be left at zero.</summary>
		///<seealso cref="AlertHigh" />
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The sound that will play when the alert high point is reached.  AlertHigh and AlertLow should not be left at zero.")]
		[System.ComponentModel.DefaultValue(0)]
		public SliderSound SoundAlertHigh{
			get{
				return soundAlertHigh;
			}
			set{
				soundAlertHigh=value;
			}
		}

		///<summary>The sound that will play when the alert low point is reached.
		/// AlertHigh and AlertLow should not be left at zero.</summary>
		///<seealso cref="AlertHigh" />
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The sound that will play when the alert low point is reached.  AlertHigh and AlertLow should not be left at zero.")]
		[System.ComponentModel.DefaultValue(0)]
		public SliderSound SoundAlertLow{
			get{
				return soundAlertLow;
			}
			set{
				soundAlertLow=value;
			}
		}

		///<summary>The slider value at which SoundAlertHigh will play.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The slider value at which SoundAlertHigh will play.")]
		[System.ComponentModel.DefaultValue(0.0)]
		public double AlertHigh{
			get{
				return alertHigh;
			}
			set{
				alertHigh=value;
				// Clearing the timer lets the new limit sound on the next value change instead of
				// waiting out the previous alert's gap.
				timeLastAlert=DateTime.MinValue;
			}
		}

		///<summary>The slider value at which AlertLow will play.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("The slider value at which SoundAlertLow will play.")]
		[System.ComponentModel.DefaultValue(0.0)]
		public double AlertLow{
			get{
				return alertLow;
			}
			set{
				alertLow=value;
				timeLastAlert=DateTime.MinValue;
			}
		}

		///<summary>If set to true, shows 'reverse' in big letters for the pump.</summary>
		[System.ComponentModel.Category("Misc")]
		[System.ComponentModel.Description("If set to true, shows 'reverse' in big letters for the pump.")]
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowReverse{
			get{
				return showReverse;
			}
			set{
				showReverse=value;
				Invalidate();
			}
		}

		#endregion
		#region "Method"

		protected override void OnPaint(PaintEventArgs pe) {
			Graphics g=pe.Graphics;
			SolidBrush brushBack=new SolidBrush(this.BackColor);
			g.FillRectangle(brushBack,0,0,Width,Height);
			brushBack.Dispose();
			
			if(showReverse){
				string s="REVERSE";
				
				using(SolidBrush brush=new SolidBrush(System.Drawing.Color.Red)){
					Font font=new Font(FontFamily.GenericSansSerif,16.0f);
					for(int i=0;i<s.Length;i++){
						// One letter per line, 30 px apart, starting 87 px above centre: the 7
						// letters span Height/2-87 to Height/2+93.
						g.DrawString(s.Substring(i,1),font,brush,5,Height/2-87+30*i);
					}
					font.Dispose();
				}
			}

			Pen pen=new Pen(ForeColor);
			Brush brushTick=new SolidBrush(ForeColor);
			//main bar
			g.DrawLine(pen,_xbar,_paddingTop,_xbar,Height-_paddingBot);
			// The interval must be positive or the loop would never end. Major ticks start at
			// RangeMinimum and are placed by their offset from it, and their labels use default
			// formatting, not DecimalPlaces.
			if(_oneInterval > 0 && majorTickInterval>0 ){
				//major ticks
				double curVal=rangeMinimum;
				double curValFromZero=0;
				while(curVal<=rangeMaximum){
					float yTick;
					if(originIsTop){
						yTick=_paddingTop+(float)curValFromZero*_oneInterval;
					}
					else{
						yTick=Height-_paddingBot-(float)curValFromZero*_oneInterval;
					}
					g.DrawLine(pen,_xbar,yTick,_xbar+_wTick,yTick);
					string str=curVal.ToString();
					float x=_xbar+_wTick+1;
					float y=yTick-g.MeasureString(str,Font).Height/2;
					g.DrawString(str,Font,brushTick,x,y);
					curVal+=majorTickInterval;
					curValFromZero+=majorTickInterval;
				}
			}
			if(_oneInterval > 0 && minorTickInterval>0 ){
				//minor ticks
				double curValFromZero=0;
				// Minor ticks are measured from RangeMinimum too, and are 4 px long so the 6 px
				// major ticks stand out when they coincide.
				while(curValFromZero<=rangeMaximum-rangeMinimum){
					float yTick;
					if(originIsTop) {
						yTick=_paddingTop+(float)curValFromZero*_oneInterval;
					}else {
						yTick=Height-_paddingBot-(float)curValFromZero*_oneInterval;
					}
					g.DrawLine(pen,_xbar,yTick,_xbar+4,yTick);
					curValFromZero+=minorTickInterval;
				}
			}
			g.SmoothingMode=SmoothingMode.HighQuality;
			Color colorGrabBg=Color.FromArgb(111,204,221);
			SolidBrush brushGrabBg=new SolidBrush(colorGrabBg);
			//bug
			if(interactionMode==SliderInteractionMode.IndicatorBug) {
				PointF pt=new PointF(_xbar+2,GetBugY());
				GraphicsPath path=GetPathBug(pt);
				g.FillPath(brushGrabBg,path);
				g.DrawPath(Pens.CadetBlue,path);
				path.Dispose();
			}
			//slider
			GraphicsPath path2=GetPathSlider(g);
			if(InteractionMode==SliderInteractionMode.Automation){
				//anti-aliased text
				g.TextRenderingHint=System.Drawing.Text.TextRenderingHint.AntiAlias;
			}
			g.FillPath(Brushes.White,path2);
			g.DrawPath(Pens.DimGray,path2);
			float stringHeight=g.MeasureString(valueSlider.ToString(),Font).Height;
			float sliderY=GetSliderY()+1-stringHeight/2;
			g.DrawString(valueSlider.ToString("f"+decimalPlaces.ToString()),Font,Brushes.Black,_xbar+5,sliderY);
			//slider grab
			if(interactionMode==SliderInteractionMode.Drag
				|| interactionMode==SliderInteractionMode.Automation) {
				GraphicsPath pathGrab=GetPathSliderGrab();
				RectangleF rectBounds=pathGrab.GetBounds();
				LinearGradientBrush brush2=new LinearGradientBrush(
					new Point((int)rectBounds.Left,(int)rectBounds.Top),
					new Point((int)rectBounds.Right,(int)rectBounds.Bottom),
					Color.White,Color.DimGray);
				g.FillPath(brush2,pathGrab);
				g.DrawPath(Pens.DimGray,pathGrab);
				brush2.Dispose();
				pathGrab.Dispose();
			}
			//bug
			if(interactionMode==SliderInteractionMode.IndicatorBug) {
				if(_mouseIsOnBug || _isDraggingBug) {
					PointF pt=new PointF(_xbar+2,GetBugY());
					GraphicsPath pathBugNum=GetPathBugNum(g,pt);
					g.FillPath(brushGrabBg,pathBugNum);
					g.DrawPath(Pens.CadetBlue,pathBugNum);
					pathBugNum.Dispose();
					string bugstr=valueBug.ToString("f"+decimalPlaces.ToString());
					float bugHeight=g.MeasureString(bugstr,Font).Height;
					g.DrawString(bugstr,Font,Brushes.Black,_xbar+5,GetBugY()+1-bugHeight/2);
				}
			}
			//setup gear
			if(showSetupArea) {
				using(Bitmap gear=LanroNo.Properties.Resources.gear2) {
					g.DrawImage(gear,_xbar+2,Height-16);
				}
			}
			pen.Dispose();
			brushTick.Dispose();
			brushGrabBg.Dispose();
			path2.Dispose();
		}

		/// <summary>
		/// Default layout, value 5: 150-22-5*12 = 68 px from the top. With OriginIsTop the same
		/// value sits at 8+60 = 68 as well, but the two directions differ for any other value.
		/// </summary>
		private float GetSliderY(){
			float yReturn;
			if(originIsTop) {
				yReturn=_paddingTop+(float)((valueSlider-rangeMinimum)*_oneInterval);
			}else {
				yReturn=Height-_paddingBot-(float)((valueSlider-rangeMinimum)*_oneInterval);
			}
			return yReturn;
		}

		private float GetBugY() {
			float yReturn;
			if(originIsTop) {
				yReturn=_paddingTop+(float)(valueBug-rangeMinimum)*_oneInterval;
			}else {
				yReturn=Height-_paddingBot-(float)(valueBug-rangeMinimum)*_oneInterval;
			}
			return yReturn;
		}

		private GraphicsPath GetPathSlider(Graphics g){
			int rightSide=Width-1;
			//but if there is a number box, then we need to extend the path to the right
			//for it to fall inside that box as we use the path for the background highlights
			if(interactionMode==SliderInteractionMode.Indicator
				|| interactionMode==SliderInteractionMode.IndicatorBug
				){
				float width=g.MeasureString(valueSlider.ToString("f"+decimalPlaces.ToString()),Font).Width;
				rightSide=_xbar+(int)width+7;
			}
			GraphicsPath pathSlider=new GraphicsPath();
			float sliderY=GetSliderY();
			float x=_xbar+1;
			// The path forms a left-pointing tip at the bar plus a 16 px tall box (sliderY±8). The
			// bug paths use the same shape.
			pathSlider.AddLine(x,sliderY,x+3,sliderY-3);//
			pathSlider.AddLine(x+3,sliderY-3,x+3,sliderY-8);
			pathSlider.AddLine(x+3,sliderY-8,rightSide,sliderY-8);
			pathSlider.AddLine(rightSide,sliderY-8,rightSide,sliderY+8);
			pathSlider.AddLine(rightSide,sliderY+8,x+3,sliderY+8);//
			pathSlider.AddLine(x+3,sliderY+8,x+3,sliderY+3);
			pathSlider.AddLine(x+3,sliderY+3,x,sliderY);//
			return pathSlider;
		}

		///<summary>Only call if in compatible mode.</summary>
		private GraphicsPath GetPathSliderGrab(){
			int rightSide=Width-1;
			int wGrab=6;//width of the sliding grab
			if(isBigButton) {
				wGrab=Width/3;//wide enough to take with a finger
			}
			GraphicsPath path=new GraphicsPath();
			float sliderY=GetSliderY();
			path.AddLine(rightSide,sliderY-8,rightSide-wGrab,sliderY-8);
			path.AddLine(rightSide-wGrab,sliderY-8,rightSide-wGrab,sliderY+8);
			path.AddLine(rightSide-wGrab,sliderY+8,rightSide,sliderY+8);
			path.AddLine(rightSide,sliderY+8,rightSide,sliderY-8);
			return path;
		}

		///<summary>Draws the arrow part of the bug and returns a path.</summary>
		private GraphicsPath GetPathBug(PointF pt) {
			GraphicsPath pathBug=new GraphicsPath();
			pathBug.AddLine(pt.X,pt.Y,pt.X+3,pt.Y-3);//
			pathBug.AddLine(pt.X+3,pt.Y-3,pt.X+3,pt.Y-8);
			pathBug.AddLine(pt.X+3,pt.Y-8,pt.X-2,pt.Y-8);
			pathBug.AddLine(pt.X-2,pt.Y-8,pt.X-2,pt.Y+8);
			pathBug.AddLine(pt.X-2,pt.Y+8,pt.X+3,pt.Y+8);
			pathBug.AddLine(pt.X+3,pt.Y+8,pt.X+3,pt.Y+3);
			pathBug.AddLine(pt.X+3,pt.Y+3,pt.X,pt.Y);//
			return pathBug;
		}

		///<summary>Returns a path that includes both the arrow and box.</summary>
		private GraphicsPath GetPathBugNum(Graphics g,PointF pt) {
			float width=g.MeasureString(valueBug.ToString("f"+decimalPlaces.ToString()),Font).Width;
			int rightSide=_xbar+(int)width+7;
			GraphicsPath pathBug=new GraphicsPath();
			pathBug.AddLine(pt.X,pt.Y,pt.X+3,pt.Y-3);//
			pathBug.AddLine(pt.X+3,pt.Y-3,pt.X+3,pt.Y-8);
			pathBug.AddLine(pt.X+3,pt.Y-8,rightSide,pt.Y-8);
			pathBug.AddLine(rightSide,pt.Y-8,rightSide,pt.Y+8);
			pathBug.AddLine(rightSide,pt.Y+8,pt.X+3,pt.Y+8);
			pathBug.AddLine(pt.X+3,pt.Y+8,pt.X+3,pt.Y+3);
			pathBug.AddLine(pt.X+3,pt.Y+3,pt.X,pt.Y);//
			return pathBug;
		}

		protected override void OnLayout(LayoutEventArgs levent) {
			base.OnLayout(levent);
		}

		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			RecalcLayoutVariables();
			Invalidate();
		}

		/// <summary>
		/// _oneInterval is pixels per value unit. With the default 150 px height and the setup area
		/// shown, 150-22-8 = 120 px over a range of 0..10 gives 12 px per unit, or 13.3 with the
		/// setup area hidden. A zero range gives 0, and min &gt; max gives a negative value. The
		/// tick drawing and ConvertYtoValueSlider both check for these cases.
		/// </summary>
		private void RecalcLayoutVariables(){
			_xbar=0;
			float pixelHeight=Height-_paddingBot-_paddingTop;
			double valueInterval=rangeMaximum-rangeMinimum;
			if(valueInterval==0) {
				_oneInterval=0;
			}
			else {
				_oneInterval=pixelHeight/(float)valueInterval;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			_mouseIsDown=true;
			_mouseDownPos=e.Location;
			// A click anywhere while the edit box is open ends the edit as an Escape, which
			// discards the typed value, and is not used as a slider click.
			if(numEdit.Visible) {
				//if they are typing a number manually
				_isEscapeEdit=true;
				textHidden.Select();//so that textbox will lose focus
				return;
			}
			// The slider grab only hits in drag modes and the bug only hits in IndicatorBug mode,
			// so at most one of these tests can succeed.
			_isDraggingSlider=HitTestSliderGrab(_mouseDownPos);
			if(_isDraggingSlider) {
				return;
			}
			_isDraggingBug=HitTestBugNum(_mouseDownPos);
			if(_isDraggingBug) {
				return;
			}
			// The scale spans y=5 to the top of the bottom padding, and the gear test only covers
			// the bottom 13 px, and only while the gear is shown. In IndicatorBug mode a click
			// only moves the bug, and no commit event fires until a drag ends.
			if(HitTestScale(_mouseDownPos)) {
				if(InteractionMode==SliderInteractionMode.IndicatorBug) {
					ValueBug=ConvertYtoValueSlider(e.Y);
				}
				if(InteractionMode==SliderInteractionMode.Drag
					|| InteractionMode==SliderInteractionMode.Automation) {
					ValueSlider=ConvertYtoValueSlider(e.Y);
					// A click on the scale jumps the slider and commits at once, because no drag
					// follows: _isDraggingSlider stays false.
					OnSliderChangeCommitted();
				}
			}
			else if(HitTestSettingButton(_mouseDownPos)) {
				FormSliderSettings form=new FormSliderSettings();
				form.InteractionMode=interactionMode;
				// The dialog shows alerts as enabled only when both sounds are set.
				if(soundAlertHigh==SliderSound.None || soundAlertLow==SliderSound.None) {
					form.AlertsEnabled=false;
				}
				else {
					form.AlertsEnabled=true;
				}
				form.AlertHigh=alertHigh;
				form.AlertLow=alertLow;
				form.DecimalPlaces=decimalPlaces;
				form.RangeMaximum=rangeMaximum;
				form.RangeMinimum=rangeMinimum;
				Point pointS=PointToScreen(e.Location);
				pointS.X+=12;
				// The dialog opens 12 px right of the click. It is moved up when it would run past
				// the bottom of the top-level window, which is compared in screen coordinates.
				if(pointS.Y+form.Height > this.TopLevelControl.Bottom) {
					pointS.Y=TopLevelControl.Bottom-form.Height;
				}
				form.Location=pointS;
				form.ShowDialog();
				if(form.DialogResult==DialogResult.OK) {
					InteractionMode=form.InteractionMode;
					if(form.AlertsEnabled){
						// The alert timer is reset only when a limit actually changed, so
						// reopening the dialog and pressing OK does not re-arm an alert that is
						// waiting.
						if(alertHigh!=form.AlertHigh || alertLow!=form.AlertLow) {
							alertHigh=form.AlertHigh;
							alertLow=form.AlertLow;
							timeLastAlert=DateTime.MinValue;//to reset it to always play
						}
					}
				}
				form.Dispose();
			}
		}

		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			// Repaint only when the hover state flips, not on every mouse move.
			bool refresh=_mouseIsOnBug;
			_mouseIsOnBug=HitTestBugNum(e.Location);
			if(refresh!=_mouseIsOnBug) {
				this.Invalidate();
			}
			if(!_mouseIsDown) {
				return;
			}
			// The field is written directly because the setter refuses changes while
			// _isDraggingSlider is true. This is also why dragging never triggers PlayAlerts.
			if(_isDraggingSlider) {
				double posVal=ConvertYtoValueSlider(e.Y);
				if(posVal>rangeMaximum) {
					valueSlider=rangeMaximum;
				}
				else if(posVal<rangeMinimum) {
					valueSlider=rangeMinimum;
				}
				else {
					valueSlider=posVal;
				}
				Invalidate();
			}
			else if(_isDraggingBug){
				ValueBug=ConvertYtoValueSlider(e.Y);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			if(_isDraggingSlider) {
				// A press and release at the same Y, with any X movement, counts as a click on the
				// slider. It opens the inline edit box over the value with the caret at the end.
				// The commit event still fires.
				if(e.Y==_mouseDownPos.Y) {
					numEdit.Location=new Point(_xbar+7,(int)GetSliderY()-6);
					numEdit.Size=new Size(Width-14,13);
					numEdit.Text=valueSlider.ToString("f"+decimalPlaces.ToString());
					numEdit.Visible=true;
					numEdit.Select();
					numEdit.SelectionLength=0;
					numEdit.SelectionStart=numEdit.Text.Length;
				}
				OnSliderChangeCommitted();
			}
			if(_isDraggingBug) {
				OnBugChangeCommitted();
			}
			_mouseIsDown=false;
			_isDraggingSlider=false;
			_isDraggingBug=false;
			Invalidate();
		}

		/// <summary>
		/// Both Return and Escape end up here by moving focus away. The Escape flag skips parsing
		/// and only hides the box.
		/// </summary>
		private void numEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if(_isEscapeEdit) {
				_isEscapeEdit=false;
				numEdit.Visible=false;
				Invalidate();
				return;
			}
			try {
				// Text that does not parse leaves valueSlider unchanged. A typed value is kept in
				// range by the setter and committed like a drag.
				ValueSlider=Double.Parse(numEdit.Text);
				OnSliderChangeCommitted();
			}
			catch {
			}
			numEdit.Visible=false;
			Invalidate();
		}

		private void numEdit_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode==Keys.Return) {
				textHidden.Select();//so that textbox will lose focus)
			}
			// The flag must be set before focus moves, because moving focus raises Validating.
			if(e.KeyCode==Keys.Escape){
				_isEscapeEdit=true;
				textHidden.Select();//so that textbox will lose focus)
			}
		}

		protected override void OnMouseLeave(EventArgs e) {
			base.OnMouseLeave(e);
			if(_mouseIsOnBug){
				_mouseIsOnBug=false;
				Invalidate();
			}
		}

		///<summary>Takes the y position and returns the closest slider value that corresponds.
		/// May return a value that is not on the allowed slider range, so check it before
		/// setting it.</summary>
		private double ConvertYtoValueSlider(int y){
			if(_oneInterval==0) {
				// With a zero-height range there is no mapping, so every position reads as 0
				// before the caller clamps it.
				return 0;
			}
			if(originIsTop) {
				return rangeMinimum+(y-_paddingTop)/_oneInterval;
			}
			return rangeMinimum+(Height-_paddingBot-y)/_oneInterval;
		}

		private bool HitTestSliderGrab(Point point){
			if(interactionMode==SliderInteractionMode.Indicator
				|| interactionMode==SliderInteractionMode.IndicatorBug
				) {
				return false;
			}
			using(Graphics g=CreateGraphics()) {
				GraphicsPath grabPath=GetPathSlider(g);
				return grabPath.IsVisible(point);
			}
		}

		///<summary>Tests click for the bug.  Returns false if not in indicator.
		/// This will test for the arrow and also for the little colored box that
		/// is visible if mouse is over the bug.</summary>
		private bool HitTestBugNum(Point point) {
			if(interactionMode!=SliderInteractionMode.IndicatorBug) {
				return false;
			}
			float width=0;
			int rightSide=0;
			using(Graphics g=CreateGraphics()) {
				width=g.MeasureString(valueBug.ToString("f"+decimalPlaces.ToString()),Font).Width;
				rightSide=_xbar+(int)width+7;
			}
			float bugY=GetBugY();
			if(point.Y<bugY-8) {
				return false;
			}
			if(point.Y>bugY+8) {
				return false;
			}
			if(point.X>rightSide) {
				return false;
			}
			return true;
		}

		private bool HitTestSettingButton(Point point){
			if(!showSetupArea || point.Y<Height-13){
				return false;
			}
			return true;
		}

		///<summary>Tests whether user has clicked on the main vertical area.  If so,
		/// the position corresponds to a chosen slider value.</summary>
		private bool HitTestScale(Point point){
			if(point.Y<5){
				return false;
			}
			if(point.Y>Height-_paddingBot) {
				return false;
			}
			return true;
		}

		///<summary>Occurs when the user finishes dragging the slider.</summary>
		protected void OnSliderChangeCommitted() {
			System.EventArgs e=new System.EventArgs();
			if(this.SliderChangeCommitted!=null) {
				SliderChangeCommitted(this,e);
			}
		}

		///<summary>Occurs when the user finishes dragging the bug.</summary>
		protected void OnBugChangeCommitted() {
			System.EventArgs e=new System.EventArgs();
			if(this.BugChangeCommitted!=null) {
				BugChangeCommitted(this,e);
			}
		}

		#region Alerts
		///<summary>The minimum time between two alerts.</summary>
		private TimeSpan spanAlertWait;
		///<summary>The time that the last alert occurred.</summary>
		private DateTime timeLastAlert;

		/// <summary>
		/// Alerts are level-based, not edge-based: every set of ValueSlider re-checks the limits,
		/// so a value that stays past a limit replays the sound once per spanAlertWait. Only
		/// programmatic sets reach this method; mouse drags write the field directly.
		/// </summary>
		private void PlayAlerts() {
			// AlertHigh and AlertLow both default to 0, so alerts stay off until at least one
			// limit is changed to differ from the other.
			if(alertHigh==alertLow) {
				//both high and low not used
				return;
			}
			// One timestamp serves both limits, so a high alert also holds back a low alert for
			// the same wait. DateTime.MinValue plus 60 seconds is still in the past, so a reset
			// timer always lets the next check through.
			if(timeLastAlert+spanAlertWait>DateTime.Now){
				return;
			}
			// The comparison is inclusive, so a value exactly at AlertHigh plays. The high and low
			// checks are independent, and both can play in one call if AlertLow is not below
			// AlertHigh.
			if(valueSlider>=alertHigh && soundAlertHigh!=SliderSound.None){
				SoundPlayer player=new SoundPlayer();
				switch(soundAlertHigh) {
					case SliderSound.PressureHigh:
						player.Stream=LanroNo.Properties.Resources.PressureHigh;
						break;
					case SliderSound.PressureLow:
						player.Stream=LanroNo.Properties.Resources.PressureLow;
						break;
					case SliderSound.TempHigh:
						player.Stream=LanroNo.Properties.Resources.TempHigh;
						break;
					case SliderSound.TempLow:
						player.Stream=LanroNo.Properties.Resources.TempLow;
						break;
				}
				player.Play();
				timeLastAlert=DateTime.Now;
			}
			if(valueSlider<=alertLow && soundAlertLow!=SliderSound.None) {
				SoundPlayer player = new SoundPlayer();
				switch(soundAlertLow) {
					case SliderSound.PressureHigh:
						player.Stream=LanroNo.Properties.Resources.PressureHigh;
						break;
					case SliderSound.PressureLow:
						player.Stream=LanroNo.Properties.Resources.PressureLow;
						break;
					case SliderSound.TempHigh:
						player.Stream=LanroNo.Properties.Resources.TempHigh;
						break;
					case SliderSound.TempLow:
						player.Stream=LanroNo.Properties.Resources.TempLow;
						break;
				}
				player.Play();
				timeLastAlert=DateTime.Now;
			}
		}
		#endregion

		#endregion

		#region Designer
		/// <summary>Required by the Windows Form Designer</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
