// Replacement for BumpKit's GifEncoder: writes an animated, looping GIF89a, letting System.Drawing encode each frame as a GIF and copying its color table and image data.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace BumpKit {
	///<summary>Frames are written to the stream as they are added; Dispose writes the trailer and leaves the stream open. The canvas takes the size of the first frame and every frame is placed at its top left.</summary>
	public class GifEncoder:IDisposable {
		private Stream _Stream;
		private bool _IsHeaderWritten;
		private bool _IsDisposed;

		public GifEncoder(Stream stream) {
			_Stream=stream;
			FrameDelay=TimeSpan.FromMilliseconds(100);
		}

		///<summary>How long each frame added after this is set shows, stored in hundredths of a second.</summary>
		public TimeSpan FrameDelay { get; set; }

		public void AddFrame(Image image) {
			if(_IsDisposed) {
				throw new ObjectDisposedException("GifEncoder");
			}
			byte[] gif;
			using(MemoryStream ms=new MemoryStream()) {
				image.Save(ms,ImageFormat.Gif);
				gif=ms.ToArray();
			}
			if(!_IsHeaderWritten) {
				WriteHeader(image.Width,image.Height);
				_IsHeaderWritten=true;
			}
			WriteFrame(gif);
		}

		public void Dispose() {
			if(_IsDisposed) {
				return;
			}
			_IsDisposed=true;
			if(_IsHeaderWritten) {
				_Stream.WriteByte(0x3B);//trailer
				_Stream.Flush();
			}
		}

		///<summary>Header, logical screen descriptor without a global color table, and the NETSCAPE2.0 extension that loops forever.</summary>
		private void WriteHeader(int width,int height) {
			Write(Encoding.ASCII.GetBytes("GIF89a"));
			WriteShort(width);
			WriteShort(height);
			Write(new byte[] { 0x70,0,0 });//8 bit color resolution, no global table; background index; aspect ratio
			Write(new byte[] { 0x21,0xFF,0x0B });
			Write(Encoding.ASCII.GetBytes("NETSCAPE2.0"));
			Write(new byte[] { 0x03,0x01,0,0,0 });//loop count 0 = forever, then block terminator
		}

		///<summary>Copies the first image of a single-frame GIF: its transparency (if any) into a new graphic control extension with the delay, its color table as a local one, and its LZW data.</summary>
		private void WriteFrame(byte[] gif) {
			if(gif.Length<13 || Encoding.ASCII.GetString(gif,0,3)!="GIF") {
				throw new InvalidDataException("The image could not be encoded as a GIF.");
			}
			byte[] colorTable=null;
			int colorTableBits=0;
			byte packedScreen=gif[10];
			int pos=13;
			if((packedScreen & 0x80)!=0) {
				colorTableBits=packedScreen & 0x07;
				colorTable=Copy(gif,pos,3<<(colorTableBits+1));
				pos+=colorTable.Length;
			}
			bool hasTransparency=false;
			byte transparentIndex=0;
			while(pos<gif.Length && gif[pos]==0x21) {//extensions before the image
				if(gif[pos+1]==0xF9 && (gif[pos+3] & 0x01)!=0) {
					hasTransparency=true;
					transparentIndex=gif[pos+6];
				}
				pos+=2;
				pos=SkipSubBlocks(gif,pos);
			}
			if(pos>=gif.Length || gif[pos]!=0x2C) {
				throw new InvalidDataException("The encoded GIF holds no image.");
			}
			byte packedImage=gif[pos+9];
			byte[] descriptor=Copy(gif,pos+1,8);//left, top, width, height
			pos+=10;
			if((packedImage & 0x80)!=0) {
				colorTableBits=packedImage & 0x07;
				colorTable=Copy(gif,pos,3<<(colorTableBits+1));
				pos+=colorTable.Length;
			}
			if(colorTable==null) {
				throw new InvalidDataException("The encoded GIF has no color table.");
			}
			int start=pos;
			pos=SkipSubBlocks(gif,pos+1);//LZW minimum code size, then the data sub-blocks
			byte[] imageData=Copy(gif,start,pos-start);
			int delay=(int)Math.Round(FrameDelay.TotalMilliseconds/10);
			delay=Math.Max(0,Math.Min(ushort.MaxValue,delay));
			//Graphic control extension: disposal "leave in place", transparency flag, delay, transparent index.
			Write(new byte[] { 0x21,0xF9,0x04,(byte)(0x04|(hasTransparency ? 1 : 0)) });
			WriteShort(delay);
			Write(new byte[] { transparentIndex,0 });
			_Stream.WriteByte(0x2C);
			Write(descriptor);
			_Stream.WriteByte((byte)(0x80|(packedImage & 0x40)|colorTableBits));//local color table, interlace as encoded
			Write(colorTable);
			Write(imageData);
		}

		///<summary>pos is at the first sub-block's length byte; returns the position after the terminator.</summary>
		private static int SkipSubBlocks(byte[] gif,int pos) {
			while(pos<gif.Length && gif[pos]!=0) {
				pos+=gif[pos]+1;
			}
			if(pos>=gif.Length) {
				throw new InvalidDataException("The encoded GIF ends early.");
			}
			return pos+1;
		}

		private static byte[] Copy(byte[] source,int index,int length) {
			if(index+length>source.Length) {
				throw new InvalidDataException("The encoded GIF ends early.");
			}
			byte[] bytes=new byte[length];
			Array.Copy(source,index,bytes,0,length);
			return bytes;
		}

		private void Write(byte[] bytes) {
			_Stream.Write(bytes,0,bytes.Length);
		}

		private void WriteShort(int value) {
			_Stream.WriteByte((byte)(value & 0xFF));
			_Stream.WriteByte((byte)((value>>8) & 0xFF));
		}
	}
}
