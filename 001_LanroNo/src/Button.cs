/*
 * Draws a WinForms button face entirely by hand. OnPaint clears to the parent colour, fills and
 * outlines the path from GetPathRounded, then draws an optional lamp, the image and the text, in
 * that order. When ShowLed is set, OnClick flips IsLit, whose setter repaints, so each click
 * redraws the lamp in its new colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanroNo.enumType {
	public enum BtnShape {
		Rectangle
	}

	/// <summary>
	/// OnPaint draws Silver as a vertical gradient from a lightened BackColor to BackColor, and
	/// Flat as solid BackColor. Glass and Resizable are both drawn in the system ControlLight
	/// colour.
	/// </summary>
	public enum XPStyle {
		Flat,
		Glass,
		Resizable,
		Silver
	}
}

namespace LanroNo {
	///<summary>A button that paints itself as a rounded rectangle, optionally with a small lamp that a click toggles.</summary>
	public class Button:System.Windows.Forms.Button {
		private bool _IsLit;

		public Button() {
			BtnShape=enumType.BtnShape.Rectangle;
			BtnStyle=enumType.XPStyle.Silver;
			CornerRadius=4F;
			ColorOn=Color.LimeGreen;
			ColorOff=Color.DarkGreen;
			DoubleBuffered=true;
		}

		[Category("Appearance"),Description("Moves the image from its aligned position by this offset.")]
		public Point AdjustImageLocation { get; set; }

		[Category("Appearance")]
		public enumType.BtnShape BtnShape { get; set; }

		[Category("Appearance")]
		public enumType.XPStyle BtnStyle { get; set; }

		[Category("Appearance"),Description("The border color. Empty uses a grey border.")]
		public Color ColorPerimeter { get; set; }

		[Category("Appearance")]
		public float CornerRadius { get; set; }

		[Category("Appearance"),Description("Shows a small lamp that each click toggles.")]
		public bool ShowLed { get; set; }

		[Category("Appearance")]
		public Color ColorOn { get; set; }

		[Category("Appearance")]
		public Color ColorOff { get; set; }

		[Category("Appearance"),Description("Set true to show the lamp as lit/on.")]
		public bool IsLit {
			get {
				return _IsLit;
			}
			set {
				_IsLit=value;
				Invalidate();
			}
		}

		///<summary>The lamp is flipped before the Click handlers run, so they read the new state.</summary>
		protected override void OnClick(EventArgs e) {
			// Without ShowLed a click leaves IsLit alone, so the state then changes only by
			// setting IsLit in code.
			if(ShowLed) {
				IsLit=!IsLit;
			}
			base.OnClick(e);
		}

		private GraphicsPath GetPathRounded(RectangleF rect,float radius) {
			GraphicsPath path=new GraphicsPath();
			// Capping the diameter at the shorter side keeps opposite arcs from overlapping.
			// Radius 4 on a 69 by 22 rect gives 8, while radius 20 gives 22, a fully round end.
			float diam=Math.Min(radius*2,Math.Min(rect.Width,rect.Height));
			// A zero or negative radius, or an empty rect, gives square corners.
			if(diam<=0) {
				path.AddRectangle(rect);
				return path;
			}
			path.AddArc(rect.X,rect.Y,diam,diam,180,90);
			path.AddArc(rect.Right-diam,rect.Y,diam,diam,270,90);
			path.AddArc(rect.Right-diam,rect.Bottom-diam,diam,diam,0,90);
			path.AddArc(rect.X,rect.Bottom-diam,diam,diam,90,90);
			path.CloseFigure();
			return path;
		}

		protected override void OnPaint(PaintEventArgs pevent) {
			Graphics g=pevent.Graphics;
			g.SmoothingMode=SmoothingMode.AntiAlias;
			Color colorParent=Parent==null ? SystemColors.Control : Parent.BackColor;
			// Filling with the parent's colour makes the area outside the rounded corners blend
			// into the parent.
			g.Clear(colorParent);
			RectangleF rect=new RectangleF(0,0,Width-1,Height-1);
			using(GraphicsPath path=GetPathRounded(rect,CornerRadius)) {
				Brush brushBack;
				if(BtnStyle==enumType.XPStyle.Silver) {
					brushBack=new LinearGradientBrush(new RectangleF(0,0,Width,Height+1),ControlPaint.Light(BackColor),BackColor,LinearGradientMode.Vertical);
				}
				else if(BtnStyle==enumType.XPStyle.Flat) {
					brushBack=new SolidBrush(BackColor);
				}
				else {//Glass and Resizable
					brushBack=new SolidBrush(SystemColors.ControlLight);
				}
				g.FillPath(brushBack,path);
				brushBack.Dispose();
				Color colorBorder=ColorPerimeter.IsEmpty ? Color.DimGray : ColorPerimeter;
				using(Pen penBorder=new Pen(colorBorder)) {
					g.DrawPath(penBorder,path);
				}
			}
			Rectangle rectText=new Rectangle(3,0,Width-6,Height);
			if(ShowLed) {
				// The lamp is at most 10 pixels across and shrinks on shorter buttons. On a 70 by
				// 23 button it is 10 across, at x 54, y 6.
				int diamLed=Math.Min(10,Height-6);
				Rectangle rectLed=new Rectangle(Width-diamLed-6,(Height-diamLed)/2,diamLed,diamLed);
				using(SolidBrush brushLed=new SolidBrush(IsLit ? ColorOn : ColorOff)) {
					g.FillEllipse(brushLed,rectLed);
				}
				g.DrawEllipse(Pens.Black,rectLed);
				// The text stops at the lamp's left edge, which makes it 51 pixels wide in that
				// example.
				rectText.Width=rectLed.Left-rectText.Left;
			}
			if(Image!=null) {
				// The image is centred unless ImageAlign is MiddleLeft, which puts it 3 pixels
				// from the left. AdjustImageLocation is added in either case.
				Point locImage=new Point((Width-Image.Width)/2,(Height-Image.Height)/2);
				if(ImageAlign==ContentAlignment.MiddleLeft) {
					locImage.X=3;
				}
				locImage.Offset(AdjustImageLocation);
				g.DrawImage(Image,locImage.X,locImage.Y,Image.Width,Image.Height);
			}
			TextFormatFlags flags=TextFormatFlags.VerticalCenter|TextFormatFlags.WordBreak;
			// Only the three left alignments draw left-aligned, and any other TextAlign is centred
			// across. Text is always centred vertically and may wrap.
			if(TextAlign==ContentAlignment.MiddleLeft || TextAlign==ContentAlignment.TopLeft || TextAlign==ContentAlignment.BottomLeft) {
				flags|=TextFormatFlags.Left;
			}
			else {
				flags|=TextFormatFlags.HorizontalCenter;
			}
			Color colorText=Enabled ? ForeColor : SystemColors.GrayText;
			TextRenderer.DrawText(g,Text,Font,rectText,colorText,flags);
		}
	}
}
