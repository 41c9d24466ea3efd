/*
 * Checks that wrong, empty and null license codes are refused, that the License dialog builds its
 * node ID from the chosen level, copies it and stores whatever code is activated, and that the
 * main menu stays closed without a valid code. The assembly attribute runs all test classes one
 * after another, because they share Settings.Default, the clipboard and the serial link.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obdator.TORVATRO;
using obdator.TORVATRO.Properties;
using Xunit;
using static Ui;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LicenseTests
{
	[Fact]
	public void CheckNodeLicenseRefusesWrongAndEmptyCodes()
	{
		Assert.Equal(Crypto.LicenseLevel.unlicensed, Crypto.checkNodeLicense(""));
		Assert.Equal(Crypto.LicenseLevel.unlicensed, Crypto.checkNodeLicense("0123456789ABCDEF"));
		Assert.Equal(Crypto.LicenseLevel.unlicensed, Crypto.checkNodeLicense(null));
	}

	[Fact]
	public void DialogShowsNodeIdPerLevelCopiesItAndActivatesWhatIsEntered()
	{
		using (var dlg = new License())
		{
			dlg.Show();
			var nodeId = Field<TextEdit>(dlg, "txtNodeID");
			string standard = nodeId.Text;
			// The node ID shown on opening equals the machine ID for level Standard.
			Assert.Equal(Crypto.getMachineID("Standard"), standard);
			// Changing the level rebuilds the node ID, which then contains the level name.
			Field<ComboBoxEdit>(dlg, "comboLevel").EditValue = "Guru";
			Assert.NotEqual(standard, nodeId.Text);
			Assert.Contains(":Guru>", nodeId.Text);

			Field<SimpleButton>(dlg, "btnCopyClip").PerformClick();
			Assert.Equal(nodeId.Text, Clipboard.GetText());

			Field<TextEdit>(dlg, "txtActivationCode").Text = "not a code";
			Field<SimpleButton>(dlg, "btnActivate").PerformClick();
			// Activate stores the entered text as the activation hash even when it is not a valid
			// code; the level field then reads unlicensed.
			Assert.Equal("not a code", Settings.Default.ActivationHash);
			Assert.Equal("unlicensed", Field<TextEdit>(dlg, "txtLicLevel").Text);
		}
	}

	[Fact]
	public void MenuGatesStayClosedWithoutValidCode()
	{
		// Clearing the hash also removes the text the dialog test stored there.
		Settings.Default.ActivationHash = "";
		using (var form = new MainForm())
		{
			form.Show();
			foreach (string name in new[] { "accGroupLOG", "accGroupPanel", "accGroupReport", "accGroupAdvancedPXD1",
				"accGroupAdvancedPXD2", "accElemPXD1Cal", "accElemPXD2Cal" })
				Assert.False(Field<DevExpress.XtraBars.Navigation.AccordionControlElement>(form, name).Enabled, name);
			// Only the License group stays open, so a code can still be entered.
			Assert.True(Field<DevExpress.XtraBars.Navigation.AccordionControlElement>(form, "accGroupLicense").Enabled);
		}
	}
}
