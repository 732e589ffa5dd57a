using System;

namespace LanroNo {
	///<summary>Holds information regarding any mouse click event on the ODGrid.</summary>
	public class ODGridClickEventArgs:EventArgs {
		///<summary>The event args related to mouse clicking of the ODGrid control.</summary>
		public ODGridClickEventArgs(int col,int row,int x,int y) {
			Col=col;
			// Row is -1 for a header click, so check it before using it as a row index. The fields
			// are public, so a handler can change them, and later handlers of the same event see
			// the change.
			Row=row; //if clicking on the column header row, this will be -1
			XPos=x;
			YPos=y;
		}

		///<summary>Represents what column the user clicked on.</summary>
		public int Col;
		///<summary>Represents what row the user clicked on.</summary>
		public int Row;
		///<summary>Represents the click position relative to the control in the X direction.</summary>
		public int XPos;
		///<summary>Represents the click position relative to the control in the Y direction.</summary>
		public int YPos;
	}//end class GridClickEventArgs

	///<summary>Delegate method for ODGridClickEvents.</summary>
	public delegate void ODGridClickEventHandler(object sender,ODGridClickEventArgs e);

}//end namespace
