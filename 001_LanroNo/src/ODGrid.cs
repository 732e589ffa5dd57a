using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanroNo{
	///<summary>A plain grid of text cells under a title bar and a row of column headings. Rows have a fixed height taken from the font, and a vertical scrollbar shows when they overflow.</summary>
	public class ODGrid:Control {
		///<summary>Height of the title bar.</summary>
		private const int _hTitle=20;
		///<summary>Height of the row of column headings.</summary>
		private const int _hHeader=16;
		///<summary>Space between a cell's left edge and its text.</summary>
		private const int _wTextPadding=2;
		private string _title="";
		private bool _hScrollVisible;
		private GridSelectionMode _selectionMode=GridSelectionMode.One;
		private string _translationName;
		private List<ODGridColumn> _columns;
		private List<ODGridRow> _rows;
		///<summary>True between BeginUpdate and EndUpdate. Rows are not painted meanwhile.</summary>
		private bool _isUpdating;
		///<summary>Height of every row, from the font.</summary>
		private int _hRow;
		///<summary>True when the rows are taller than the space below the headings.</summary>
		private bool _isScrollNeeded;
		private VScrollBar _vScroll;

		///<summary>Occurs when a cell of a row is double-clicked. Not on the title, the headings or the empty space after the last row or column.</summary>
		[Category("Action"),Description("Occurs when a cell of a row is double-clicked.")]
		public event ODGridClickEventHandler CellDoubleClick=null;

		public ODGrid() {
			_columns=new List<ODGridColumn>();
			_rows=new List<ODGridRow>();
			BackColor=Color.White;
			ForeColor=Color.Black;
			_hRow=Font.Height+3;
			_vScroll=new VScrollBar();
			_vScroll.Visible=false;
			_vScroll.ValueChanged+=new EventHandler(vScroll_ValueChanged);
			Controls.Add(_vScroll);
			DoubleBuffered=true;
			SetStyle(ControlStyles.ResizeRedraw,true);
		}

		protected override Size DefaultSize {
			get {
				return new Size(300,200);
			}
		}

		///<summary>The text drawn in the title bar.</summary>
		[Category("Appearance"),Description("The text drawn in the title bar."),DefaultValue("")]
		public string Title {
			get {
				return _title;
			}
			set {
				_title=value;
				Invalidate();
			}
		}

		///<summary>Kept for the designer. No horizontal scrollbar is drawn; columns past the right edge are cut off.</summary>
		[Category("Behavior"),DefaultValue(false)]
		public bool HScrollVisible {
			get {
				return _hScrollVisible;
			}
			set {
				_hScrollVisible=value;
			}
		}

		///<summary>The vertical scroll position in pixels. 0 when the rows fit.</summary>
		[Category("Behavior"),DefaultValue(0)]
		public int ScrollValue {
			get {
				if(!_isScrollNeeded) {
					return 0;
				}
				return _vScroll.Value;
			}
			set {
				if(!_isScrollNeeded) {
					return;
				}
				int max=Math.Max(0,_vScroll.Maximum-_vScroll.LargeChange+1);
				_vScroll.Value=Math.Max(0,Math.Min(value,max));
			}
		}

		///<summary>Kept for the designer. The grid does not select or highlight rows in any mode; None is the mode used.</summary>
		[Category("Behavior"),DefaultValue(GridSelectionMode.One)]
		public GridSelectionMode SelectionMode {
			get {
				return _selectionMode;
			}
			set {
				_selectionMode=value;
			}
		}

		///<summary>Set by the designer. Not used.</summary>
		[Category("Misc"),DefaultValue(null)]
		public string TranslationName {
			get {
				return _translationName;
			}
			set {
				_translationName=value;
			}
		}

		///<summary>The columns, left to right.</summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<ODGridColumn> Columns {
			get {
				return _columns;
			}
		}

		///<summary>The rows, top to bottom. Call BeginUpdate before changing them and EndUpdate after.</summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<ODGridRow> Rows {
			get {
				return _rows;
			}
		}

		///<summary>Stops painting rows until EndUpdate.</summary>
		public void BeginUpdate() {
			_isUpdating=true;
		}

		///<summary>Lays the rows out again and repaints. The scroll position is kept where it still fits, or moved to the last row if scrollToEnd.</summary>
		public void EndUpdate(bool scrollToEnd) {
			_isUpdating=false;
			LayoutRows();
			if(scrollToEnd) {
				ScrollValue=int.MaxValue;
			}
			Invalidate();
		}

		///<summary>Sets the row height from the font and shows, sizes or hides the scrollbar.</summary>
		private void LayoutRows() {
			if(_rows==null) {//while the base constructor runs
				return;
			}
			_hRow=Font.Height+3;
			int hVisible=Math.Max(1,Height-_hTitle-_hHeader-1);
			int hAllRows=_rows.Count*_hRow;
			int oldValue=ScrollValue;
			_isScrollNeeded=(hAllRows>hVisible);
			if(!_isScrollNeeded) {
				_vScroll.Visible=false;
				_vScroll.Value=0;
				return;
			}
			_vScroll.Bounds=new Rectangle(Width-1-_vScroll.Width,_hTitle+_hHeader,_vScroll.Width,hVisible);
			_vScroll.Minimum=0;
			_vScroll.Value=0;
			_vScroll.Maximum=hAllRows-1;
			_vScroll.LargeChange=hVisible;
			_vScroll.SmallChange=_hRow;
			ScrollValue=oldValue;
			_vScroll.Visible=true;
		}

		///<summary>The index of the row at y in control coordinates, or -1 on the title, the headings or below the last row.</summary>
		private int RowAt(int y) {
			if(y<_hTitle+_hHeader || y>=Height) {
				return -1;
			}
			int row=(y-_hTitle-_hHeader+ScrollValue)/_hRow;
			if(row>=_rows.Count) {
				return -1;
			}
			return row;
		}

		///<summary>The index of the column at x in control coordinates, or -1 to the right of the last column.</summary>
		private int ColAt(int x) {
			if(x<0) {
				return -1;
			}
			int left=0;
			for(int i=0;i<_columns.Count;i++) {
				if(x<left+_columns[i].ColWidth) {
					return i;
				}
				left+=_columns[i].ColWidth;
			}
			return -1;
		}

		///<summary>Width available to the columns, without the scrollbar.</summary>
		private int WidthRows() {
			if(_isScrollNeeded) {
				return Width-1-_vScroll.Width;
			}
			return Width-1;
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e) {
			base.OnMouseDoubleClick(e);
			if(e.X>=WidthRows()) {
				return;
			}
			int row=RowAt(e.Y);
			int col=ColAt(e.X);
			if(row==-1 || col==-1) {
				return;
			}
			if(CellDoubleClick!=null) {
				CellDoubleClick(this,new ODGridClickEventArgs(col,row,e.X,e.Y));
			}
		}

		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			LayoutRows();
			Invalidate();
		}

		private void vScroll_ValueChanged(object sender,EventArgs e) {
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs pe) {
			Graphics g=pe.Graphics;
			int wRows=WidthRows();
			using(SolidBrush brushBack=new SolidBrush(BackColor)) {
				g.FillRectangle(brushBack,0,0,Width,Height);
			}
			//title
			using(Font fontTitle=new Font(Font.FontFamily,10f,FontStyle.Bold))
			using(StringFormat format=new StringFormat())
			using(SolidBrush brushTitle=new SolidBrush(Color.FromArgb(70,90,130))) {
				format.Alignment=StringAlignment.Center;
				format.LineAlignment=StringAlignment.Center;
				format.FormatFlags=StringFormatFlags.NoWrap;
				g.FillRectangle(brushTitle,0,0,Width,_hTitle);
				g.DrawString(_title,fontTitle,Brushes.White,new RectangleF(0,0,Width,_hTitle),format);
			}
			//headings
			using(StringFormat format=new StringFormat())
			using(SolidBrush brushHeader=new SolidBrush(Color.FromArgb(223,228,236))) {
				format.Alignment=StringAlignment.Center;
				format.LineAlignment=StringAlignment.Center;
				format.FormatFlags=StringFormatFlags.NoWrap;
				format.Trimming=StringTrimming.EllipsisCharacter;
				g.FillRectangle(brushHeader,0,_hTitle,Width,_hHeader);
				int left=0;
				for(int i=0;i<_columns.Count;i++) {
					g.DrawString(_columns[i].Heading,Font,Brushes.Black,new RectangleF(left,_hTitle,_columns[i].ColWidth,_hHeader),format);
					left+=_columns[i].ColWidth;
					g.DrawLine(Pens.Gray,left-1,_hTitle,left-1,_hTitle+_hHeader-1);
				}
				g.DrawLine(Pens.Gray,0,_hTitle+_hHeader-1,Width,_hTitle+_hHeader-1);
			}
			//rows
			if(!_isUpdating) {
				g.SetClip(new Rectangle(0,_hTitle+_hHeader,wRows,Height-_hTitle-_hHeader));
				using(Font fontBold=new Font(Font,FontStyle.Bold))
				using(StringFormat format=new StringFormat())
				using(SolidBrush brush=new SolidBrush(Color.Black)) {
					format.LineAlignment=StringAlignment.Center;
					format.FormatFlags=StringFormatFlags.NoWrap;
					format.Trimming=StringTrimming.EllipsisCharacter;
					int top=_hTitle+_hHeader-ScrollValue;
					for(int r=0;r<_rows.Count;r++,top+=_hRow) {
						if(top+_hRow<_hTitle+_hHeader) {
							continue;
						}
						if(top>Height) {
							break;
						}
						ODGridRow row=_rows[r];
						int left=0;
						for(int c=0;c<_columns.Count;c++) {
							Rectangle rectCell=new Rectangle(left,top,_columns[c].ColWidth,_hRow);
							left+=_columns[c].ColWidth;
							ODGridCell cell=null;
							if(c<row.Cells.Count) {
								cell=row.Cells[c];
							}
							brush.Color=row.ColorBackG;
							if(cell!=null && cell.ColorBackG!=Color.Empty) {
								brush.Color=cell.ColorBackG;
							}
							g.FillRectangle(brush,rectCell);
							g.DrawLine(Pens.LightGray,rectCell.Right-1,top,rectCell.Right-1,top+_hRow-1);
							if(cell==null || string.IsNullOrEmpty(cell.Text)) {
								continue;
							}
							brush.Color=ForeColor;
							if(cell.ColorText!=Color.Empty) {
								brush.Color=cell.ColorText;
							}
							RectangleF rectText=new RectangleF(rectCell.X+_wTextPadding,rectCell.Y,rectCell.Width-_wTextPadding,rectCell.Height);
							g.DrawString(cell.Text,cell.Bold==YN.Yes?fontBold:Font,brush,rectText,format);
						}
						g.DrawLine(Pens.LightGray,0,top+_hRow-1,left-1,top+_hRow-1);
					}
				}
				g.ResetClip();
			}
			g.DrawRectangle(Pens.DimGray,0,0,Width-1,Height-1);
		}
	}

	///<summary>A column of an ODGrid: its heading and width.</summary>
	public class ODGridColumn {
		private string _heading;
		private int _colWidth;

		///<summary>Constructor.</summary>
		public ODGridColumn(string heading,int colWidth) {
			_heading=heading;
			_colWidth=colWidth;
		}

		///<summary>The text drawn in the column's heading.</summary>
		public string Heading {
			get {
				return _heading;
			}
			set {
				_heading=value;
			}
		}

		///<summary>Width of the column in pixels.</summary>
		public int ColWidth {
			get {
				return _colWidth;
			}
			set {
				_colWidth=value;
			}
		}
	}

	///<summary>A row of an ODGrid: one cell per column.</summary>
	public class ODGridRow {
		private ODGridCellList _cells;
		private Color _colorBackG;
		private object _tag;

		///<summary>Constructor.</summary>
		public ODGridRow() {
			_cells=new ODGridCellList();
			_colorBackG=Color.White;
		}

		///<summary>The cells, left to right.</summary>
		public ODGridCellList Cells {
			get {
				return _cells;
			}
		}

		///<summary>Background of the cells that have no ColorBackG of their own. White by default.</summary>
		public Color ColorBackG {
			get {
				return _colorBackG;
			}
			set {
				_colorBackG=value;
			}
		}

		///<summary>Any object the caller wants to keep with the row.</summary>
		public object Tag {
			get {
				return _tag;
			}
			set {
				_tag=value;
			}
		}
	}
}//end namespace
