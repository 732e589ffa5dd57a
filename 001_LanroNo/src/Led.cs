/*
 * Draws an on/off indicator as a filled rectangle or ellipse, using ColorOn when lit and ColorOff
 * otherwise, with a gray outline. Each property setter calls Invalidate, so a change is repainted
 * at once. A mouse press on the control flips the lit state.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanroNo
{
    public partial class Led : Control
    {
        private bool isLit;
        private EnumLedStyle ledStyle;
        private Color colorOn;
        private Color colorOff;

        /// <summary>
        /// Colors are set before InitializeComponent so the fields match the DefaultValue
        /// attributes. Double buffering stops the background fill and shape from flickering when
        /// drawn in two steps.
        /// </summary>
        public Led()
        {
            this.Text = "";
            this.colorOn = Color.LimeGreen;
            this.colorOff = Color.DarkGreen;
            this.InitializeComponent();
            this.DoubleBuffered = true;
        }

        [Category("Misc"), Description("Set true to show LED as lit/on.")]
        public bool IsLit {
            get
            {
                return this.isLit;
            }
            set
            {
                this.isLit = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the property grid because OnPaint never draws the text.
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
          get
          {
            return base.Text;
          }
          set
          {
            base.Text = value;
          }
        }

        [Category("Misc"), Description("Rectangular or Round")]
        [DefaultValue(EnumLedStyle.Rectangular)]
        public EnumLedStyle LedStyle
        {
          get
          {
            return this.ledStyle;
          }
          set
          {
            this.ledStyle = value;
            this.Invalidate();
          }
        }

        [Category("Misc"), Description("")]
        [DefaultValue(typeof(Color), "LimeGreen")]
        public Color ColorOn
        {
          get
          {
            return this.colorOn;
          }
          set
          {
            this.colorOn = value;
            this.Invalidate();
          }
        }

        [Category("Misc"), Description("")]
        [DefaultValue(typeof(Color), "DarkGreen")]
        public Color ColorOff
        {
          get
          {
            return this.colorOff;
          }
          set
          {
            this.colorOff = value;
            this.Invalidate();
          }
        }

        /// <summary>
        /// Fills the whole client area with BackColor first, so the corners outside the ellipse
        /// show the background. Shapes use Width-1 and Height-1 so the right and bottom outline
        /// pixels stay inside the control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
          Graphics g = pe.Graphics;
          g.SmoothingMode = SmoothingMode.HighQuality;
          using (SolidBrush backBrush = new SolidBrush(this.BackColor))
            g.FillRectangle(backBrush, 0, 0, this.Width, this.Height);
          // Any style other than Rectangular falls through to the ellipse branch.
          if (this.ledStyle == EnumLedStyle.Rectangular)
          {
            if (this.isLit)
            {
              using (SolidBrush solidBrush = new SolidBrush(this.colorOn))
                g.FillRectangle(solidBrush, 0, 0, this.Width - 1, this.Height - 1);
            }
            else
            {
              using (SolidBrush solidBrush = new SolidBrush(this.colorOff))
                g.FillRectangle(solidBrush, 0, 0, this.Width - 1, this.Height - 1);
            }
            g.DrawRectangle(Pens.Gray, 0, 0, this.Width - 1, this.Height - 1);
          }
          else
          {
            if (this.isLit)
            {
              using (SolidBrush solidBrush = new SolidBrush(this.colorOn))
                g.FillEllipse(solidBrush, 0, 0, this.Width - 1, this.Height - 1);
            }
            else
            {
              using (SolidBrush solidBrush = new SolidBrush(this.colorOff))
                g.FillEllipse(solidBrush, 0, 0, this.Width - 1, this.Height - 1);
            }
            g.DrawEllipse(Pens.Gray, 0, 0, this.Width - 1, this.Height - 1);
          }
        }

        /// <summary>
        /// The base call runs first, so MouseDown subscribers see the old state. The field is then
        /// toggled directly, and every mouse button toggles it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
          base.OnMouseDown(e);
          this.isLit = !this.isLit;
          this.Invalidate();
        }
    }
}
