using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonBootstrapper;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Xunit;

public class FeatureTreeTests
{
    [Fact]
    public void MBoxReturnsYesForConfirm()
    {
        using (var box = new MBox(null, "t", "m") { ConfirmText = "Go", DenyText = "Stop" })
        {
            Assert.Equal(DialogResult.Yes, box.ConfirmButton.DialogResult);
        }
    }
}
