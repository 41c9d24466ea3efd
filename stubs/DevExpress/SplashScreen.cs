// Stands in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (DevExpress WinForms): own code, written from what the callers in src/ use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm {
	/// <summary>A small borderless form showing a caption and a description.</summary>
	public class WaitForm : XtraEditors.XtraForm {
		readonly Label caption = new Label { Text = "Please wait", Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.BottomLeft };
		readonly Label description = new Label { Text = "Loading ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopLeft };
		public WaitForm() {
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(260, 70);
			caption.Font = new Font(Font, FontStyle.Bold);
			caption.Padding = description.Padding = new Padding(12, 0, 12, 0);
			Controls.Add(description);
			Controls.Add(caption);
		}
		public virtual void SetCaption(string caption) => this.caption.Text = caption;
		public virtual void SetDescription(string description) => this.description.Text = description;
	}
}

namespace DevExpress.XtraSplashScreen {
	/// <summary>
	/// Shows a wait form of the given type without blocking (ShowWaitForm), passes text to its
	/// SetDescription, and closes it (CloseWaitForm, harmless when none is shown).
	/// </summary>
	public class SplashScreenManager : Component {
		readonly Type formType;
		Form form;
		public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut) { formType = waitFormType; }
		public int ClosingDelay { get; set; }
		public void ShowWaitForm() {
			if (form != null) return;
			form = (Form)Activator.CreateInstance(formType);
			form.Show();
			Application.DoEvents();
		}
		public void SetWaitFormDescription(string description) {
			if (form == null) return;
			(form as XtraWaitForm.WaitForm)?.SetDescription(description);
			Application.DoEvents();
		}
		public void CloseWaitForm() {
			form?.Close();
			form?.Dispose();
			form = null;
		}
	}
}
