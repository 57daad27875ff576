/*
 * Opens the main window without blocking and checks that it is visible with the "menu" field as
 * its main menu strip.
 */
using System.Windows.Forms;
using Xunit;

namespace ClinicApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindow_Opens()
        {
            var frm = Ui.Show(new MainFrm());
            Assert.True(frm.Visible);
            Assert.Same(frm.MainMenuStrip, Ui.Get<MenuStrip>(frm, "menu"));
            frm.Close();
        }
    }
}
