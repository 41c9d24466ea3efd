// Stands in for DevExpress.Utils (DevExpress WinForms): own code, written from what the callers in src/ use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils {
	public enum DefaultBoolean { True, False, Default }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum FormatType { None, Numeric, DateTime, Custom }

	public class FormatInfo {
		public string FormatString { get; set; } = "";
		public FormatType FormatType { get; set; }
	}
	public class TextOptions {
		public WordWrap WordWrap { get; set; }
		public HorzAlignment HAlignment { get; set; }
	}
	public class AppearanceOptions {
		public bool UseBackColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
	}
	/// <summary>Colours, font and text options; the controls apply what their callers read.</summary>
	public class AppearanceObject {
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
	}
	public class ImageUri {
		public string Uri { get; set; }
	}
	public class ImageOptions {
		public Svg.SvgImage SvgImage { get; set; }
		public Image Image { get; set; }
		public ImageUri ImageUri { get; } = new ImageUri();
	}

	public class BaseToolTipItem {
		public string Text { get; set; }
		public ImageOptions ImageOptions { get; } = new ImageOptions();
	}
	public class ToolTipItem : BaseToolTipItem { }
	public class ToolTipTitleItem : BaseToolTipItem { }

	/// <summary>A tool tip made of items; shown as their texts, one a line, through a plain ToolTip.</summary>
	public class SuperToolTip {
		[ThreadStatic] static ToolTip tip;
		public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
		public override string ToString() => string.Join("\n", Items.Select(i => (i.Text ?? "").Trim()));
		internal static void Show(Control c, SuperToolTip t) => (tip = tip ?? new ToolTip()).SetToolTip(c, t?.ToString());
	}
}

namespace DevExpress.Utils.Svg {
	/// <summary>Holds an SVG image's text; it is not rendered.</summary>
	[TypeConverter(typeof(SvgImageConverter))]
	public class SvgImage {
		public SvgImage(string text) { Text = text; }
		public string Text { get; }
	}
	/// <summary>Reads an SvgImage from its text or from its bytes (as .resx files store it).</summary>
	public class SvgImageConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
			sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			if (value is string s) return new SvgImage(s);
			if (value is byte[] b) return new SvgImage(Encoding.UTF8.GetString(b));
			return base.ConvertFrom(context, culture, value);
		}
	}
}
