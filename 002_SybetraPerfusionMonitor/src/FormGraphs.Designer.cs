namespace SybetraPerfusionMonitor {
    partial class FormGraphs {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGraphs));
            this.panelFormMove = new System.Windows.Forms.Panel();
            this.panelResizeLR = new System.Windows.Forms.Panel();
            this.butMinimize = new LanroNo.Button();
            this.butMaximize = new LanroNo.Button();
            this.gph = new SybetraPerfusionMonitor.CtrlGraphs();
            this.SuspendLayout();
            // 
            // panelFormMove
            // 
            this.panelFormMove.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelFormMove.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panelFormMove.Location = new System.Drawing.Point(0, 0);
            this.panelFormMove.Name = "panelFormMove";
            this.panelFormMove.Size = new System.Drawing.Size(12, 12);
            this.panelFormMove.TabIndex = 146;
            this.panelFormMove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelFormMove_MouseDown);
            this.panelFormMove.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelFormMove_MouseMove);
            this.panelFormMove.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelFormMove_MouseUp);
            // 
            // panelResizeLR
            // 
            this.panelResizeLR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelResizeLR.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelResizeLR.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panelResizeLR.Location = new System.Drawing.Point(1892, 884);
            this.panelResizeLR.Name = "panelResizeLR";
            this.panelResizeLR.Size = new System.Drawing.Size(12, 12);
            this.panelResizeLR.TabIndex = 149;
            this.panelResizeLR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelResizeLR_MouseDown);
            this.panelResizeLR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelResizeLR_MouseMove);
            this.panelResizeLR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelResizeLR_MouseUp);
            // 
            // butMinimize
            // 
            this.butMinimize.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.butMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMinimize.BackColor = System.Drawing.Color.Black;
            this.butMinimize.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            this.butMinimize.BtnStyle = LanroNo.enumType.XPStyle.Resizable;
            this.butMinimize.ColorPerimeter = System.Drawing.Color.Empty;
            this.butMinimize.CornerRadius = 4F;
            this.butMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butMinimize.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.butMinimize.Image = global::SybetraPerfusionMonitor.Properties.Resources.minimize;
            this.butMinimize.IsLit = false;
            this.butMinimize.Location = new System.Drawing.Point(1855, 2);
            this.butMinimize.Name = "butMinimize";
            this.butMinimize.Size = new System.Drawing.Size(22, 22);
            this.butMinimize.TabIndex = 148;
            this.butMinimize.UseVisualStyleBackColor = false;
            this.butMinimize.Click += new System.EventHandler(this.butMinimize_Click);
            // 
            // butMaximize
            // 
            this.butMaximize.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.butMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMaximize.BackColor = System.Drawing.Color.Black;
            this.butMaximize.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            this.butMaximize.BtnStyle = LanroNo.enumType.XPStyle.Resizable;
            this.butMaximize.ColorPerimeter = System.Drawing.Color.Empty;
            this.butMaximize.CornerRadius = 4F;
            this.butMaximize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butMaximize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butMaximize.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.butMaximize.Image = ((System.Drawing.Image)(resources.GetObject("butMaximize.Image")));
            this.butMaximize.IsLit = false;
            this.butMaximize.Location = new System.Drawing.Point(1880, 2);
            this.butMaximize.Name = "butMaximize";
            this.butMaximize.Size = new System.Drawing.Size(22, 22);
            this.butMaximize.TabIndex = 147;
            this.butMaximize.UseVisualStyleBackColor = false;
            this.butMaximize.Click += new System.EventHandler(this.butMaximize_Click);
            // 
            // gph
            // 
            this.gph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            this.gph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gph.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gph.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(130)))));
            this.gph.Location = new System.Drawing.Point(0, 0);
            this.gph.Name = "gph";
            this.gph.Size = new System.Drawing.Size(1904, 896);
            this.gph.TabIndex = 0;
            // 
            // FormGraphs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            this.ClientSize = new System.Drawing.Size(1904, 896);
            this.Controls.Add(this.panelResizeLR);
            this.Controls.Add(this.butMinimize);
            this.Controls.Add(this.butMaximize);
            this.Controls.Add(this.panelFormMove);
            this.Controls.Add(this.gph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormGraphs";
            this.Text = "FormGraphs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGraphs_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public CtrlGraphs gph;
        private System.Windows.Forms.Panel panelFormMove;
        private LanroNo.Button butMaximize;
        private LanroNo.Button butMinimize;
        private System.Windows.Forms.Panel panelResizeLR;
    }
}
