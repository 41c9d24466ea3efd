using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Reaches the forms' controls and handlers as the designers named them, and closes the message
/// boxes a job shows, so that an error fails the test instead of waiting for a click.
/// </summary>
static class Ui
{
	internal static T Field<T>(object o, string name) =>
		(T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

	// Runs a menu or button handler of the form, returning the captions of the boxes it showed.
	internal static string Handler(object form, string name) =>
		Run(() => form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));

	internal static string Run(Action job)
	{
		var boxes = new List<string>();
		var t = new Timer { Interval = 300 };
		t.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Form).Assembly).ToList())
			{
				boxes.Add("box [" + f.Text + "]");
				// A confirmation is answered with its default button, OK.
				if (f.AcceptButton != null)
					f.AcceptButton.PerformClick();
				else
					f.Close();
			}
		};
		t.Start();
		try { job(); } finally { t.Dispose(); }
		return string.Join("; ", boxes);
	}
}
