// Stands in for DevExpress's spreadsheet (DevExpress.Spreadsheet, DevExpress.XtraSpreadsheet): only what
// Report uses. The workbook lives in ClosedXML, which loads and saves the .xlsx; rows and columns are
// zero-based here and one-based in ClosedXML. The control shows one sheet (picked in a list) in a grid.
using System;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;

namespace DevExpress.Spreadsheet
{
	public class Workbook
	{
		internal readonly XLWorkbook Book;
		internal Workbook(XLWorkbook book) { Book = book; }
		public WorksheetCollection Worksheets => new WorksheetCollection(Book);
	}

	public class WorksheetCollection
	{
		readonly XLWorkbook book;
		internal WorksheetCollection(XLWorkbook book) { this.book = book; }
		public Worksheet this[int index] => new Worksheet(book.Worksheet(index + 1));
	}

	public class Worksheet
	{
		readonly IXLWorksheet sheet;
		internal Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }
		public Worksheet Cells => this;
		public Cell this[int row, int column] => new Cell(sheet.Cell(row + 1, column + 1));
	}

	public class Cell
	{
		readonly IXLCell cell;
		internal Cell(IXLCell cell) { this.cell = cell; }
		public CellValue Value { get => new CellValue(cell.Value); set => cell.Value = value == null ? Blank.Value : value.X; }
	}

	public class CellValue
	{
		internal readonly XLCellValue X;
		internal CellValue(XLCellValue x) { X = x; }
		public bool IsEmpty => X.IsBlank;
		public override string ToString() => X.ToString();
		public static implicit operator CellValue(string v) => new CellValue(v == null ? Blank.Value : v);
		public static implicit operator CellValue(double v) => new CellValue(v);
		public static implicit operator CellValue(int v) => new CellValue(v);
		public static implicit operator CellValue(DateTime v) => new CellValue(v);
		public static implicit operator CellValue(bool v) => new CellValue(v);
	}
}

namespace DevExpress.XtraSpreadsheet
{
	public class SpreadsheetControl : UserControl
	{
		readonly ComboBox sheets = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
		/// <summary>
		/// The grid is read-only in this stub, whereas DevExpress's SpreadsheetControl lets the
		/// user edit cells.
		/// </summary>
		readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, VirtualMode = true, AllowUserToAddRows = false };

		public Workbook Document { get; private set; }

		public SpreadsheetControl()
		{
			Controls.Add(grid);
			Controls.Add(sheets);
			sheets.SelectedIndexChanged += (s, e) => showSheet();
			grid.CellValueNeeded += (s, e) => e.Value = Document.Book.Worksheet(sheets.SelectedIndex + 1).Cell(e.RowIndex + 1, e.ColumnIndex + 1).Value.ToString();
			CreateNewDocument();
		}

		public void CreateNewDocument()
		{
			var book = new XLWorkbook();
			book.AddWorksheet("Sheet1");
			setDocument(book);
		}

		public void LoadDocument(string fileName) => setDocument(new XLWorkbook(fileName));

		// Report saves after every fill, so the grid is brought up to date here.
		public void SaveDocument(string fileName)
		{
			Document.Book.SaveAs(fileName);
			showSheet();
		}

		void setDocument(XLWorkbook book)
		{
			Document?.Book.Dispose();
			Document = new Workbook(book);
			sheets.Items.Clear();
			foreach (var ws in book.Worksheets) { sheets.Items.Add(ws.Name); }
			sheets.SelectedIndex = 0;
		}

		void showSheet()
		{
			var used = Document.Book.Worksheet(sheets.SelectedIndex + 1).RangeUsed();
			grid.RowCount = 0;
			grid.ColumnCount = used == null ? 0 : used.LastColumn().ColumnNumber();
			for (int c = 0; c < grid.ColumnCount; c++) { grid.Columns[c].HeaderText = XLHelper.GetColumnLetterFromNumber(c + 1); }
			if (used != null) { grid.RowCount = used.LastRow().RowNumber(); }
			grid.Invalidate();
		}
	}
}
