// Stands in for DevExpress.XtraBars.Navigation's accordion (DevExpress WinForms): own code, written from what the callers in src/ use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation {
	public enum ElementStyle { Group, Item }

	public class AccordionElementCollection : Collection<AccordionControlElement> {
		readonly AccordionControlElement parent;
		internal AccordionControl Accordion;
		internal AccordionElementCollection(AccordionControlElement parent) { this.parent = parent; }
		public void AddRange(IEnumerable<AccordionControlElement> elements) { foreach (var e in elements) Add(e); }
		protected override void InsertItem(int index, AccordionControlElement item) {
			item.Parent = parent;
			item.Owner = Accordion;
			base.InsertItem(index, item);
			item.Changed();
		}
	}

	/// <summary>
	/// A group (shows its Elements while Expanded) or an item (raises Click). A click reaches an
	/// element only while it and all its parents are Enabled.
	/// </summary>
	public class AccordionControlElement {
		string text;
		bool enabled = true, expanded;
		public AccordionControlElement() { Elements = new AccordionElementCollection(this); }
		public AccordionElementCollection Elements { get; }
		public AccordionControlElement Parent { get; internal set; }
		internal AccordionControl Owner;
		public string Name { get; set; }
		public ElementStyle Style { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public Control HeaderControl { get; set; }
		public string Text { get => text; set { text = value; Changed(); } }
		public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
		public bool Expanded { get => expanded; set { expanded = value; Changed(); } }
		public bool IsEnabled => enabled && (Parent?.IsEnabled ?? true);
		public event EventHandler Click;
		/// <summary>Clicks the element as the user does: a group opens or closes, then Click is raised.</summary>
		public void PerformClick() {
			if (!IsEnabled) return;
			if (Style == ElementStyle.Group) Expanded = !Expanded;
			Click?.Invoke(this, EventArgs.Empty);
		}
		internal AccordionControl Accordion => Parent?.Accordion ?? Owner;
		internal void Changed() => Accordion?.LayoutElements();
	}

	public class AccordionControlSeparator : AccordionControlElement { }

	/// <summary>A vertical list of buttons, one per shown element, indented by level.</summary>
	public class AccordionControl : Panel, ISupportInitialize {
		readonly List<Control> built = new List<Control>();
		bool initializing;
		Font bold;
		public AccordionControl() {
			AutoScroll = true;
			Elements = new AccordionElementCollection(null) { Accordion = this };
		}
		public AccordionElementCollection Elements { get; }
		public void BeginInit() => initializing = true;
		public void EndInit() { initializing = false; LayoutElements(); }

		/// <summary>
		/// In this stub, every change to an element's Text, Enabled or Expanded disposes all
		/// buttons and builds new ones. DevExpress's AccordionControl paints its elements itself
		/// and hosts no Button per element.
		/// </summary>
		internal void LayoutElements() {
			if (initializing) return;
			SuspendLayout();
			foreach (var c in built) { Controls.Remove(c); c.Dispose(); }
			built.Clear();
			int y = 2 + AutoScrollPosition.Y;
			foreach (var e in Elements) Add(e, 0, ref y);
			ResumeLayout();
		}

		void Add(AccordionControlElement e, int level, ref int y) {
			int x = 2 + level * 12, w = ClientSize.Width - x - 4;
			if (e is AccordionControlSeparator) {
				Place(new Label { BorderStyle = BorderStyle.Fixed3D }, x, y + 2, w, 2);
				y += 6;
				return;
			}
			bool group = e.Style == ElementStyle.Group;
			Control c;
			if (e.HeaderControl != null) {
				c = Place(new Label { Text = e.Text, TextAlign = ContentAlignment.MiddleLeft, Enabled = e.IsEnabled }, x, y, w / 2, 26);
				// In this stub the HeaderControl is only positioned and is never added to this
				// panel's Controls, unlike DevExpress, which shows it in the element's header.
				e.HeaderControl.SetBounds(x + w / 2, y + 3, w - w / 2, e.HeaderControl.Height);
			} else {
				var b = new Button {
					Text = (group ? (e.Expanded ? "▾ " : "▸ ") : "   ") + e.Text, TextAlign = ContentAlignment.MiddleLeft,
					FlatStyle = FlatStyle.Flat, Enabled = e.IsEnabled, Font = group ? bold = bold ?? new Font(Font, FontStyle.Bold) : Font
				};
				b.FlatAppearance.BorderSize = 0;
				b.Click += (s, a) => e.PerformClick();
				c = Place(b, x, y, w, 26);
			}
			y += 26;
			if (e.SuperTip != null) SuperToolTip.Show(c, e.SuperTip);
			if (group && e.Expanded) foreach (var child in e.Elements) Add(child, level + 1, ref y);
		}

		Control Place(Control c, int x, int y, int w, int h) {
			c.SetBounds(x, y, w, h);
			Controls.Add(c);
			built.Add(c);
			return c;
		}

		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			LayoutElements();
		}
	}
}
