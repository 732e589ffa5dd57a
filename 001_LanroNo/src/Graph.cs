using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace LanroNo{
	public partial class Graph:Control {
		private Color colorBackGraph=Color.Black;
		private double legendYMinimum=0;
		private double legendYMaximum=100;
		private double legendYMajorTick=10;
		private double legendYMinorTick=5;
		private int legendYWidth=30;
		private TimeSpan legendXSpan=TimeSpan.FromMinutes(5);
		private TimeSpan legendXMajorTick=TimeSpan.FromMinutes(1);
		private TimeSpan legendXMinorTick=TimeSpan.FromSeconds(30);
		private bool showGrid=true;
		private bool legendXShowElapsed=false;
		private DateTime legendXElapsedOrigin;
		private bool legendXAutoscales=false;

		///<summary>Occurs when settings button is clicked.</summary>
		[Category("Action"),Description("Occurs when settings button is clicked.")]
		public event SettingsClickEventHandler SettingsClick=null;
		const int _hLegendX=20;
		///<summary>The portion within which the graph is displayed.</summary>
		private Rectangle _rectGraphArea;
		///<summary>How many pixels is one unit on the Y axis.</summary>
		double _oneY;
		const int _wTickY=6;
		const int _wTickMinorY=3;
		///<summary>Gap at top of graph within the area defined by LegendYMax.</summary>
		const int _hTopPadding=8;
		double _pixelsPerOneSecX;
		const int _hTickX=6;
		const int _hTickMinorX=3;
		const int _wRightPadding=4;
		DateTime _timeOrigin;
		bool _mouseIsDown=false;
		Point _mouseDownPos;
		bool _isDraggingGraph=false;
		DateTime _timeOriginMouseDown;
		///<summary>This allows more than one plot to be displayed on a graph.</summary>
		List<GraphPlot> _listPlots;
		SolidBrush _brushFore;
		Pen _penFore;
		TimeSpan _legendXMajorTickScaled;
		TimeSpan _legendXMinorTickScaled;
		

		///<summary>Plot to use to derive labels and layout for graph.</summary>
		public int PlotToUseForSpan=0;

		public Graph() {
			ForeColor=SystemColors.ControlText;
			InitializeComponent();// Required for Windows Form Designer support
			_rectGraphArea=new Rectangle(0,0,Width,Height);
			_listPlots=new List<GraphPlot>();
			_brushFore=new SolidBrush(ForeColor);
			_penFore=new Pen(ForeColor);
			DoubleBuffered=true;
		}

		protected override Size DefaultSize {
			get {
				return new Size(300,200);
			}
		}

		///<summary>Color of graph. Not back color.</summary>
		[Category("Misc"),Description(""),DefaultValue(typeof(Color),"Black")]
		public Color ColorBackGraph {
			get {
				return colorBackGraph;
			}
			set {
				colorBackGraph=value;
				Invalidate();
			}
		}

		[Browsable(false)]
		public override string Text {
			get {
				return base.Text;
			}
			set {
				base.Text=value;
			}
		}

		///<summary>If Y value goes lower than this number, Y will autoscale.</summary>
		[Category("Misc"),Description("If Y value goes lower than this number, Y will autoscale."),DefaultValue(0.0)]
		public double LegendYMinimum {
			get {
				return legendYMinimum;
			}
			set {
				legendYMinimum=value;
				Invalidate();
			}
		}

		///<summary>If Y values exceed this value, Y will autoscale to fit all on graph.</summary>
		[Category("Misc"),Description("If Y values exceed this value, Y will autoscale to fit all on graph."),DefaultValue(100.0)]
		public double LegendYMaximum {
			get {
				return legendYMaximum;
			}
			set {
				legendYMaximum=value;
				Invalidate();
			}
		}

		[Category("Misc"),Description(""),DefaultValue(10.0)]
		public double LegendYMajorTick {
			get {
				return legendYMajorTick;
			}
			set {
				legendYMajorTick=value;
				Invalidate();
			}
		}

		[Category("Misc"),Description(""),DefaultValue(5.0)]
		public double LegendYMinorTick {
			get {
				return legendYMinorTick;
			}
			set {
				legendYMinorTick=value;
				Invalidate();
			}
		}

		///<summary>The width of the Y legend.  May need to be wider for bigger numbers.  Can set to zero to not show legend.</summary>
		[Category("Misc"),Description("The width of the Y legend.  May need to be wider for bigger numbers.  Can set to zero to not show legend."),DefaultValue(30)]
		public int LegendYWidth {
			get {
				return legendYWidth;
			}
			set {
				legendYWidth=value;
				Invalidate();
			}
		}

		///<summary>Timespan of entire graph showing, unless in autoscale and data exceeds this.  Timestart is not needed, because it is based on the time contained in the first data point passed in or on LegendXElapsedOrigin set in code.</summary>
		[Category("Misc"),Description("Timespan of entire graph showing, unless in autoscale and data exceeds this.  Timestart is not needed, because it is based on the time contained in the first data point passed in or on LegendXElapsedOrigin set in code."),DefaultValue(typeof(TimeSpan),"00:05:00")]
		public TimeSpan LegendXSpan {
			get {
				return legendXSpan;
			}
			set {
				legendXSpan=value;
				Invalidate();
			}
		}

		[Category("Misc"),Description(""),DefaultValue(typeof(TimeSpan),"00:01:00")]
		public TimeSpan LegendXMajorTick {
			get {
				return legendXMajorTick;
			}
			set {
				legendXMajorTick=value;
				Invalidate();
			}
		}

		[Category("Misc"),Description(""),DefaultValue(typeof(TimeSpan),"00:00:30")]
		public TimeSpan LegendXMinorTick {
			get {
				return legendXMinorTick;
			}
			set {
				legendXMinorTick=value;
				Invalidate();
			}
		}

		///<summary>Show gray gridlines.</summary>
		[Category("Misc"),Description("Show gray gridlines."),DefaultValue(true)]
		public bool ShowGrid {
			get {
				return showGrid;
			}
			set {
				showGrid=value;
				Invalidate();
			}
		}

        ///<summary>Rather than the actual time of day.</summary>
        [Category("Misc"),Description("Rather than the actual time of day."),DefaultValue(false)]
		public bool LegendXShowElapsed {
			get {
				return legendXShowElapsed;
			}
			set {
				legendXShowElapsed=value;
				Invalidate();
			}
		}

        [Browsable(false)]
        public DateTime LegendXElapsedOrigin {
			get {
				return legendXElapsedOrigin;
			}
			set {
				legendXElapsedOrigin=value;
				Invalidate();
			}
		}

        ///<summary>Rather than scroll when goes over max.</summary>
        [Category("Misc"),Description("Rather than scroll when goes over max."),DefaultValue(false)]
		public bool LegendXAutoscales {
			get {
				return legendXAutoscales;
			}
			set {
				legendXAutoscales=value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(Color),"ControlText")]
		public override Color ForeColor {
			get {
				return base.ForeColor;
			}
			set {
				base.ForeColor=value;
				// A new brush and pen are created on every change, and the previous ones are
				// disposed.
				if(_brushFore!=null) {
					_brushFore.Dispose();
					_penFore.Dispose();
				}
				_brushFore=new SolidBrush(ForeColor);
				_penFore=new Pen(ForeColor);
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs pe) {
			Graphics g=pe.Graphics;
			RecalcLayoutVariables(g);

			SolidBrush brushBack=new SolidBrush(BackColor);
			SolidBrush brushBackGraph=new SolidBrush(colorBackGraph);
			Pen penBackGraph=new Pen(colorBackGraph);
			g.FillRectangle(brushBack,0,0,Width,Height);
			g.FillRectangle(brushBackGraph,_rectGraphArea);//Graph background color
			g.DrawRectangle(penBackGraph,_rectGraphArea);

			DateTime timeStart;
			timeStart=DateTime.MinValue;
			if(legendXShowElapsed) {
				// A year of 1880 or earlier counts as unset, so the default DateTime falls back to
				// the first point of the span plot.
				if(legendXElapsedOrigin.Year > 1880) {
					timeStart=legendXElapsedOrigin;
				}
				else {
					if(_listPlots.Count>0 && _listPlots[PlotToUseForSpan].PointList.Count>0) {
						timeStart=_listPlots[PlotToUseForSpan].PointList[0].TimePoint;
					}
				}
			}
			TimeSpan timeSpan;
			timeSpan=legendXSpan;
			// Autoscale needs at least two points to measure a data span. The span only grows,
			// never shrinking below legendXSpan.
			if(legendXAutoscales && _listPlots.Count>0 && _listPlots[PlotToUseForSpan].PointList.Count>1) {
				TimeSpan timeSpanData=_listPlots[PlotToUseForSpan].PointList[_listPlots[PlotToUseForSpan].PointList.Count-1].TimePoint-_listPlots[PlotToUseForSpan].PointList[0].TimePoint;
				if(timeSpanData>legendXSpan) {
					timeSpan=timeSpanData;
				}
			}

			//VERTICAL GRIDLINES: Major ticks------------------------------------------------------------
			if(_pixelsPerOneSecX>0 && _legendXMajorTickScaled.TotalSeconds>0) {
				// Rounds up to the first major tick at or after the left edge, measured from
				// timeStart. Example: origin 95s after start with a 60s tick gives ceil(95/60)=2,
				// so the first line is at 120s.
				double tSec=Math.Ceiling(((_timeOrigin.TimeOfDay-timeStart.TimeOfDay).TotalSeconds)/_legendXMajorTickScaled.TotalSeconds);
				TimeSpan timeSpanThisLine=TimeSpan.FromSeconds(tSec*_legendXMajorTickScaled.TotalSeconds);
				// Major gridlines use TimeOfDay only, while the major labels below use full
				// DateTime differences. The two agree only when origin and start fall on the same
				// day.
				while(timeSpanThisLine <= _timeOrigin.TimeOfDay-timeStart.TimeOfDay+timeSpan) {
					// Converts the tick offset from timeStart into pixels relative to _timeOrigin.
					// A tick at 120s with origin 95s and 1 px/s lands 25 px right of Left.
					float xVal=_rectGraphArea.Left+(float)((timeSpanThisLine-_timeOrigin.TimeOfDay+timeStart.TimeOfDay).TotalSeconds*_pixelsPerOneSecX);
					g.DrawLine(Pens.DimGray,xVal,_rectGraphArea.Top,xVal,_rectGraphArea.Bottom);
					timeSpanThisLine+=_legendXMajorTickScaled;
				}
			}
			//HORIZONTAL GRIDLINES: Major ticks----------------------------------------------------------
			if(_oneY>0 && legendYMajorTick>0) {
				double yValTick=legendYMinimum;
				while(yValTick<=legendYMaximum) {
					if(legendYMajorTick==0) {
						break;
					}
					float yPos=_rectGraphArea.Bottom-(float)((yValTick-legendYMinimum)*_oneY);
					g.DrawLine(Pens.DimGray,_rectGraphArea.Left,yPos,_rectGraphArea.Right,yPos);
					yValTick+=legendYMajorTick;
				}
			}

			//draw the line----------------------------------------------------------------------------
			g.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			for(int p=0;p<_listPlots.Count;p++) {
				// A lone point is drawn at the left edge whatever its time, as a 2x2 dot.
				if(_listPlots[p].PointList.Count==1) {//just draw a single point
					float xPos=_rectGraphArea.Left;
					float yPos=_rectGraphArea.Bottom-(float)((_listPlots[p].PointList[0].Yval-legendYMinimum)*_oneY);
					g.FillEllipse(_listPlots[p].Brush_,xPos,yPos,2,2);
				}
				if(_listPlots[p].PointList.Count>1) {
					for(int i=1;i<_listPlots[p].PointList.Count;i++) {
						TimeSpan timeSpanThisLine=_listPlots[p].PointList[i-1].TimePoint-_timeOrigin;
						float xPosPrev=_rectGraphArea.Left+(float)(timeSpanThisLine.TotalSeconds*_pixelsPerOneSecX);
						float yPosPrev=_rectGraphArea.Bottom-(float)((_listPlots[p].PointList[i-1].Yval-legendYMinimum)*_oneY);
						timeSpanThisLine=_listPlots[p].PointList[i].TimePoint-_timeOrigin;
						float xPos=_rectGraphArea.Left+(float)(timeSpanThisLine.TotalSeconds*_pixelsPerOneSecX);
						float yPos=_rectGraphArea.Bottom-(float)((_listPlots[p].PointList[i].Yval-legendYMinimum)*_oneY);
						// Skips segments whose start lies more than 50 px left of the graph or
						// whose end lies more than 50 px past the control's Right. A partly
						// offscreen segment is still drawn and then covered by the fills below.
						if(xPosPrev < _rectGraphArea.Left-50 || xPos>this.Right+50) {
							continue;
						}
						// Leaves out any segment with either end above the control top or more
						// than 1 px below the graph bottom, so out-of-range Y values leave gaps
						// rather than clipped lines.
						if(!(yPosPrev<0 || yPos<0 || yPosPrev>_rectGraphArea.Bottom+1 || yPos>_rectGraphArea.Bottom+1)) {
							g.DrawLine(_listPlots[p].Pen_,xPosPrev,yPosPrev,xPos,yPos);
						}
					}
				}
			}
						
			//Clear outside graph area
			g.FillRectangle(brushBack,_rectGraphArea.Right+1,_hTopPadding,_wRightPadding+1,_rectGraphArea.Height+1);
			g.FillRectangle(brushBack,-1,0,_rectGraphArea.Left+1,_rectGraphArea.Bottom);
			//Draw a rectangle around graph
			g.DrawRectangle(_penFore,_rectGraphArea);

			//TICKS AND LABELS-------------------------------------------------------------------
			//VERTICAL---
			//Majors
			if(_oneY>0 && legendYMajorTick>0) {
				double yValTick=legendYMinimum;
				while(yValTick<=legendYMaximum) {
					if(legendYMajorTick==0) {
						break;
					}
					float yPos=_rectGraphArea.Bottom-(float)((yValTick-legendYMinimum)*_oneY);
					g.DrawLine(_penFore,legendYWidth-_wTickY,yPos,legendYWidth,yPos);
					string yLabel=yValTick.ToString();
					float xPosLabel=legendYWidth-_wTickY-g.MeasureString(yLabel,Font).Width;
					float yPosLabel=yPos-g.MeasureString(yLabel,Font).Height/2;
					g.DrawString(yLabel,Font,_brushFore,xPosLabel,yPosLabel);
					yValTick+=legendYMajorTick;
				}
			}
			//Minors
			if(_oneY>0 && legendYMinorTick>0) {
				double yValTick=legendYMinimum;
				while(yValTick<=legendYMaximum) {
					if(legendYMinorTick==0) {
						break;
					}
					float yPos=_rectGraphArea.Bottom-(float)((yValTick-legendYMinimum)*_oneY);
					g.DrawLine(_penFore,legendYWidth-_wTickMinorY,yPos,legendYWidth,yPos);
					yValTick+=legendYMinorTick;
				}
			}
			//HORIZONTAL---
			//Majors
			if(_pixelsPerOneSecX>0 && _legendXMajorTickScaled.TotalSeconds>0) {
				// The labels start from the full DateTime difference, like the loop's bound, so hours
				// run past 24 in elapsed mode and time of day counts from DateTime.MinValue otherwise.
				double tSec=Math.Ceiling(((_timeOrigin-timeStart).TotalSeconds)/_legendXMajorTickScaled.TotalSeconds);
				TimeSpan timeSpanThisLine=TimeSpan.FromSeconds(tSec*_legendXMajorTickScaled.TotalSeconds);
				// Loops until the offset passes the right edge, origin+timeSpan, both measured
				// from timeStart.
				while(timeSpanThisLine <= _timeOrigin-timeStart+timeSpan) {
					float xPos=_rectGraphArea.Left+(float)((timeSpanThisLine+(timeStart-_timeOrigin)).TotalSeconds*_pixelsPerOneSecX);
					g.DrawLine(_penFore,xPos,_rectGraphArea.Bottom,xPos,_rectGraphArea.Bottom+_hTickX);
					TimeSpan timeSpanToShow=timeSpanThisLine;
					int hourToShow;
					if(legendXShowElapsed) {
						// Elapsed mode lets hours run past 24 by folding Days into the hour count.
						hourToShow=timeSpanToShow.Days*24+timeSpanToShow.Hours;
					}
					else {
						// In time-of-day mode, hours above 12 are shown on a 12-hour clock, so
						// 13:05 shows as 1:05. Hour 12 itself stays 12, and midnight shows with no
						// hour part.
						if(timeSpanToShow.Hours>12) {
							timeSpanToShow-=TimeSpan.FromHours(12);
						}
						hourToShow=timeSpanToShow.Hours;
					}
					string xLabel="0";
					// Labels drop zero parts. 0:00:00 shows as "0", 0:00:30 as ":30", 0:05:00 as
					// "5", 1:00:00 as "1", and 1:05:30 as "1:05:30".
					if(hourToShow==0) {
						if(timeSpanToShow.Minutes==0){
							if(timeSpanToShow.Seconds==0) {
								xLabel="0";
							}
							else {
								xLabel=timeSpanToShow.ToString(@"\:ss");
							}
						}
						else {
							if(timeSpanToShow.Seconds==0) {
								xLabel=timeSpanToShow.ToString("%m");
							}
							else {
								xLabel=timeSpanToShow.ToString(@"m\:ss");
							}
						}
					}
					else {
						if(timeSpanToShow.Minutes==0){
							if(timeSpanToShow.Seconds==0) {
								xLabel=hourToShow.ToString();
							}
							else {
								xLabel=hourToShow.ToString()+timeSpanToShow.ToString(@"\:mm\:ss");
							}
						}
						else {
							if(timeSpanToShow.Seconds==0) {
								xLabel=hourToShow.ToString()+timeSpanToShow.ToString(@"\:mm");
							}
							else {
								xLabel=hourToShow.ToString()+timeSpanToShow.ToString(@"\:mm\:ss");
							}
						}
					}
					float yPosLabel=_rectGraphArea.Bottom+_hTickX;
					float xPosLabel=xPos-g.MeasureString(xLabel,Font).Width/2;
					g.DrawString(xLabel,Font,_brushFore,xPosLabel,yPosLabel);
					timeSpanThisLine+=_legendXMajorTickScaled;
				}
			}
			//Minors
			if(_pixelsPerOneSecX>0 && legendXMinorTick.TotalSeconds>0) {
				// Minor ticks use the unscaled legendXMinorTick even when autoscaling has widened
				// the major tick.
				double tSec=Math.Ceiling(((_timeOrigin.TimeOfDay-timeStart.TimeOfDay).TotalSeconds)/legendXMinorTick.TotalSeconds);
				TimeSpan timeSpanThisLine=TimeSpan.FromSeconds(tSec*legendXMinorTick.TotalSeconds);
				while(timeSpanThisLine <= _timeOrigin.TimeOfDay-timeStart.TimeOfDay+timeSpan) {
					float xPos=_rectGraphArea.Left+(float)((timeSpanThisLine-_timeOrigin.TimeOfDay+timeStart.TimeOfDay).TotalSeconds*_pixelsPerOneSecX);
					g.DrawLine(_penFore,xPos,_rectGraphArea.Bottom,xPos,_rectGraphArea.Bottom+_hTickMinorX);
					timeSpanThisLine+=legendXMinorTick;
				}
			}
			brushBack.Dispose();
			brushBackGraph.Dispose();
			penBackGraph.Dispose();
		}
		
		protected override void OnLayout(LayoutEventArgs ea) {
			base.OnLayout(ea);
		}

		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			// Recalculated here so mouse hit-testing uses the new rectangle before the next paint.
			using(Graphics g=CreateGraphics()) {
				RecalcLayoutVariables(g);
			}
			Invalidate();
		}

		/// <summary>
		/// Sets graph rectangle, Y and X scales, scaled ticks and _timeOrigin, in that order.
		/// Autoscale overwrites the X scale and tick set earlier, so the assignments above must
		/// stay before it.
		/// </summary>
		private void RecalcLayoutVariables(Graphics g) {//call this whenever a property is changed that could affect x or y positioning of anything. It will be called by onPaint first.
			//Graph Area--------------------------------------------------------
			_rectGraphArea=new Rectangle(legendYWidth,_hTopPadding,Width-legendYWidth-_wRightPadding,Height-_hLegendX-_hTopPadding);

			//how much of the graph for one Y unit-------------------------------
			double diff=legendYMaximum-legendYMinimum;
			if(diff==0){
				_oneY=0;
			}
			else{
				// Pixels per Y unit. 172 px over 0..100 gives 1.72.
				_oneY=_rectGraphArea.Height/diff;
			}

			//how much of the graph for one X unit------------------------------
			if(legendXSpan==TimeSpan.Zero){//avoid div 0
				_pixelsPerOneSecX=0;
			}
			else{
				// Pixels per second before autoscaling. 266 px over 5 min gives about 0.887 px/s.
				_pixelsPerOneSecX=_rectGraphArea.Width/legendXSpan.TotalSeconds;
			}
			_legendXMajorTickScaled=legendXMajorTick;
			_legendXMinorTickScaled=legendXMinorTick;
			//figure out _timeOrigin------------------------------
			if(_isDraggingGraph) {
				//don't recalc
				return;
			}
			if(_listPlots.Count==0) {
				_timeOrigin=DateTime.MinValue;
			}
			else if(_listPlots[PlotToUseForSpan].PointList.Count==0) {
				_timeOrigin=DateTime.MinValue;
			}
			else if(_listPlots[PlotToUseForSpan].PointList.Count==1) {
				_timeOrigin=_listPlots[PlotToUseForSpan].PointList[0].TimePoint;
			}
			else {
				//at least 2 points
				TimeSpan totalRange=_listPlots[PlotToUseForSpan].PointList[_listPlots[PlotToUseForSpan].PointList.Count-1].TimePoint
					-_listPlots[PlotToUseForSpan].PointList[0].TimePoint;
				if(totalRange < legendXSpan) {
					_timeOrigin=_listPlots[PlotToUseForSpan].PointList[0].TimePoint;//the start
				}
				else {//range is more than fits on the graph
					if(legendXAutoscales) {
						_timeOrigin=_listPlots[PlotToUseForSpan].PointList[0].TimePoint;
						// Squeezes the whole data range into the width, with the origin at the
						// first point.
						_pixelsPerOneSecX=_rectGraphArea.Width/totalRange.TotalSeconds;
						//major tick rescaled
						double divVal=legendXSpan.TotalSeconds/legendXMajorTick.TotalSeconds;//how many major ticks will fit?
						double secPerMajorTick=totalRange.TotalSeconds/divVal;//how many seconds per tick for full range
						TimeSpan timeSpan=TimeSpan.FromSeconds(secPerMajorTick);
						// Snaps down to the largest step in the list that is below the raw
						// interval. An interval of 10 s or less keeps legendXMajorTick.
						if(timeSpan>legendXMajorTick) {
							if(timeSpan>TimeSpan.FromHours(1)) {
								_legendXMajorTickScaled=TimeSpan.FromHours(1);
							}
							else if(timeSpan>TimeSpan.FromMinutes(30)) {
								_legendXMajorTickScaled=TimeSpan.FromMinutes(30);
							}
							else if(timeSpan>TimeSpan.FromMinutes(10)) {
								_legendXMajorTickScaled=TimeSpan.FromMinutes(10);
							}
							else if(timeSpan>TimeSpan.FromMinutes(5)) {
								_legendXMajorTickScaled=TimeSpan.FromMinutes(5);
							}
							else if(timeSpan>TimeSpan.FromMinutes(1)) {
								_legendXMajorTickScaled=TimeSpan.FromMinutes(1);
							}
							else if(timeSpan>TimeSpan.FromSeconds(30)) {
								_legendXMajorTickScaled=TimeSpan.FromSeconds(30);
							}
							else if(timeSpan>TimeSpan.FromSeconds(10)) {
								_legendXMajorTickScaled=TimeSpan.FromSeconds(10);
							}
						}
					}
					else {
                        //scrolling
                        _timeOrigin = _listPlots[PlotToUseForSpan].PointList[_listPlots[PlotToUseForSpan].PointList.Count - 1].TimePoint - legendXSpan;
                    }
				}
			}
		}
		
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
            _mouseIsDown = true;
            _mouseDownPos = e.Location;
            _isDraggingGraph = false;
            // A drag only starts inside the graph area. The origin is saved so each move is
            // measured from the press, not from the previous move.
            if (_rectGraphArea.Contains(e.Location)) {
                _isDraggingGraph = true;
                _timeOriginMouseDown = _timeOrigin;
            }
            else {
                OnSettingsClick(new SettingsClickEventArgs(e.Location));
            }
		}

		protected void OnSettingsClick(SettingsClickEventArgs args) {
			if(SettingsClick!=null) {
				SettingsClick(this,args);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
            if (!_mouseIsDown) {
                return;
            }
            if (_isDraggingGraph) {
                int moveX=e.X-_mouseDownPos.X;
                // Dragging right moves the origin earlier, so the data follows the cursor.
                // Example: at 2 px/s, 40 px right shifts the origin back 20 s.
                double moveXTime=-moveX/_pixelsPerOneSecX;//invert
                _timeOrigin=_timeOriginMouseDown+TimeSpan.FromSeconds(moveXTime);
                Invalidate();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			_mouseIsDown=false;
			_isDraggingGraph=false;
			Invalidate();
		}

		///<summary>Add in the next latest timeseries data point to the appropriate plot.</summary>
		public void AddPoint(string plotName,GraphPoint point) {
			// Adds to every plot with a matching name. An unknown name adds nothing but still
			// repaints.
			for(int i=0;i<_listPlots.Count;i++) {
				if(_listPlots[i].Name!=plotName) {
					continue;
				}
				_listPlots[i].PointList.Add(point);
			}
			Invalidate();
		}

		///<summary>Add in the next latest timeseries data point to the default plot.</summary>
		public void AddPoint(GraphPoint point) {
			// Requires at least one plot. Plot 0 is the default, whatever PlotToUseForSpan is set
			// to.
			_listPlots[0].PointList.Add(point);//use the default plot
			Invalidate();
		}

		///<summary>Remove all points from graph.</summary>
		public void ClearPoints() {
			for(int i=0;i<_listPlots.Count;i++) {
				_listPlots[i].PointList=new List<GraphPoint>();
			}
			Invalidate();
		}

		///<summary>Remove all points from a specific plot.</summary>
		public void ClearPoints(string plotName) {
			for(int i=0;i<_listPlots.Count;i++) {
				if(_listPlots[i].Name!=plotName) {
					continue;
				}
				_listPlots[i].PointList=new List<GraphPoint>();
			}
			Invalidate();
		}

		///<summary>Eg ClearOldPoints(DateTime.Now-TimeSpan.FromMinutes(5)) to remove points older than 5 minutes.  Use the same timeformat that was used originally with DateTime.Now.</summary>
		public void ClearOldPoints(DateTime olderThan) {
			// This relies on points being added in time order. With out-of-order points, the first
			// match found from the end can leave older points behind or remove newer ones. No
			// repaint is requested here.
			for(int i=0;i<_listPlots.Count;i++) {
				//doing it this way since dates are added chronologically
				for(int j=_listPlots[i].PointList.Count-1;j>0;j--) {
					if(_listPlots[i].PointList[j].TimePoint>olderThan) {
						continue;
					}
					// RemoveRange(1,j) removes j items starting at index 1, which means indices 1
					// through j, including the matching point itself.
					_listPlots[i].PointList.RemoveRange(1,j);
					break;
				}
			}
		}

		public void ClearOldPointsOnePlot(DateTime olderThan,string plotName) {
			for(int i=0;i<_listPlots.Count;i++) {
				if(_listPlots[i].Name!=plotName) {
					continue;
				}
				// Same backward scan as ClearOldPoints, limited to plots whose Name matches. This
				// method does not call Invalidate, so the change shows only at the next repaint.
				for(int j=_listPlots[i].PointList.Count-1;j>0;j--) {
					if(_listPlots[i].PointList[j].TimePoint>olderThan) {
						continue;
					}
					_listPlots[i].PointList.RemoveRange(1,j);
					break;
				}
			}
		}

		///<summary>Count of points in primary plot.</summary>
		public int GetPointCount() {
			// Throws if PlotToUseForSpan is not a valid index into the plot list.
			return _listPlots[PlotToUseForSpan].PointList.Count;
		}

		///<summary>Eg "High Temperature","Case Temperature","High Pressure",</summary>
		public void AddPlot(string name,Color color) {
			GraphPlot p=new GraphPlot();
			p.Name=name;
			p.PlotColor=color;
			p.PointList=new List<GraphPoint>();
			_listPlots.Add(p);
		}

		///<summary>The calling class must use this because this class doesnt know which plot has priority.</summary>
		public double GetCurrentPlotVal(string namePlot) {
			for(int i=0;i<_listPlots.Count;i++) {
				if(_listPlots[i].Name!=namePlot) {
					continue;
				}
				int count=_listPlots[i].PointList.Count;
				if(count==0) {
					return 0;
				}
				return _listPlots[i].PointList[count-1].Yval;
			}
			return 0;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
				_brushFore.Dispose();
				_penFore.Dispose();
			}
			base.Dispose( disposing );
		}
	}

	public struct GraphPoint {
		///<summary>The X has to be actual real time rather than scaled to the axis.</summary>
		public DateTime TimePoint;
		///<summary>The actual actual real Y value.  Not scaled to fit axis.</summary>
		public double Yval;

		public GraphPoint(DateTime timePoint,double yval) {
			TimePoint=timePoint;
			Yval=yval;
		}
	}

	///<summary>Represents a single plot on a graph.</summary>
	public class GraphPlot {
		///<summary>For instance, Case Temperate, High Temperature, Low Temperature.</summary>
		public string Name;//for instance, Case Temperate, High Temperature, Low Temperature
		private Color plotColor;
		public List<GraphPoint> PointList;
		public SolidBrush Brush_;
		public Pen Pen_;

		public Color PlotColor {
			get {
				return plotColor;
			}
			// Brush_ and Pen_ exist only after PlotColor has been set. They are rebuilt on each
			// set.
			set {
				plotColor=value;
				Brush_=new SolidBrush(plotColor);
				Pen_=new Pen(plotColor);
			}
		}
	}

	public class SettingsClickEventArgs {
		private bool handled=false;
		private Point location;

		public SettingsClickEventArgs(Point location){
			this.location=location;
		}

		public Point Location{
			get {return location;}
			set {location=value;}
		}

		public bool Handled{
			get {return handled;}
			set {handled=value;}
		}
	}
}
