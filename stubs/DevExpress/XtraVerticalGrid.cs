// Stands in for DevExpress.XtraVerticalGrid (DevExpress WinForms): own code, written from what the callers in src/ use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows {
	public class RowProperties {
		public string FieldName { get; set; }
		public string Caption { get; set; }
	}
	public class BaseRow {
		public string Name { get; set; }
		public RowProperties Properties { get; } = new RowProperties();
	}
	public class EditorRow : BaseRow { }
	public class VGridRows : Collection<BaseRow> {
		public BaseRow this[string name] => this.FirstOrDefault(r => r.Name == name);
		public void AddRange(IEnumerable<BaseRow> rows) { foreach (var r in rows) Add(r); }
	}
}

namespace DevExpress.XtraVerticalGrid.Events {
	public class GetCustomRowCellStyleEventArgs : EventArgs {
		public GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex) { Row = row; RecordIndex = recordIndex; }
		public BaseRow Row { get; }
		public int RecordIndex { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}
	public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);
}

namespace DevExpress.XtraVerticalGrid {
	public enum PropertyGridView { Classic, Office }
	public class PropertyGridOptionsView {
		public DefaultBoolean AllowReadOnlyRowAppearance { get; set; }
	}

	/// <summary>
	/// Shows SelectedObject's browsable properties under their categories (ordered by category,
	/// then by display name). A property with a public setter and no [ReadOnly(true)] can be
	/// edited; a changed value cell (by the user or by code) is written back to the object.
	/// </summary>
	public class PropertyGridControl : DataGridView {
		object selected;
		bool filling;
		public PropertyGridControl() {
			AllowUserToAddRows = AllowUserToDeleteRows = RowHeadersVisible = false;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			BackgroundColor = SystemColors.Window;
			Columns.Add("Property", "Property");
			Columns.Add("Value", "Value");
			Columns[0].ReadOnly = true;
			Columns[1].ValueType = typeof(object);
		}
		public PropertyGridView ActiveViewType { get; set; }
		public PropertyGridOptionsView OptionsView { get; } = new PropertyGridOptionsView();
		/// <summary>The property of the current row, or null.</summary>
		public PropertyDescriptor FocusedProperty => CurrentRow?.Tag as PropertyDescriptor;
		public object SelectedObject {
			get => selected;
			set {
				selected = value;
				filling = true;
				Rows.Clear();
				var props = value == null ? new PropertyDescriptor[0] : TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>()
					.Where(p => p.IsBrowsable).OrderBy(p => p.Category, StringComparer.Ordinal).ThenBy(p => p.DisplayName, StringComparer.Ordinal).ToArray();
				string category = null;
				foreach (var p in props) {
					if (p.Category != category) {
						var c = Rows[Rows.Add(category = p.Category, "")];
						c.ReadOnly = true;
						c.DefaultCellStyle.BackColor = SystemColors.Control;
						c.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
					}
					var r = Rows[Rows.Add("   " + p.DisplayName, p.GetValue(value))];
					r.Tag = p;
					r.ReadOnly = p.IsReadOnly;
					if (p.IsReadOnly) r.DefaultCellStyle.ForeColor = SystemColors.GrayText;
				}
				filling = false;
				OnCurrentCellChanged(EventArgs.Empty);
			}
		}
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e) {
			base.OnCellValueChanged(e);
			if (filling || e.RowIndex < 0 || !(Rows[e.RowIndex].Tag is PropertyDescriptor p)) return;
			var cell = Rows[e.RowIndex].Cells[1];
			try {
				object v = cell.Value;
				if (v != null && !p.PropertyType.IsInstanceOfType(v)) v = p.Converter.ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, v.ToString());
				p.SetValue(selected, v);
			} catch (Exception ex) {
				MessageBox.Show(ex.InnerException?.Message ?? ex.Message, p.DisplayName);
			}
			filling = true;
			cell.Value = p.GetValue(selected);
			filling = false;
		}
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) => e.Cancel = false;
	}

	/// <summary>Shows the display name and [Description] of the property focused in PropertyGrid.</summary>
	public class PropertyDescriptionControl : Label {
		PropertyGridControl grid;
		public PropertyGridControl PropertyGrid {
			get => grid;
			set {
				if (grid != null) grid.CurrentCellChanged -= Show;
				grid = value;
				if (grid != null) grid.CurrentCellChanged += Show;
			}
		}
		void Show(object sender, EventArgs e) {
			var p = grid.FocusedProperty;
			Text = p == null ? "" : p.DisplayName + "\n" + p.Description;
		}
	}

	/// <summary>
	/// Shows the records of DataSource (an IList, e.g. a List or a BindingSource) as columns and
	/// Rows as rows: each row shows its field (Properties.FieldName) of every record, and
	/// RecordCellStyle is raised for each such cell so its handler can colour it.
	/// </summary>
	public class VGridControl : UserControl, ISupportInitialize {
		readonly DataGridView grid = new DataGridView {
			Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
			RowHeadersVisible = false, ColumnHeadersVisible = false, BackgroundColor = SystemColors.Window
		};
		object source;
		public VGridControl() { Controls.Add(grid); }
		public VGridRows Rows { get; } = new VGridRows();
		public int RowHeaderWidth { get; set; } = 100;
		public event GetCustomRowCellStyleEventHandler RecordCellStyle;
		public object DataSource { get => source; set { source = value; RefreshDataSource(); } }
		/// <summary>
		/// A DataSource that is not an IList, such as a DataTable (an IListSource), shows no
		/// records in this stub, while the DevExpress grid binds it.
		/// </summary>
		IList Records => source as IList ?? new object[0];
		public object GetCellValue(BaseRow row, int recordIndex) {
			object rec = Records[recordIndex];
			return TypeDescriptor.GetProperties(rec)[row.Properties.FieldName]?.GetValue(rec);
		}
		public void RefreshDataSource() {
			int n = Records.Count;
			grid.Rows.Clear();
			grid.ColumnCount = n + 1;
			grid.Columns[0].Width = RowHeaderWidth;
			grid.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
			foreach (var row in Rows) {
				var r = grid.Rows[grid.Rows.Add()];
				r.Cells[0].Value = row.Properties.Caption;
				for (int i = 0; i < n; i++) {
					r.Cells[i + 1].Value = GetCellValue(row, i)?.ToString();
					var e = new GetCustomRowCellStyleEventArgs(row, i);
					// RecordCellStyle is raised only here, once per cell on each refresh, and only
					// the BackColor the handler sets is applied; DevExpress raises it as cells are
					// painted and applies the whole appearance, so a change in the records needs
					// RefreshDataSource before the colours follow it in this stub.
					RecordCellStyle?.Invoke(this, e);
					if (!e.Appearance.BackColor.IsEmpty) r.Cells[i + 1].Style.BackColor = e.Appearance.BackColor;
				}
			}
		}
		public void BeginInit() { }
		public void EndInit() => RefreshDataSource();
	}
}
