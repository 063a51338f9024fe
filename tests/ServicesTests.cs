/*
 * Checks three services that need no main window: a named error dialog's text and how its answer
 * maps to a result, proxy settings validation, and that several forms build their controls. With
 * Dialog.TESTING set, a dialog answers with TESTING_RESULT, and this test leaves that static state
 * set.
 */
using System.Windows.Forms;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Dialogs;
using Ixrorio.GUI;
using Xunit;

namespace Ixrorio.Tests
{
    public class ServicesTests
    {
        [Fact]
        public void ANamedDialogFormatsItsTextAndMapsItsAnswer()
        {
            Dialog.TESTING = true;
            Dialog.TESTING_RESULT = DialogResult.Cancel;
            var dialogs = new FileDialogMgmtWindows();
            // The text still holds its {0} placeholder; the file name is only filled in when the
            // dialog is shown.
            Assert.Contains("{0}", ((Dialog)dialogs.GetErrorDialog("SaveOnClose")).Text);
            dialogs.ShowSaveOnCloseDialog("map.rtnl");
            Assert.Equal(IxrorioDialogResult.Cancel, dialogs.LastDialogResult);
        }

        [Fact]
        public void AManualProxyNeedsAHostAndAValidPort()
        {
            // CheckProxySettingsOk returns an empty string when the settings are valid. A manual
            // proxy with an empty host fails, a port of 99999 is above the 65535 maximum and
            // fails, and turning off Manual and setting None passes whatever the host and port
            // are.
            var proxy = new ProxySettings { Manual = true, Url = "", Port = "8080" };
            Assert.NotEqual("", proxy.CheckProxySettingsOk());
            proxy.Url = "proxy.local";
            Assert.Equal("", proxy.CheckProxySettingsOk());
            proxy.Port = "99999";
            Assert.NotEqual("", proxy.CheckProxySettingsOk());
            proxy.Manual = false;
            proxy.None = true;
            Assert.Equal("", proxy.CheckProxySettingsOk());
        }

        [Fact]
        public void TheFormsFindTheirResources()
        {
            // The licence manager takes a factory for its activation dialog; About needs the
            // manager to be built.
            var licences = new Ixrorio.Licensing.IxrorioLicenseManager(m => new Ixrorio.GUI.Forms.ActivationDialog(m, "Buy", Ixrorio.Licensing.ProductLinks.PurchasePage, new FileDialogMgmtWindows()));
            using (var about = new About(licences)) Assert.Contains(Constants.TITLE_LONG, about.Text);
            using (var find = new FindForm()) Assert.True(find.Controls.Count > 0);
            using (var proxy = new Ixrorio.GUI.Forms.ProxySettingsControl()) Assert.True(proxy.Controls.Count > 0);
        }
    }
}
