/*
 * Opens frmMain on a fresh database and checks its title, tabs, printer combos, default card
 * commission and status-bar hint, with no dialog shown and App.FrmMainShow true only while the
 * form is open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MainProject.Tests
{
    public class AvvioTest
    {
        [Fact]
        public void Avvio_CreaIlDatabaseEMostraLaFinestra()
        {
            Aiuto.NuovoDb();
            App.FrmMainShow = true;
            // Rispondi answers OK to any modal box that appears, so an unexpected one closes
            // instead of hanging the test and is then caught by the empty check.
            var testi = Aiuto.Rispondi(() =>
            {
                frmMain f = Aiuto.Apri();
                Assert.Equal("Gestisci server", f.Text);
                Assert.Equal(new[] { "Menu", "Ordini", "Stampanti", "Varie" },
                    Aiuto.Trova<TabControl>(f, "Tabs").TabPages.Cast<TabPage>().Select(t => t.Text));
                foreach (string n in new[] { "01", "02", "11", "12", "21", "22", "31", "32", "41", "42" })
                {
                    ComboBoxEx cbo = Aiuto.Trova<ComboBoxEx>(f, "cboStp" + n);
                    Assert.Equal("--", cbo.Text);
                    Assert.Contains("PDF", cbo.Items.Cast<object>().Select(i => i.ToString()));
                }
                // Formatted in the current culture, so a comma separator also passes.
                Assert.Equal(1.95.ToString("#0.00"), Aiuto.Trova<TextBox>(f, "txtCommissioneBancomat").Text);
                string stato = Aiuto.Trova<StatusStrip>(f, "statusStrip1").Items["tsLog"].Text;
                Assert.Contains("Collegarsi a http://127.0.0.1:80", stato);
                Assert.DoesNotContain("::", stato);
                Assert.True(App.FrmMainShow);
                f.Close();
            }, DialogResult.OK);
            Assert.Empty(testi);
            Assert.False(App.FrmMainShow);
        }
    }
}
