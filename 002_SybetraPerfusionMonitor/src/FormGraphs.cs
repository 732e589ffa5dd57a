/*
 * Runs a borderless window that holds the graph control and handles its own window chrome. A small
 * top-left panel drags the form, a bottom-right panel resizes it, and two buttons either minimize
 * it or stretch it over the current screen's working area. Each drag uses a pressed flag and saved
 * start values: mouse down sets them, mouse move uses them, and mouse up clears the flag. A user
 * close only minimizes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor {
    public partial class FormGraphs : Form {
        /// <summary>
        /// Move drag state: the flag gates mouse moves, and the saved form location is reset after
        /// each step.
        /// </summary>
        bool IsMouseDownOnPanelFormMove;
        Point FormMoveOriginalLoc;
        Point FormMoveOriginalMousePos;

        bool IsMouseDownOnResizeLR;
        Size ResizeLROriginalSize;
        Point ResizeLROriginalMousePos;

        public event EventHandler Temp_BugChangeCommitted;       

        bool _ShowTemperature;

        public FormGraphs() {
            InitializeComponent();            
        }

        private void graphSlideTemp_BugChangeCommitted(object sender, EventArgs e) {

        }

        private void panelFormMove_MouseDown(object sender, MouseEventArgs e) {
            IsMouseDownOnPanelFormMove = true;
            FormMoveOriginalLoc = this.Location;
            FormMoveOriginalMousePos = e.Location;
        }

        private void panelFormMove_MouseMove(object sender, MouseEventArgs e) {
            if (!IsMouseDownOnPanelFormMove) return;

            // e is relative to the panel, which moves with the form, so each move applies only the
            // step since the last event. With the form at x 100, pressing at x 5 and moving 10
            // right gives e.X 15 and a new X of 110, and the cursor is then back at x 5 in the
            // panel.
            int newX = FormMoveOriginalLoc.X + e.X - FormMoveOriginalMousePos.X;
            int newY = FormMoveOriginalLoc.Y + e.Y - FormMoveOriginalMousePos.Y;

            Location = new Point(newX, newY);

            FormMoveOriginalLoc = Location;
        }

        private void panelFormMove_MouseUp(object sender, MouseEventArgs e) {
            IsMouseDownOnPanelFormMove = false;
        }

        /// <summary>
        /// A user's close request is cancelled, so the window and its graphs are kept. It only
        /// minimizes. Any other close (application exit, logoff, shutdown) goes through.
        /// </summary>
        private void FormGraphs_FormClosing(object sender, FormClosingEventArgs e) {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.WindowState = FormWindowState.Minimized;
        }

        private void butMaximize_Click(object sender, EventArgs e) {
            Rectangle workingRectangle = Screen.FromControl(this).WorkingArea;
            // Set to Normal first so the form is not left minimized or maximized when its bounds
            // become the working area.
            this.WindowState = FormWindowState.Normal;
            this.Bounds = workingRectangle;
        }

        private void butMinimize_Click(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Minimized;
        }

        private void panelResizeLR_MouseDown(object sender, MouseEventArgs e) {
            IsMouseDownOnResizeLR = true;
            ResizeLROriginalSize = Size;
            ResizeLROriginalMousePos = e.Location;
        }

        private void panelResizeLR_MouseMove(object sender, MouseEventArgs e) {
            if (!IsMouseDownOnResizeLR) return;

            // Works the same way as the move: the panel is anchored bottom-right, so it follows
            // the edge being dragged.
            int newX = ResizeLROriginalSize.Width + e.X - ResizeLROriginalMousePos.X;
            int newY = ResizeLROriginalSize.Height + e.Y - ResizeLROriginalMousePos.Y;

            Rectangle workingRectangle = Screen.FromControl(this).WorkingArea;

            // Width and height are held at 300 or more, then cut so the form ends at the working
            // area's right or bottom edge; with Left 1500 in an area 1920 wide, a width of 500
            // becomes 420.
            if (newX < 300) newX = 300;
            if (this.Left + newX > workingRectangle.Left + workingRectangle.Width) newX = (workingRectangle.Left + workingRectangle.Width) - this.Left;
            if (newY < 300) newY = 300;
            if (this.Top + newY > workingRectangle.Top + workingRectangle.Height) newY = (workingRectangle.Top + workingRectangle.Height) - this.Top;

            this.Width = newX;
            this.Height = newY;
                       

            ResizeLROriginalSize = Size;
        }

        private void panelResizeLR_MouseUp(object sender, MouseEventArgs e) {
            IsMouseDownOnResizeLR = false;
        }      
    }
}
