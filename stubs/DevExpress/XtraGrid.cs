// Stands in for DevExpress.XtraGrid (DevExpress WinForms): own code, written from what the callers in src/ use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns {
	public class OptionsColumn {
		public bool ReadOnly { get; set; }
	}
	public class GridColumn {
		public string Name { get; set; }
		public string FieldName { get; set; }
		public string Caption { get; set; }
		public bool Visible { get; set; }
		public int VisibleIndex { get; set; } = -1;
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
	}
	public class GridColumnCollection : Collection<GridColumn> {
		public void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) Add(c); }
	}
}

namespace DevExpress.XtraGrid.Views.Base {
	public class BaseView : ISupportInitialize {
		public string Name { get; set; }
		public GridControl GridControl { get; set; }
		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}
}

namespace DevExpress.XtraGrid.Views.Grid {
	public class GridOptionsView {
		/// <summary>
		/// ShowGroupPanel is stored but never read: no group panel is drawn here, while a
		/// DevExpress grid shows one above the rows when it is true.
		/// </summary>
		public bool ShowGroupPanel { get; set; } = true;
	}
	public class GridOptionsSelection {
		internal GridView View;
		bool multi;
		public bool MultiSelect { get => multi; set { multi = value; if (View.GridControl != null) View.GridControl.MultiSelect = value; } }
	}

	/// <summary>Gives the grid control its columns: the visible GridColumns in VisibleIndex order.</summary>
	public class GridView : BaseView {
		public GridView() { OptionsSelection = new GridOptionsSelection { View = this }; }
		public GridColumnCollection Columns { get; } = new GridColumnCollection();
		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public GridOptionsSelection OptionsSelection { get; }
		public override void EndInit() => GridControl?.ShowColumns(this);
		public void SelectAll() { if (OptionsSelection.MultiSelect) GridControl?.SelectAll(); }
		/// <summary>Puts the selected rows on the clipboard: a header line, then one line per row, cells split by tabs.</summary>
		public void CopyToClipboard() {
			var g = GridControl;
			var cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
			var lines = new List<string> { string.Join("\t", cols.Select(c => c.HeaderText)) };
			foreach (DataGridViewRow r in g.Rows)
				if (r.Selected) lines.Add(string.Join("\t", cols.Select(c => r.Cells[c.Index].FormattedValue)));
			Clipboard.SetText(string.Join(Environment.NewLine, lines));
		}
	}
}

namespace DevExpress.XtraGrid {
	/// <summary>A DataGridView showing DataSource (a BindingSource, list or array) through MainView's columns.</summary>
	public class GridControl : DataGridView {
		BaseView view;
		public GridControl() {
			ReadOnly = true;
			AllowUserToAddRows = AllowUserToDeleteRows = MultiSelect = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		}
		public List<BaseView> ViewCollection { get; } = new List<BaseView>();
		public BaseView MainView { get => view; set { view = value; value.GridControl = this; } }
		/// <summary>
		/// Grid columns are built only from the main GridView's EndInit, so later changes to its
		/// Columns show nothing here, unlike a DevExpress grid, which shows them at once.
		/// </summary>
		internal void ShowColumns(Views.Grid.GridView v) {
			if (v != view || v.Columns.Count == 0) return;
			AutoGenerateColumns = false;
			Columns.Clear();
			foreach (var c in v.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
				Columns.Add(new DataGridViewTextBoxColumn {
					Name = c.Name, DataPropertyName = c.FieldName, HeaderText = c.Caption ?? c.FieldName,
					ReadOnly = c.OptionsColumn.ReadOnly, DefaultCellStyle = { Format = c.DisplayFormat.FormatString }
				});
		}
	}
}
