namespace SybetraPerfusionMonitor {
    partial class FormRPM {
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
            this.sliderRPM = new LanroNo.Slider();
            this.butOK = new LanroNo.Button();
            this.butCancel = new LanroNo.Button();
            this.textRPM = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // sliderRPM
            // 
            this.sliderRPM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sliderRPM.InteractionMode = LanroNo.SliderInteractionMode.Drag;
            this.sliderRPM.Location = new System.Drawing.Point(4, 3);
            this.sliderRPM.MajorTickInterval = 100D;
            this.sliderRPM.MinorTickInterval = 10D;
            this.sliderRPM.Name = "sliderRPM";
            this.sliderRPM.RangeMaximum = 600D;
            this.sliderRPM.ShowSetupArea = false;
            this.sliderRPM.Size = new System.Drawing.Size(37, 275);
            this.sliderRPM.TabIndex = 56;
            this.sliderRPM.SliderChangeCommitted += new System.EventHandler(this.sliderRPM_SliderChangeCommitted);
            // 
            // butOK
            // 
            this.butOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butOK.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            this.butOK.BtnStyle = LanroNo.enumType.XPStyle.Resizable;
            this.butOK.CornerRadius = 4F;
            this.butOK.IsLit = false;
            this.butOK.Location = new System.Drawing.Point(0, 306);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(45, 23);
            this.butOK.TabIndex = 44;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butCancel.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
            this.butCancel.BtnStyle = LanroNo.enumType.XPStyle.Resizable;
            this.butCancel.CornerRadius = 4F;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.IsLit = false;
            this.butCancel.Location = new System.Drawing.Point(0, 332);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(45, 23);
            this.butCancel.TabIndex = 43;
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // textRPM
            // 
            this.textRPM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textRPM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.textRPM.Location = new System.Drawing.Point(0, 283);
            this.textRPM.Name = "textRPM";
            this.textRPM.Size = new System.Drawing.Size(45, 20);
            this.textRPM.TabIndex = 144;
            this.textRPM.Text = "0";
            this.textRPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textRPM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textRPM_KeyPress);
            this.textRPM.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textRPM_KeyUp);
            // 
            // FormRPM
            // 
            this.AcceptButton = this.butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(44, 356);
            this.ControlBox = false;
            this.Controls.Add(this.textRPM);
            this.Controls.Add(this.sliderRPM);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRPM";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RPM";
            this.Load += new System.EventHandler(this.FormRPM_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormRPM_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LanroNo.Button butCancel;
        private LanroNo.Button butOK;
        private System.Windows.Forms.TextBox textRPM;
        private LanroNo.Slider sliderRPM;
    }
}
