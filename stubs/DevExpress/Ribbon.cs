// Stands in for DevExpress.XtraBars.Ribbon (DevExpress WinForms): MainForm names the namespace and uses nothing in it.
namespace DevExpress.XtraBars.Ribbon {
	internal class Placeholder { }
}
