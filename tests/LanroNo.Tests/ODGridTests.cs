/*
 * Builds an ODGrid with the same layout as the startup grid and turns cell positions into pixel
 * points. It then checks that double-clicks report the right row and column, scrolled or not.
 * Clicks on the title, the headings or empty space must raise no CellDoubleClick. Each test calls
 * EndUpdate after FillGrid and before clicking.
 */
using System.Drawing;
using System.Windows.Forms;
using LanroNo;
using Xunit;

namespace LanroNo.Tests {
	public class ODGridTests {
		private class TestGrid:ODGrid {
			public void DoubleClickAt(int x,int y) {
				OnMouseDoubleClick(new MouseEventArgs(MouseButtons.Left,2,x,y,0));
			}
		}

		/// <summary>
		/// These widths sum to 605, so on the 678-wide grid the point x=640 lies right of the last
		/// column.
		/// </summary>
		private static readonly int[] _widths={ 45,45,45,90,50,35,85,75,35,100 };

		///<summary>As FormStartup.FillGrid: ten columns, then per module a grey spacer row (Tag -1) and its channel rows.</summary>
		private static TestGrid FillGrid(int modules,int channelsPerModule) {
			TestGrid grid=new TestGrid();
			grid.Size=new Size(678,426);
			grid.BeginUpdate();
			string[] headings={ "Chassis","Module","Model","ModComment","Present","Chan","Type","IndexKey","","Displayed Name" };
			for(int c=0;c<10;c++) {
				grid.Columns.Add(new ODGridColumn(headings[c],_widths[c]));
			}
			for(int m=0;m<modules;m++) {
				ODGridRow row=new ODGridRow();
				for(int c=0;c<10;c++) {
					row.Cells.Add("");
				}
				row.ColorBackG=Color.LightGray;
				row.Tag=-1;
				grid.Rows.Add(row);
				for(int ch=0;ch<channelsPerModule;ch++) {
					row=new ODGridRow();
					for(int c=0;c<8;c++) {
						row.Cells.Add("ai"+ch);
					}
					row.Cells.Add(new ODGridCell(""));
					ODGridCell cell=new ODGridCell("————");
					cell.ColorText=Color.Red;
					cell.ColorBackG=Color.FromArgb(5,10,30);
					row.Cells.Add(cell);
					// Channel rows are numbered across modules without counting the spacers. With
					// three channels per module, module 1's ai0 gets Tag 3.
					row.Tag=m*channelsPerModule+ch;
					grid.Rows.Add(row);
				}
			}
			return grid;
		}

		private static int RowY(ODGrid grid,int r) {
			// Assumes rows start 36 pixels down and are Font.Height+3 high. The +2 lands inside
			// the row, and ScrollValue moves it with the scroll. For example, with a Font.Height
			// of 13 and no scroll, row 5 gives 36+5*16+2=118.
			return 36+r*(grid.Font.Height+3)-grid.ScrollValue+2;
		}

		private static int ColX(int c) {
			int x=0;
			for(int i=0;i<c;i++) {
				x+=_widths[i];
			}
			// The +5 lands just inside the cell. For example, ColX(9)=505+5=510.
			return x+5;
		}

		[Fact]
		public void DoubleClickCell_GivesRowAndColumn() {
			TestGrid grid=FillGrid(2,3);
			grid.EndUpdate(false);
			ODGridClickEventArgs args=null;
			grid.CellDoubleClick+=(sender,e) => args=e;
			grid.DoubleClickAt(ColX(9),RowY(grid,5));
			Assert.Equal(5,args.Row);
			Assert.Equal(9,args.Col);
			// With two modules of three channels, row 4 is module 1's spacer and row 5 is its ai0.
			Assert.Equal(1*3+0,grid.Rows[args.Row].Tag);
			grid.DoubleClickAt(ColX(3),RowY(grid,4));
			// args now holds the second double-click, on row 4.
			Assert.Equal(-1,grid.Rows[args.Row].Tag);//spacer
			Assert.Equal(3,args.Col);
		}

		///<summary>Rows past the height scroll; at the end the last row is at the bottom.</summary>
		[Fact]
		public void DoubleClickCell_Scrolled_CountsScroll() {
			TestGrid grid=FillGrid(4,8);//36 rows
			grid.EndUpdate(true);
			Assert.True(grid.ScrollValue>0);
			ODGridClickEventArgs args=null;
			grid.CellDoubleClick+=(sender,e) => args=e;
			grid.DoubleClickAt(ColX(0),RowY(grid,35));
			Assert.Equal(35,args.Row);
		}

		[Theory]
		[InlineData(100,5)]//title
		[InlineData(100,28)]//headings
		[InlineData(640,60)]//right of the last column
		[InlineData(100,300)]//below the last row
		public void DoubleClickOutsideCells_RaisesNothing(int x,int y) {
			TestGrid grid=FillGrid(2,3);
			grid.EndUpdate(false);
			bool isRaised=false;
			grid.CellDoubleClick+=(sender,e) => isRaised=true;
			grid.DoubleClickAt(x,y);
			Assert.False(isRaised);
		}
	}
}
