/*
 * Draws a group box entirely by hand, replacing the standard GroupBox look with a coloured
 * perimeter and a title tab. Each property setter stores its value and calls Invalidate, so the
 * next OnPaint uses it. OnPaint does not call base.OnPaint, so the stock frame and the control's
 * Text are never drawn. Instead it paints, in order, a parent-coloured background, a back-coloured
 * inner polygon outlined in the perimeter colour, a thin strip along the top right, and a tab
 * sized from the measured title text. The title is drawn last in the back colour. Later shapes
 * cover earlier ones, so the order of these steps matters.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanroNo {
    public class CtrlGroupBox : GroupBox {
		//===============================PROPERTIES:====================================================
		#region Many Properties

		[Category("Misc"),Description("The color to use around the outside of the perimeter.")
        ,DefaultValue(typeof(Color),"Black")]
		public Color ColorParent {
			get {
				return colorParent;
			}
			set {
				colorParent=value; 
				// Invalidate only queues a repaint, so several property sets in a row cost a
				// single redraw.
				Invalidate();
			}
		}

        [Category("Misc"), Description("The darker accent color for gradient in lower part of title.  Not currently used")
        , DefaultValue(typeof(Color), "Blue")]
        public Color ColorPerimDarkAccent {
            get {
                return colorPerimDarkAccent;
            }
            set {
                colorPerimDarkAccent = value;
                Invalidate();
            }
        }

        [Category("Misc"), Description("The color of the perimeter and title box.")
        , DefaultValue(typeof(Color), "LightSteelBlue")]
        public Color ColorPerimeter {
            get {
                return colorPerimeter;
            }
            set {
                colorPerimeter = value; 
                Invalidate();
            }
        }

		[Category("Misc"),Description("Title text at upper left.")]
        public string TitleText {
			get {
				return titleText;
			}
			set {
				titleText=value; 
				Invalidate();
			}
		}
        /// <summary>
        /// The control gets 150×150 when it is created without an explicit size.
        /// </summary>
        protected override Size DefaultSize {
            get {
                return new Size(150, 150);
            }
        }
		#endregion Many Properties

		//===============================MEMBERS:======================================================
		#region Declarations
		private string titleText;
		/// <summary>
		/// These initialisers match the DefaultValue attributes above, so the designer treats
		/// unchanged colours as defaults and does not serialise them.
		/// </summary>
		private Color colorParent = Color.Black;
        private Color colorPerimDarkAccent = Color.Blue;
		private Color colorPerimeter = Color.LightSteelBlue;
		///<summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;
		#endregion Declarations

		public CtrlGroupBox() {
            InitializeComponent();
        }

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}



		//===============================METHODS:======================================================

        protected override void OnPaint(PaintEventArgs e)  {
            Graphics g=e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            PointF[] points;
            // These GDI+ objects are created anew on every paint and disposed at the end of this
            // method.
            Pen penPerimeter = new Pen(colorPerimeter);
            SolidBrush brushPerimeter = new SolidBrush(colorPerimeter);
            SolidBrush brushBackColor = new SolidBrush(this.BackColor);
            SolidBrush brushColorParent = new SolidBrush(colorParent);
            //the background behind everything
            g.FillRectangle(brushColorParent, 0, 0, Width - 1, Height - 1);

            // Both ends use colorPerimeter, so the tab fills as one flat colour; the 0–15 points
            // only set the gradient axis.
            LinearGradientBrush gradientBrushTop = new LinearGradientBrush(new Point(0, 0),
                new Point(0, 15),
                colorPerimeter, //start color
                colorPerimeter);//end color
            // The text width positions the tab's right edge and the start of the top strip, and
            // the height sets the tab's bottom. Example: a 40-pixel-wide title puts the tab edge
            // at x=47 and starts the strip at x=94.
            float titleTextWidth = g.MeasureString(titleText, Font).Width;
            float titleTextHeight = g.MeasureString(titleText, Font).Height;
            //middle box:
            points = new PointF[6];
            // The points run from (3,7) down to (3,30), slant out to (1,34), then follow the left,
            // bottom and right edges up to y=7. Closing the polygon back to (3,7) forms its top
            // edge.
            points[0] = new PointF(3, 7);
            points[1] = new PointF(3, 30);
            //("corners" to corners of rectangle):
            points[2] = new PointF(1, 34);
            points[3] = new PointF(1, Height - 1);
            points[4] = new PointF(Width - 1, Height - 1);
            points[5] = new PointF(Width - 1, 7);
            g.FillPolygon(brushBackColor, points);
            g.DrawPolygon(penPerimeter, points);
            //left line under title:
            g.DrawLine(penPerimeter, 0, 35, 0, Height - 1);
            //--------------------------------
            //top parallelogram:
            points = new PointF[4];
            // The strip lies between y=4 and y=7; its 4-pixel horizontal offset slants its left
            // end, and it runs to the right edge.
            points[0] = new PointF(titleTextWidth + 54, 4);//top left corner
            points[1] = new PointF(titleTextWidth + 50, 7);
            points[2] = new PointF(Width - 1, 7);
            points[3] = new PointF(Width - 1, 4);//top right corner
            g.FillPolygon(brushPerimeter, points);
            g.DrawPolygon(penPerimeter, points);

            //left parallelogram:
            points = new PointF[5];
            // For a title 40 wide and 13 high, the points are (0.5,0), (0,14), (37,14), (47,7) and
            // (47,0). This gives a tab whose right side slopes up from the text baseline. The tab
            // is filled but has no outline.
            points[0] = new PointF(0.5F, 0);//top left corner
            points[1] = new PointF(0, titleTextHeight + 1);
            points[2] = new PointF(titleTextWidth - 3, titleTextHeight + 1);
            points[3] = new PointF(titleTextWidth + 7, 7);
            points[4] = new PointF(titleTextWidth + 7, 0);
            g.FillPolygon(gradientBrushTop, points);
            //title text:
            g.DrawString(titleText, Font, brushBackColor, 2, 1);
            penPerimeter.Dispose();
            brushPerimeter.Dispose();
            brushBackColor.Dispose();
            brushColorParent.Dispose();
            gradientBrushTop.Dispose();

        }
    }
}
