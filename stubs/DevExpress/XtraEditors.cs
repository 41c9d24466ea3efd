// Stands in for DevExpress.XtraEditors (DevExpress WinForms): own code, written from what the callers in src/ use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls {
	public enum ButtonPredefines { Ellipsis, Combo, Glyph }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public class EditorButton {
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		public ButtonPredefines Kind { get; set; }
	}
	public class ButtonPressedEventArgs : EventArgs {
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors {
	/// <summary>The editors' Properties: settings passed on to the Windows Forms control they belong to.</summary>
	public class RepositoryItem : ISupportInitialize {
		readonly Control owner;
		public RepositoryItem(Control owner) { this.owner = owner; }
		public bool ReadOnly {
			get => (owner as TextBoxBase)?.ReadOnly ?? false;
			set { if (owner is TextBoxBase t) t.ReadOnly = value; }
		}
		public ScrollBars ScrollBars {
			get => (owner as TextBox)?.ScrollBars ?? ScrollBars.None;
			set { if (owner is TextBox t) t.ScrollBars = value; }
		}
		public string Caption { get => owner.Text; set => owner.Text = value; }
		public ComboBox.ObjectCollection Items => (owner as ComboBox)?.Items;
		public List<EditorButton> Buttons { get; } = new List<EditorButton>();
		public TextEditStyles TextEditStyle { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public void BeginInit() { }
		public void EndInit() {
			if (Appearance.Options.UseBackColor) owner.BackColor = Appearance.BackColor;
			if (Appearance.Options.UseFont && Appearance.Font != null) owner.Font = Appearance.Font;
			if (owner is TextBox t && Appearance.TextOptions.HAlignment == HorzAlignment.Center) t.TextAlign = HorizontalAlignment.Center;
		}
	}

	public class XtraForm : Form { }

	public class SimpleButton : Button {
		SuperToolTip tip;
		// Mono draws no text on a button less than 22 pixels high.
		public SimpleButton() { MinimumSize = new System.Drawing.Size(0, 22); }
		public ImageOptions ImageOptions { get; } = new ImageOptions();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public SuperToolTip SuperTip { get => tip; set => SuperToolTip.Show(this, tip = value); }
	}

	public class LabelControl : Label {
		public LabelControl() { AutoSize = true; }
	}

	public class CheckEdit : CheckBox {
		public CheckEdit() { Properties = new RepositoryItem(this); }
		public RepositoryItem Properties { get; }
	}

	public class TextEdit : TextBox {
		SuperToolTip tip;
		public TextEdit() { Properties = new RepositoryItem(this); }
		public RepositoryItem Properties { get; }
		public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
		public SuperToolTip SuperTip { get => tip; set => SuperToolTip.Show(this, tip = value); }
	}

	public class MemoEdit : TextEdit {
		public MemoEdit() { Multiline = true; }
	}

	/// <summary>A text box with a button at its right end that raises ButtonClick.</summary>
	public class ButtonEdit : TextEdit {
		public ButtonEdit() {
			var b = new Button { Text = "…", Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default };
			b.Click += (s, e) => PerformClick();
			Controls.Add(b);
		}
		public event ButtonPressedEventHandler ButtonClick;
		/// <summary>Presses the (first) button, as the user's click does.</summary>
		public void PerformClick() => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton()));
	}

	/// <summary>
	/// A drop-down whose EditValue is kept apart from its list, so it survives the list being
	/// rebuilt in QueryPopUp (raised before the list opens). A change of EditValue, by code or by
	/// the user's choice, raises EditValueChanged and SelectedValueChanged.
	/// </summary>
	public class ComboBoxEdit : ComboBox {
		SuperToolTip tip;
		object value;
		bool showing;
		public ComboBoxEdit() { Properties = new RepositoryItem(this); }
		public RepositoryItem Properties { get; }
		public SuperToolTip SuperTip { get => tip; set => SuperToolTip.Show(this, tip = value); }
		public event CancelEventHandler QueryPopUp;
		public event EventHandler EditValueChanged;
		public new event EventHandler SelectedValueChanged;
		public object EditValue {
			get => value;
			set {
				if (Equals(this.value, value)) return;
				this.value = value;
				ShowValue();
				EditValueChanged?.Invoke(this, EventArgs.Empty);
				SelectedValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		void ShowValue() {
			showing = true;
			SelectedIndex = value == null ? -1 : Items.IndexOf(value);
			if (SelectedIndex < 0) Text = value?.ToString() ?? "";
			showing = false;
		}
		protected override void OnSelectedIndexChanged(EventArgs e) {
			base.OnSelectedIndexChanged(e);
			if (!showing && SelectedIndex >= 0) EditValue = SelectedItem;
		}
		protected override void OnDropDown(EventArgs e) {
			var c = new CancelEventArgs();
			QueryPopUp?.Invoke(this, c);
			ShowValue();
			base.OnDropDown(e);
			if (c.Cancel) DroppedDown = false;
		}
		protected override void OnKeyPress(KeyPressEventArgs e) {
			e.Handled = Properties.TextEditStyle != TextEditStyles.Standard;
			base.OnKeyPress(e);
		}
	}
}
