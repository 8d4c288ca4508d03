/*
 * Tests the orders tab using orders written straight into SQL: listing, the text detail of a
 * selected order, deleting an order and queueing reprints by group. ApriConOrdini seeds a fresh
 * database with two orders, and Seleziona lets the form react to a selection before the test reads
 * the result.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MainProject.Tests
{
    /// <summary>
    /// Scheda "Ordini": jobs 9-11. Gli ordini arrivano dalle casse, quindi il test li scrive in SQL.
    /// </summary>
    public class OrdiniTest
    {
        static frmMain ApriConOrdini()
        {
            Aiuto.NuovoDb();
            // Order 8 has an earlier date than order 7, so it is listed first despite its higher
            // ID. Items 1 (type 1) and 2 and 3 (type 2) form two groups in the detail.
            Assert.True(App.SQL.Execute(
                "INSERT INTO Voci (IDVoce, DescVoce, Prezzo, Tipo) VALUES (1, 'Panino', 4.5, 1), (2, 'Birra', 3, 2), (3, 'Acqua', 1, 2);" +
                "INSERT INTO Ordini (IDOrdine, Data, NCassa, Tavolo, Persone) VALUES (7, '2026-05-02 20:15:00', 2, 'B22', 1), (8, '2026-05-01 19:00:00', 1, 'A1', 4);" +
                "INSERT INTO Ordini_Righe (IDOrdine, IDVoce, Quantita) VALUES (7, 1, 2), (7, 2, 1), (7, 3, 3), (8, 2, 1);"));
            return Aiuto.ApriScheda(1);
        }

        static void Seleziona(ListView lv, int i)
        {
            lv.Items[i].Selected = true;
            // Pumps pending window messages so the form handles the selection before the test
            // reads the detail box.
            Application.DoEvents();
        }

        [Fact]
        public void ElencoEDettaglio()
        {
            frmMain f = ApriConOrdini();
            ListView lv = Aiuto.Trova<ListView>(f, "lvOrdini");
            Assert.Equal(new[] { "2026-05-01 19:00:00", "2026-05-02 20:15:00" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
            // The subitems after the date are cassa, table and number of people for order 7.
            Assert.Equal(new[] { "2", "B22", "1" }, lv.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            Seleziona(lv, 1);
            // The detail lists quantity, name padded to 30 and line total: Panino 2 × 4.5 = 9 and
            // Acqua 3 × 1 = 3. A blank line separates type 1 from type 2, and "persona" is
            // singular for one person.
            string atteso = string.Join("\r\n", new[] {
                "Data : 2026-05-02 20:15:00", "Cassa : 2", "Tavolo : 'B22' con 1 persona", "",
                " 2  " + "Panino".PadRight(30) + "€" + 9.ToString("#0.00").PadLeft(7), "",
                " 3  " + "Acqua".PadRight(30) + "€" + 3.ToString("#0.00").PadLeft(7),
                " 1  " + "Birra".PadRight(30) + "€" + 3.ToString("#0.00").PadLeft(7), "" });
            Assert.Equal(atteso.Replace("\r\n", System.Environment.NewLine), Aiuto.Trova<TextBox>(f, "txtDescOrdine").Text);
            Seleziona(lv, 0);
            // Four people use the plural "persone".
            Assert.Contains("Tavolo : 'A1' con 4 persone", Aiuto.Trova<TextBox>(f, "txtDescOrdine").Text);
            f.Close();
        }

        [Fact]
        public void Elimina_OrdineERigheDopoConferma()
        {
            frmMain f = ApriConOrdini();
            ListView lv = Aiuto.Trova<ListView>(f, "lvOrdini");
            Seleziona(lv, 1);
            // Deleting order 7 asks for one confirmation, and its rows in Ordini_Righe go with it.
            Assert.Single(Aiuto.Premi(f, "btnEliminaOrdine", DialogResult.Yes));
            Assert.Single(lv.Items);
            Assert.Equal("8", App.SQL.GetS("SELECT group_concat(IDOrdine) FROM Ordini"));
            Assert.Equal("8", App.SQL.GetS("SELECT group_concat(DISTINCT IDOrdine) FROM Ordini_Righe"));
            f.Close();
        }

        [Fact]
        public void StampaDiNuovo_AccodaLaRichiestaDelGruppo()
        {
            frmMain f = ApriConOrdini();
            Seleziona(Aiuto.Trova<ListView>(f, "lvOrdini"), 1);
            Aiuto.Rispondi(() =>
            {
                for (int g = 1; g <= 4; g++) Aiuto.Clic(f, "btnOrdineStampa" + g);
            }, DialogResult.Yes, DialogResult.No, DialogResult.Yes, DialogResult.Yes);
            // Each accepted group adds a pending print request for order 7, with a date set and
            // Stampato still NULL.
            Assert.Equal("7:1,7:3,7:4", App.SQL.GetS("SELECT group_concat(IDOrdine || ':' || Tipo) FROM (SELECT * FROM Stampe WHERE Stampato IS NULL AND Data IS NOT NULL ORDER BY Tipo)"));
            f.Close();
        }
    }
}
