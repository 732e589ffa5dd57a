/*
 * Shows the perfusion diagram built by DiagramAnimations and two looping videos in overlaid
 * panels. Load sizes the picture box, loads the animation data, builds the bitmap and then starts
 * the videos. If either video file is missing, a message is shown and neither video is created,
 * which Dispose allows for. Both videos play at once, but only the no-flow panel starts visible;
 * each one restarts from zero when it ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanroNo;
using Microsoft.DirectX.AudioVideoPlayback;

namespace SybetraPerfusionMonitor  {
	public class FormGraphicalEyeCandy : System.Windows.Forms.Form  {
      private Video _VideoNoflow;
      private Video _VideoFlow;
      private string _FilenameVideoFlow;
      private string _FilenameVideoNoflow;
      public PictureBox pictureBoxDiagram;
      public Panel panelVideoFlow;
      public Panel panelVideoNoflow;
      private System.ComponentModel.IContainer components = null;

		public FormGraphicalEyeCandy() {
			InitializeComponent();
		}

      private void FormGraphicalEyeCandy_Load(object sender, EventArgs e) {
         pictureBoxDiagram.Width=SybetraPerfusionMonitor.Properties.Resources.Diagram.Width;
         panelVideoFlow.BackColor=Color.Black;
         DiagramAnimations.LoadFromFiles();
         FillDiagram();
         InitializeVideo();
      }

      /// <summary>
      /// Can be called again to redraw; the old bitmap is disposed first, so repeated calls do not
      /// pile up images.
      /// </summary>
      public void FillDiagram() {
         if(pictureBoxDiagram.Image!=null) {
            pictureBoxDiagram.Image.Dispose();
         }
         pictureBoxDiagram.Image=DiagramAnimations.ConstructBitmap();
      }

      /// <summary>
      /// Both files are checked before any Video is built, so either both fields are set or neither
      /// is.
      /// </summary>
      private void InitializeVideo() {
         //recognize this path is different from the one for data files
         _FilenameVideoNoflow = Application.StartupPath + "\\bodyNoflow.wmv";
			if(!System.IO.File.Exists(_FilenameVideoNoflow)){
				MessageBox.Show("File does not exist: "+_FilenameVideoNoflow);
				return;
			}
			_FilenameVideoFlow = Application.StartupPath + "\\bodyFlow.wmv";
			if(!System.IO.File.Exists(_FilenameVideoFlow)){
				MessageBox.Show("File does not exist: "+_FilenameVideoFlow);
				return;
			}
         _VideoNoflow = new Video(_FilenameVideoNoflow,false);
         // The no-flow panel's designer size sets the size of both videos and of both panels, so
         // the two overlap exactly at the same location.
         int height=panelVideoNoflow.Height;
         int width=panelVideoNoflow.Width;
         _VideoNoflow.Owner = panelVideoNoflow;
         _VideoNoflow.Size = new Size(width,height);
         panelVideoNoflow.Size=_VideoNoflow.Size;
         _VideoNoflow.Ending += new EventHandler(_VideoNoflow_Ending);

         panelVideoFlow.Size=new Size(width,height);
         _VideoFlow = new Video(_FilenameVideoFlow,false);
         _VideoFlow.Size=new Size(width,height);
         _VideoFlow.Owner = panelVideoFlow;
         _VideoFlow.Size = new Size(width,height);
         panelVideoFlow.Size=new Size(width,height);
         _VideoFlow.Ending += new EventHandler(_VideoFlow_Ending);

         // The flow panel is hidden, but its video still plays, so showing the panel later needs
         // no restart.
         panelVideoFlow.Visible=false;
         _VideoNoflow.Play();
         _VideoFlow.Play();
      }

      /// <summary>
      /// Seeking back to the start and playing again loops the clip without end.
      /// </summary>
      private void _VideoNoflow_Ending(object sender, EventArgs e) {
         _VideoNoflow.SeekCurrentPosition(0.0,Microsoft.DirectX.AudioVideoPlayback.SeekPositionFlags.AbsolutePositioning);
         _VideoNoflow.Play();
      }

      private void _VideoFlow_Ending(object sender, EventArgs e) {
         _VideoFlow.SeekCurrentPosition(0.0,Microsoft.DirectX.AudioVideoPlayback.SeekPositionFlags.AbsolutePositioning);
         _VideoFlow.Play();
      }

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         // Both are null when a video file was missing.
         if (disposing && _VideoNoflow != null) {
            _VideoNoflow.Dispose();
            _VideoFlow.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         this.panelVideoFlow = new System.Windows.Forms.Panel();
         this.panelVideoNoflow = new System.Windows.Forms.Panel();
         this.pictureBoxDiagram = new System.Windows.Forms.PictureBox();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiagram)).BeginInit();
         this.SuspendLayout();
         // 
         // panelVideoFlow
         // 
         this.panelVideoFlow.BackColor = System.Drawing.Color.DimGray;
         this.panelVideoFlow.Location = new System.Drawing.Point(750, 82);
         this.panelVideoFlow.Name = "panelVideoFlow";
         this.panelVideoFlow.Size = new System.Drawing.Size(205, 258);
         this.panelVideoFlow.TabIndex = 145;
         // 
         // panelVideoNoflow
         // 
         this.panelVideoNoflow.BackColor = System.Drawing.Color.Black;
         this.panelVideoNoflow.Location = new System.Drawing.Point(750, 82);
         this.panelVideoNoflow.Name = "panelVideoNoflow";
         this.panelVideoNoflow.Size = new System.Drawing.Size(657, 906);
         this.panelVideoNoflow.TabIndex = 146;
         // 
         // pictureBoxDiagram
         // 
         this.pictureBoxDiagram.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
         this.pictureBoxDiagram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
         this.pictureBoxDiagram.Image = global::SybetraPerfusionMonitor.Properties.Resources.Diagram;
         this.pictureBoxDiagram.Location = new System.Drawing.Point(15, 6);
         this.pictureBoxDiagram.Name = "pictureBoxDiagram";
         this.pictureBoxDiagram.Size = new System.Drawing.Size(1251, 1010);
         this.pictureBoxDiagram.TabIndex = 147;
         this.pictureBoxDiagram.TabStop = false;
         // 
         // FormGraphicalEyeCandy
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.Color.Black;
         this.ClientSize = new System.Drawing.Size(1900, 1021);
         this.Controls.Add(this.panelVideoFlow);
         this.Controls.Add(this.panelVideoNoflow);
         this.Controls.Add(this.pictureBoxDiagram);
         this.Name = "FormGraphicalEyeCandy";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Perfusion Monitor";
         this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
         this.Load += new System.EventHandler(this.FormGraphicalEyeCandy_Load);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiagram)).EndInit();
         this.ResumeLayout(false);

		}
	}
}
