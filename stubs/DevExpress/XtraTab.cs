// Stands in for DevExpress.XtraTab (DevExpress WinForms): own code, written from what the callers in src/ use.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
	public class XtraTabPage : TabPage { }

	/// <summary>A TabControl; SelectedTabPage shows the page given (once it is one of TabPages).</summary>
	public class XtraTabControl : TabControl, ISupportInitialize {
		XtraTabPage pending;
		public XtraTabPage SelectedTabPage {
			get => SelectedTab as XtraTabPage ?? pending;
			set { pending = value; if (value != null && TabPages.Contains(value)) SelectedTab = value; }
		}
		public void BeginInit() { }
		public void EndInit() => SelectedTabPage = pending;
	}
}
