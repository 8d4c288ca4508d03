/*
 * Tests the options tabs (tab 2 for printers and pending prints, tab 3 for password, commissions
 * and full reset) by filling controls, pressing buttons with scripted dialog answers, then
 * checking the SQLite tables or the controls after the form is rebuilt from the same database
 * file. Each test starts from a fresh database from Aiuto.NuovoDb, and Riavvia is the shared step
 * that proves a value was saved rather than just left in a control.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace MainProject.Tests
{
    /// <summary>
    /// Schede "Stampanti" e "Varie": jobs 12-17.
    /// </summary>
    public class OpzioniTest
    {
        /// <summary>
        /// Closes the form before reopening the same database file and tab, so every value read
        /// afterwards must have been loaded back from the database.
        /// </summary>
        static frmMain Riavvia(string db, frmMain f, int scheda)
        {
            f.Close();
            Assert.True(Program.ApriDatabase(db));
            return Aiuto.ApriScheda(scheda);
        }

        [Fact]
        public void Stampanti_SalvateERimostrateAlRiavvio()
        {
            string db = Aiuto.NuovoDb();
            frmMain f = Aiuto.ApriScheda(2);
            Aiuto.Trova<ComboBoxEx>(f, "cboStp01").SelectByString("PDF");
            Aiuto.Trova<CheckBox>(f, "chkAttiva01").Checked = true;
            Aiuto.Trova<ComboBoxEx>(f, "cboStp32").SelectByString("Indirizzo IP");
            Aiuto.Trova<CheckBox>(f, "chkAttiva32").Checked = true;
            Aiuto.Trova<TextBox>(f, "txtIP32").Text = "127.0.0.1";
            // Row 42 is activated without choosing a printer or IP. After saving, it shows as
            // inactive, and the count of 2 active rows checked later confirms only rows 01 and 32
            // were stored as active.
            Aiuto.Trova<CheckBox>(f, "chkAttiva42").Checked = true;
            Aiuto.Premi(f, "btnSalvaOpzioni", DialogResult.OK);
            Assert.False(Aiuto.Trova<CheckBox>(f, "chkAttiva42").Checked);

            f = Riavvia(db, f, 2);
            Assert.Equal("PDF", Aiuto.Trova<ComboBoxEx>(f, "cboStp01").Text);
            Assert.True(Aiuto.Trova<CheckBox>(f, "chkAttiva01").Checked);
            Assert.False(Aiuto.Trova<CheckBox>(f, "chkPos01").Checked);
            Assert.Equal("Indirizzo IP", Aiuto.Trova<ComboBoxEx>(f, "cboStp32").Text);
            // The POS box of row 32 is expected to come back checked for an "Indirizzo IP"
            // printer, while row 01 with "PDF" has it unchecked.
            Assert.True(Aiuto.Trova<CheckBox>(f, "chkPos32").Checked);
            Assert.Equal("127.0.0.1", Aiuto.Trova<TextBox>(f, "txtIP32").Text);
            Assert.False(Aiuto.Trova<CheckBox>(f, "chkAttiva42").Checked);
            Assert.Equal(2, App.SQL.GetI("SELECT COUNT(*) FROM Stampanti WHERE Attiva=1"));
            f.Close();
        }

        [Fact]
        public void CancellaPendenti_SoloIlGruppoConfermato()
        {
            Aiuto.NuovoDb();
            // Order 1 gets one pending print (Stampato NULL) for each of the types 0 to 4. Order 2
            // gets a type 1 print that is already marked printed, as a row that must stay
            // untouched.
            Assert.True(App.SQL.Execute("INSERT INTO Stampe (IDOrdine, Tipo, Data, Stampato, Note) VALUES " +
                "(1, 0, '2026-05-01', NULL, ''), (1, 1, '2026-05-01', NULL, 'x'), (1, 2, '2026-05-01', NULL, ''), " +
                "(1, 3, '2026-05-01', NULL, ''), (1, 4, '2026-05-01', NULL, ''), (2, 1, '2026-05-01', '2026-05-01 10:00:00', 'ok')"));
            frmMain f = Aiuto.ApriScheda(2);
            // Groups 0, 1, 3 and 4 are confirmed with Yes, and group 2 is refused with No, so its
            // row must stay pending.
            foreach (var r in new[] { "0", "1", "3", "4" }) Aiuto.Premi(f, "btnAzzera" + r, DialogResult.Yes);
            Aiuto.Premi(f, "btnAzzera2", DialogResult.No);
            // Each confirmed row is marked printed and gets " - Annullato da supervisore" appended
            // to its note, so an empty note becomes " - Annullato da supervisore" and note 'x'
            // becomes "x - Annullato da supervisore". Type 2 of order 1 is absent because it is
            // still pending.
            Assert.Equal("1:0: - Annullato da supervisore,1:1:x - Annullato da supervisore,1:3: - Annullato da supervisore,1:4: - Annullato da supervisore,2:1:ok",
                App.SQL.GetS("SELECT group_concat(IDOrdine || ':' || Tipo || ':' || Note) FROM (SELECT * FROM Stampe WHERE Stampato IS NOT NULL ORDER BY IDOrdine, Tipo)"));
            // The timestamp of the order 2 row is unchanged, so only pending rows were touched.
            Assert.Equal(1, App.SQL.GetI("SELECT COUNT(*) FROM Stampe WHERE Stampato='2026-05-01 10:00:00'"));
            f.Close();
        }

        [Fact]
        public void TestPos_InviaLoScontrinoEscPos()
        {
            Aiuto.NuovoDb();
            frmMain f = Aiuto.ApriScheda(2);
            Aiuto.Trova<TextBox>(f, "txtTestIpPrinterPos").Text = "127.0.0.1";
            // Listens on loopback port 9100, where the POS test page is sent, and reads everything
            // until the sender closes the connection. The test fails if nothing arrives within 10
            // seconds.
            var ascolto = new TcpListener(IPAddress.Loopback, 9100);
            ascolto.Start();
            Task<byte[]> ricevuto = Task.Run(() =>
            {
                using (TcpClient c = ascolto.AcceptTcpClient())
                using (var ms = new System.IO.MemoryStream())
                {
                    c.GetStream().CopyTo(ms);
                    return ms.ToArray();
                }
            });
            // Only the confirmation dialog appears, so no error message was shown.
            Assert.Single(Aiuto.Premi(f, "btnPrintTestPagePos", DialogResult.Yes));
            Assert.True(ricevuto.Wait(10000));
            ascolto.Stop();
            byte[] dati = ricevuto.Result;
            // The data must start with ESC @, which resets the printer, end with the GS V cut
            // sequence, and contain the first test line as ASCII text.
            Assert.Equal(new byte[] { 0x1B, (byte)'@' }, dati.Take(2));
            Assert.Equal(new byte[] { 0x1D, (byte)'V', 66, 0 }, dati.Skip(dati.Length - 4));
            Assert.Contains(" 1  riga numero 1\n", Encoding.ASCII.GetString(dati));
            f.Close();
        }

        [Fact]
        public void TestPos_SenzaStampanteMostraLErrore()
        {
            Aiuto.NuovoDb();
            frmMain f = Aiuto.ApriScheda(2);
            // Nothing listens on the port here, so the connection fails after the confirmation.
            Aiuto.Trova<TextBox>(f, "txtTestIpPrinterPos").Text = "127.0.0.1";
            var testi = Aiuto.Premi(f, "btnPrintTestPagePos", DialogResult.Yes, DialogResult.OK);
            Assert.Equal(2, testi.Count);
            // The second dialog, answered with OK, is the print error message.
            Assert.Contains("Impossibile stampare il documento", testi[1]);
            f.Close();
        }

        [Fact]
        public void Password_SalvataComeMD5DaQuattroCaratteri()
        {
            Aiuto.NuovoDb();
            frmMain f = Aiuto.ApriScheda(3);
            TextBox pwd = Aiuto.Trova<TextBox>(f, "txtNuovaPassword");
            // A three-character password is refused, and the stored value still reads as empty.
            pwd.Text = "abc";
            Aiuto.Premi(f, "btnCambiaPassword", DialogResult.Yes, DialogResult.OK);
            Assert.Equal("", App.SQL.GetS("SELECT STR FROM Sessione WHERE Nome='WebPagesPassword'"));
            pwd.Text = "abcd";
            Aiuto.Premi(f, "btnCambiaPassword", DialogResult.Yes, DialogResult.OK);
            // The accepted password is stored as the lowercase hex MD5 of its UTF-8 bytes, two
            // digits per byte.
            string md5 = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("abcd")).Select(b => b.ToString("x2")));
            Assert.Equal(md5, App.SQL.GetS("SELECT STR FROM Sessione WHERE Nome='WebPagesPassword'"));
            f.Close();
        }

        [Fact]
        public void AzzeraTutto_DopoDueConferme()
        {
            Aiuto.NuovoDb();
            // Puts one row in each table that the reset should empty, and sets the password to "x"
            // so its reset can be seen.
            Assert.True(App.SQL.Execute("INSERT INTO Voci (DescVoce) VALUES ('Acqua'); INSERT INTO Ordini (Data, NCassa, Tavolo, Persone) VALUES ('2026-05-01 12:00:00', 1, 'A1', 2);" +
                "INSERT INTO Ordini_Righe (IDOrdine) VALUES (1); INSERT INTO Stampe (IDOrdine) VALUES (1); INSERT INTO Movimenti DEFAULT VALUES;"));
            App.SQL.SessionUpdateStr("WebPagesPassword", "x", true);
            frmMain f = Aiuto.ApriScheda(3);
            // Yes followed by No refuses the second confirmation, and the order survives.
            Aiuto.Premi(f, "btnAzzeraTuttiDati", DialogResult.Yes, DialogResult.No);
            Assert.Equal(1, App.SQL.GetI("SELECT COUNT(*) FROM Ordini"));
            Aiuto.Premi(f, "btnAzzeraTuttiDati", DialogResult.Yes, DialogResult.Yes, DialogResult.OK);
            // After both confirmations, orders, order rows, prints and movements are empty. The
            // four sqlite_sequence entries other than Voci are back to 0, Voci keeps its item, and
            // Stampanti holds 10 rows.
            Assert.Equal("0,0,0,0,0,0,0,0,1,10", App.SQL.GetS("SELECT (SELECT COUNT(*) FROM Ordini) || ',' || (SELECT COUNT(*) FROM Ordini_Righe) || ',' || " +
                "(SELECT COUNT(*) FROM Stampe) || ',' || (SELECT COUNT(*) FROM Movimenti) || ',' || (SELECT group_concat(seq) FROM sqlite_sequence WHERE name <> 'Voci') || ',' || " +
                "(SELECT COUNT(*) FROM Voci) || ',' || (SELECT COUNT(*) FROM Stampanti)"));
            // The password set to "x" has been replaced by this fixed stored value.
            Assert.Equal("813c8b9e66b904d2c1be80ff5c2d2785", App.SQL.GetS("SELECT STR FROM Sessione WHERE Nome='WebPagesPassword'"));
            f.Close();
        }

        [Fact]
        public void Commissioni_SalvateERimostrate()
        {
            string db = Aiuto.NuovoDb();
            frmMain f = Aiuto.ApriScheda(3);
            TextBox bancomat = Aiuto.Trova<TextBox>(f, "txtCommissioneBancomat");
            TextBox carta = Aiuto.Trova<TextBox>(f, "txtCommissioneCartaCredito");
            bancomat.Text = "x";
            // A value that does not parse gives exactly one error dialog for the field concerned.
            Assert.Contains("La commissione bancomat non è valida", Aiuto.Premi(f, "btnSalvaCommissioni", DialogResult.OK).Single());
            // 2.5 is written with the current culture's decimal separator, so it is valid wherever
            // the test runs.
            bancomat.Text = 2.5.ToString();
            carta.Text = "y";
            Assert.Contains("La commissione carta di credito non è valida", Aiuto.Premi(f, "btnSalvaCommissioni", DialogResult.OK).Single());
            // With the card value invalid, nothing is written to Sessione, not even the valid
            // bancomat value.
            Assert.Equal(0, App.SQL.GetI("SELECT COUNT(*) FROM Sessione"));
            carta.Text = "3";
            Aiuto.Premi(f, "btnSalvaCommissioni", DialogResult.OK);

            f = Riavvia(db, f, 3);
            // Reloaded values are shown with two decimals, e.g. 2.5 as "2.50" with a point
            // separator, and 3 as "3.00".
            Assert.Equal(2.5.ToString("#0.00"), Aiuto.Trova<TextBox>(f, "txtCommissioneBancomat").Text);
            Assert.Equal(3.ToString("#0.00"), Aiuto.Trova<TextBox>(f, "txtCommissioneCartaCredito").Text);
            f.Close();
        }
    }
}
