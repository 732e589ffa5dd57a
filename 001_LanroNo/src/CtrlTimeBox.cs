/*
 * Shows a clock panel on the hand-drawn group box. The frame is painted first, then the current
 * time in large type, its seconds smaller beside it, and an elapsed-time string below. Three
 * string fields hold the text. SetDateTimeNow and SetTimePP refresh them and invalidate, and
 * nothing here repeats those calls, so the caller must keep calling them for the display to
 * advance. OnLayout blanks all three strings outside design mode, so the sample values appear only
 * in the designer. ShowStartInsteadOfPP changes only the caption; the elapsed value always comes
 * from the DateTime passed to SetTimePP.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanroNo {
    public class CtrlTimeBox : CtrlGroupBox {
        private string _StrTime = "12:34";
        private string _StrTimeSec = ":56";
        private string _StrTimePP = "0:00:00";
        ///<summary>If true, this will show the overall time since start instead of the time since pronouncement.</summary>
        public bool ShowStartInsteadOfPP;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CtrlTimeBox() : base() {
            InitializeComponent();
            // Double buffering keeps the frequent full repaints from flickering.
            this.DoubleBuffered = true;
        }

        protected override void OnLayout(LayoutEventArgs levent) {
            base.OnLayout(levent);
            // Layout runs on every resize or layout pass, not just the first. Each pass wipes the
            // displayed times until the next Set call.
            if (!DesignMode) {
                _StrTime = "";
                _StrTimeSec = "";
                _StrTimePP = "";
                Invalidate();
            }
        }

        public void SetDateTimeNow() {
            // ToShortTimeString follows the current culture's short time pattern, so it may
            // include AM/PM or drop a leading zero.
            _StrTime = DateTime.Now.ToShortTimeString();
            _StrTimeSec = ":" + DateTime.Now.ToString("ss");
            this.Invalidate();
            
        }

        /// <summary>Creates strings using datetime.  This will only be used if the chamber is pronounced.</summary>
        public void SetTimePP(DateTime dateTimePronouncement) {
            // A year before 1880 is treated as "no time given". For example, DateTime.MinValue
            // clears the elapsed text instead of showing a huge span.
            if (dateTimePronouncement.Year < 1880) {
                _StrTimePP = "";
                Invalidate();
                return;
            }
            TimeSpan timespan = DateTime.Now - dateTimePronouncement;
            // Truncated TotalHours keeps counting past a day: a span of 26 h 5 min 9 s becomes
            // "26:05:09".
            int hours = (int)timespan.TotalHours;
            _StrTimePP = hours.ToString() + timespan.ToString("\\:mm") + timespan.ToString("\\:ss");
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e) {
            // The base frame is painted first so the text lands on top of it.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            SolidBrush brushText = new SolidBrush(this.ForeColor);

            Font fontSmall=new Font(Font.Name,10);
            g.DrawString("Current",fontSmall,brushText,7,42);
            Font fontLarge=new Font(FontFamily.GenericSansSerif,40);
            StringFormat sf=new StringFormat();
            sf.Alignment=StringAlignment.Far;
            // Far alignment right-aligns the time inside this rectangle, so its right edge stays
            // at x=213 whatever its width. That keeps the seconds drawn at x=203 beside it.
            RectangleF rectf=new RectangleF(
                45,//xpos
                5,//ypos
                168,//width
                59);//height
            g.DrawString(_StrTime,fontLarge,brushText,rectf,sf);
            Font fontMed=new Font(FontFamily.GenericSansSerif,16);
            g.DrawString(_StrTimeSec, fontMed, brushText, 203, 34);
            if (ShowStartInsteadOfPP) {
                //draw text
                g.DrawString("Since Start", fontSmall, brushText, 47, 75);
            }
            else {
                g.DrawString("Post Pronouncement", fontSmall, brushText, 7, 75);
            }
            Font fontPP=new Font(FontFamily.GenericSansSerif,20);
            // The elapsed string is drawn at a fixed spot whichever caption was chosen above.
            g.DrawString(_StrTimePP,fontPP,brushText,140,60);
            brushText.Dispose();
            fontLarge.Dispose();
            fontMed.Dispose();
            fontPP.Dispose();
            fontSmall.Dispose();
            sf.Dispose();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // CtrlTimeBox
            // 
            this.BackColor = System.Drawing.Color.FromArgb(5, 10, 30);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrlTimeBox";
            this.Size = new System.Drawing.Size(272, 194);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
