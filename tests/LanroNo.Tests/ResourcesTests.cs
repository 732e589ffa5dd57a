/*
 * Loads the program's embedded resources through a ResourceManager on the Slider assembly, and
 * checks that the gear is a Bitmap and that each alert sound is a stream.
 */
using System.Drawing;
using System.IO;
using System.Resources;
using Xunit;

namespace LanroNo.Tests {
	public class ResourcesTests {
		///<summary>The gear image, and one WAV stream per SliderSound that PlayAlerts can pick.</summary>
		[Fact]
		public void Resources_LoadGearBitmapAndAlertSounds() {
			ResourceManager resourceManager=new ResourceManager("LanroNo.Properties.Resources",typeof(Slider).Assembly);
			Assert.IsType<Bitmap>(resourceManager.GetObject("gear2"));
			foreach(string name in new[] { "TempHigh","TempLow","PressureHigh","PressureLow" }) {
				using(Stream stream=resourceManager.GetStream(name)) {
					Assert.NotNull(stream);
					byte[] header=new byte[4];
					// A WAV stream starts with the four-byte RIFF chunk id, and one Read is
					// expected to fill all four bytes.
					stream.Read(header,0,4);
					Assert.Equal("RIFF",System.Text.Encoding.ASCII.GetString(header));
				}
			}
		}
	}
}
