using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace LanroNo
{
	///<summary>New cells to not already have text string. All visible texts should be set elsewhere.</summary>
	public class ODGridCell{
		private string text;
		///<summary>Optional.</summary>
		private Color colorText;
		///<summary>YN.Unknown by default.</summary>
		private YN bold;
		///<summary>The background color of the cell. Optional.</summary>
		private Color colorBackG;

		public ODGridCell() {
			text="";
			colorText=Color.Empty;
			bold=YN.Unknown;
			colorBackG=Color.Empty;
		}

		///<summary>Constructor</summary>
		public ODGridCell(string myText) {
			// colorBackG keeps its field default, which equals Color.Empty. myText is stored as
			// given, even null, while the default constructor uses an empty string.
			text=myText;
			colorText=Color.Empty;
			bold=YN.Unknown;
		}

		///<summary>The text to be displayed in this cell.</summary>
		public string Text {
			get{ return text; }
			set{ text=value; }
		}

		///<summary>Used to set font color on the fly.</summary>
		public System.Drawing.Color ColorText {
			get { return colorText; }
			set { colorText=value; }
		}

		///<summary>Unknown by default. Set to Yes or No as needed.</summary>
		public YN Bold {
			get { return bold; }
			set { bold=value; }
		}

		///<summary>Set the cell's background color.</summary>
		public Color ColorBackG {
			get { return colorBackG; }
			set { colorBackG=value; }
		}



	}//end class Cell

	
	public class ODGridCellList:List<ODGridCell>
	{
		///<summary>Adds from the string provided.</summary>
		public void Add(string value){
			// The new cell gets empty colors and Unknown bold.
			base.Add(new ODGridCell(value));
		}
	}


}//end namespace
