// Stand-in for DirectX AudioVideoPlayback: nothing is decoded; playing a video shows its file name in the owner control.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.DirectX.AudioVideoPlayback {
	public enum SeekPositionFlags {
		AbsolutePositioning
	}

	public class Video:IDisposable {
		private string _FileName;
		private Control _Owner;
		private Size _Size;
		private Label _Label;
		private bool _IsPlaying;
		private double _CurrentPosition;

		///<summary>The file is not opened; the caller checks that it exists.</summary>
		public Video(string fileName,bool autoRun) {
			_FileName=fileName;
			if(autoRun) {
				Play();
			}
		}

		///<summary>Nothing plays, so the video never reaches its end and this is never raised.</summary>
#pragma warning disable 67
		public event EventHandler Ending;
#pragma warning restore 67

		///<summary>The control the video shows in.</summary>
		public Control Owner {
			get {
				return _Owner;
			}
			set {
				RemoveLabel();
				_Owner=value;
				if(_IsPlaying) {
					ShowLabel();
				}
			}
		}

		///<summary>Stored; the label fills the owner whatever its size.</summary>
		public Size Size {
			get {
				return _Size;
			}
			set {
				_Size=value;
			}
		}

		public void Play() {
			_IsPlaying=true;
			ShowLabel();
		}

		public void SeekCurrentPosition(double position,SeekPositionFlags flags) {
			_CurrentPosition=position;
		}

		public void Dispose() {
			_IsPlaying=false;
			RemoveLabel();
		}

		private void ShowLabel() {
			if(_Owner==null || _Owner.IsDisposed) {
				return;
			}
			if(_Label==null) {
				_Label=new Label();
				_Label.Dock=DockStyle.Fill;
				_Label.TextAlign=ContentAlignment.MiddleCenter;
				_Label.ForeColor=Color.White;
				_Label.BackColor=Color.Transparent;
				_Label.Text="Video: "+Path.GetFileName(_FileName.Replace('\\','/'));
			}
			if(_Label.Parent!=_Owner) {
				_Owner.Controls.Add(_Label);
			}
		}

		private void RemoveLabel() {
			if(_Label!=null && _Label.Parent!=null) {
				_Label.Parent.Controls.Remove(_Label);
			}
		}
	}
}
