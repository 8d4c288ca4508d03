/*
 * Drives the Menu tab of frmMain on a fresh database: Voce inserts rows into Voci directly, the
 * test opens the form, presses buttons or sets controls, and checks both the list and the stored
 * row. Invoca reaches protected Control event methods through reflection, for clicks, double
 * clicks and mouse presses that have no public trigger. Dialogs are answered through Aiuto.Premi,
 * whose returned texts show how many boxes appeared.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MainProject.Tests
{
    /// <summary>
    /// Scheda "Menu": jobs 2-8.
    /// </summary>
    public class MenuTest
    {
        static void Voce(string desc, double prezzo, int tipo, int disp, string colore)
        {
            Assert.True(App.SQL.Execute("INSERT INTO Voci (DescVoce, Prezzo, Tipo, Disponibile, Colore1) VALUES (@d, @p, @t, @q, @c)",
                new System.Data.SQLite.SQLiteParameter("d", desc), new System.Data.SQLite.SQLiteParameter("p", prezzo),
                new System.Data.SQLite.SQLiteParameter("t", tipo), new System.Data.SQLite.SQLiteParameter("q", disp),
                new System.Data.SQLite.SQLiteParameter("c", colore)));
        }

        static void Invoca(Control c, string metodo, EventArgs e)
        {
            typeof(Control).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        [Fact]
        public void Aggiungi_NuovaVoceVuotaElencataESelezionata()
        {
            Aiuto.NuovoDb();
            Voce("Acqua", 1, 2, -1, "FFFFFF");
            frmMain f = Aiuto.Apri();
            Aiuto.Clic(f, "btnAggiungiMenu");
            ListView lv = Aiuto.Trova<ListView>(f, "lvMenu");
            // Adding inserts a row at once, so the list grows from one to two and the new row is
            // selected, its Tag holding IDVoce as a long.
            Assert.Equal(2, lv.Items.Count);
            long id = App.SQL.GetL("SELECT MAX(IDVoce) FROM Voci");
            Assert.Equal(id, (long)lv.SelectedItems[0].Tag);
            // A new entry starts as type 1 with an empty description, price 0.0 and Disponibile
            // -1.
            Assert.Equal("1||0.0|-1", App.SQL.GetS("SELECT Tipo || '|' || DescVoce || '|' || Prezzo || '|' || Disponibile FROM Voci WHERE IDVoce=" + id));
            f.Close();
        }

        [Fact]
        public void Selezione_MostraLaVoce()
        {
            Aiuto.NuovoDb();
            Voce("Acqua", 1, 1, -1, "FFFFFF");
            Voce("Birra", 3.5, 2, 12, "80FF00");
            frmMain f = Aiuto.Apri();
            ListView lv = Aiuto.Trova<ListView>(f, "lvMenu");
            // Selecting index 1, Birra, fills the editor from that row.
            lv.Items[1].Selected = true;
            Application.DoEvents();
            Assert.Equal("Birra", Aiuto.Trova<TextBox>(f, "txtMenuDesc").Text);
            Assert.Equal(3.5f.Fmt2D(), Aiuto.Trova<TextBox>(f, "txtMenuPrezzo").Text);
            Assert.Equal(2, Aiuto.Trova<ComboBoxEx>(f, "cboMenuTipo").GetIdLong());
            // Availability 12 ticks the limit box; the colour text 80FF00 becomes red 0x80, green
            // 0xFF, blue 0.
            Assert.True(Aiuto.Trova<CheckBox>(f, "chkMenuQtaDisp").Checked);
            Assert.Equal("12", Aiuto.Trova<TextBox>(f, "txtMenuQtaDisp").Text);
            Assert.Equal(Color.FromArgb(0x80, 0xFF, 0x00).ToArgb(), Aiuto.Trova<Label>(f, "lblMenuColore").BackColor.ToArgb());
            f.Close();
        }

        [Fact]
        public void Salva_ScriveLaVoce()
        {
            Aiuto.NuovoDb();
            frmMain f = Aiuto.Apri();
            Aiuto.Clic(f, "btnAggiungiMenu");
            Aiuto.Trova<TextBox>(f, "txtMenuDesc").Text = " Panino ";
            // Culture-formatted, so the price parses wherever the decimal separator is a comma.
            Aiuto.Trova<TextBox>(f, "txtMenuPrezzo").Text = 4.456.ToString();
            Aiuto.Trova<ComboBoxEx>(f, "cboMenuTipo").SelectById(3);
            Aiuto.Trova<CheckBox>(f, "chkMenuQtaDisp").Checked = true;
            Aiuto.Trova<TextBox>(f, "txtMenuQtaDisp").Text = "7";
            Assert.Empty(Aiuto.Premi(f, "btnSalvaMenu", DialogResult.OK));
            // Saving trims the description and rounds the price to two decimals, storing 4.456 as
            // 4.46; the colour stays FFFFFF.
            Assert.Equal("Panino|4.46|3|7|FFFFFF", App.SQL.GetS("SELECT DescVoce || '|' || Prezzo || '|' || Tipo || '|' || Disponibile || '|' || Colore1 FROM Voci"));
            Assert.EndsWith("Menu salvato", Aiuto.Trova<StatusStrip>(f, "statusStrip1").Items["tsLog"].Text);
            f.Close();
        }

        [Fact]
        public void Salva_RifiutaIValoriNonValidi()
        {
            Aiuto.NuovoDb();
            Voce("Acqua", 1, 1, -1, "FFFFFF");
            frmMain f = Aiuto.Apri();
            TextBox desc = Aiuto.Trova<TextBox>(f, "txtMenuDesc");
            TextBox prezzo = Aiuto.Trova<TextBox>(f, "txtMenuPrezzo");
            ComboBoxEx tipo = Aiuto.Trova<ComboBoxEx>(f, "cboMenuTipo");
            TextBox qta = Aiuto.Trova<TextBox>(f, "txtMenuQtaDisp");
            Action<string> rifiuta = messaggio =>
            {
                // Each rejected save must raise exactly one box carrying the given message.
                var testi = Aiuto.Premi(f, "btnSalvaMenu", DialogResult.OK);
                Assert.Single(testi);
                Assert.Contains(messaggio, testi[0]);
            };

            // The checks run in the order description, price, type, availability, so each case
            // first fixes the earlier fields.
            desc.Text = "  ";
            rifiuta("Completa la descrizione");
            desc.Text = "Vino";
            prezzo.Text = "abc";
            rifiuta("Indica un prezzo tra 0 e 100");
            // Out-of-range prices on both sides, 100.5 and -1, give the same message as text that
            // is not a number.
            prezzo.Text = "100.5";
            rifiuta("Indica un prezzo tra 0 e 100");
            prezzo.Text = "-1";
            rifiuta("Indica un prezzo tra 0 e 100");
            prezzo.Text = "2";
            // Type id 0 counts as no type chosen.
            tipo.SelectById(0);
            rifiuta("Seleziona il tipo");
            tipo.SelectById(1);
            Aiuto.Trova<CheckBox>(f, "chkMenuQtaDisp").Checked = true;
            qta.Text = "-3";
            rifiuta("Indica una disponibilità uguale o superiore a 0");

            // After all rejections the original row is untouched.
            Assert.Equal("Acqua|1.0|1|-1", App.SQL.GetS("SELECT DescVoce || '|' || Prezzo || '|' || Tipo || '|' || Disponibile FROM Voci"));
            f.Close();
        }

        [Fact]
        public void Elimina_SoloDopoSi()
        {
            Aiuto.NuovoDb();
            Voce("Acqua", 1, 1, -1, "FFFFFF");
            Voce("Birra", 3, 1, -1, "FFFFFF");
            frmMain f = Aiuto.Apri();
            ListView lv = Aiuto.Trova<ListView>(f, "lvMenu");

            // Deleting asks once; No leaves both the list and the table as they were.
            Assert.Single(Aiuto.Premi(f, "btnEliminaMenu", DialogResult.No));
            Assert.Equal(2, lv.Items.Count);
            Assert.Equal(2, App.SQL.GetL("SELECT COUNT(*) FROM Voci"));

            Assert.Single(Aiuto.Premi(f, "btnEliminaMenu", DialogResult.Yes));
            // Yes removes Acqua, the first entry, with no selection made by the test; SubItems[2]
            // holds the description.
            Assert.Equal(new[] { "Birra" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            Assert.Equal("Birra", App.SQL.GetS("SELECT group_concat(DescVoce) FROM Voci"));
            f.Close();
        }

        [Fact]
        public void Riordina_SalvaLePosizioniNellOrdineDellElenco()
        {
            Aiuto.NuovoDb();
            Voce("A", 1, 1, -1, "FFFFFF");
            Voce("B", 1, 1, -1, "FFFFFF");
            Voce("C", 1, 1, -1, "FFFFFF");
            frmMain f = Aiuto.Apri();
            ListView lv = Aiuto.Trova<ListView>(f, "lvMenu");
            // Trace from A, B, C: moving C up twice gives C, A, B; then index 1, A, moved down
            // gives C, B, A.
            lv.Items[2].Selected = true;
            Aiuto.Clic(f, "btnMuoviMenuSu");
            Aiuto.Clic(f, "btnMuoviMenuSu");
            lv.Items[1].Selected = true;
            Aiuto.Clic(f, "btnMuoviMenuGiu");
            Aiuto.Clic(f, "btnAggiornaSequenzaMenu");
            Assert.Equal(new[] { "C", "B", "A" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            // SubItems[1] shows the saved position as two digits.
            Assert.Equal(new[] { "01", "02", "03" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            // Saving the order writes Posizione 1 to 3 following the list.
            Assert.Equal("C1,B2,A3", App.SQL.GetS("SELECT group_concat(DescVoce || Posizione) FROM (SELECT * FROM Voci ORDER BY Posizione)"));
            f.Close();
        }

        [Fact]
        public void Colore_DialogoTastoDestroESalvataggio()
        {
            Aiuto.NuovoDb();
            Voce("Acqua", 1, 1, -1, "FFFFFF");
            frmMain f = Aiuto.Apri();
            Label colore = Aiuto.Trova<Label>(f, "lblMenuColore");
            Color scelto = Color.Empty;

            // The timer polls for the colour dialog and stops itself once it finds one, so the
            // dialog is answered only once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                if (d == null) return;
                timer.Stop();
                // Takes the thirteenth swatch of the first child control that has children, reads
                // its colour through the non-public InternalColor property, clicks it and then
                // confirms with OK.
                Control campione = d.Controls.Cast<Control>().First(c => c.Controls.Count > 0).Controls[12];
                scelto = (Color)campione.GetType().GetProperty("InternalColor").GetValue(campione);
                Invoca(campione, "OnClick", EventArgs.Empty);
                d.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            timer.Start();
            // A double click on the colour label opens the dialog and applies the chosen colour.
            Invoca(colore, "OnDoubleClick", EventArgs.Empty);
            Assert.NotEqual(Color.Empty, scelto);
            Assert.Equal(scelto.ToArgb(), colore.BackColor.ToArgb());

            colore.BackColor = Color.White;
            // A right-button press sets the label back to the colour picked in the dialog, here
            // after it was reset to white.
            Invoca(colore, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
            Assert.Equal(scelto.ToArgb(), colore.BackColor.ToArgb());

            Aiuto.Clic(f, "btnSalvaMenu");
            // The colour is stored as uppercase RRGGBB hex.
            Assert.Equal(scelto.R.ToString("X2") + scelto.G.ToString("X2") + scelto.B.ToString("X2"), App.SQL.GetS("SELECT Colore1 FROM Voci"));
            colore.BackColor = Color.White;
            ListView lv = Aiuto.Trova<ListView>(f, "lvMenu");
            lv.Items[0].Selected = false;
            // Deselecting and then reselecting reloads the row, so the stored colour returns to
            // the label.
            lv.Items[0].Selected = true;
            Application.DoEvents();
            Assert.Equal(scelto.ToArgb(), colore.BackColor.ToArgb());
            f.Close();
        }

        [Fact]
        public void LimitaQuantita_AbilitaIlCampo()
        {
            Aiuto.NuovoDb();
            frmMain f = Aiuto.Apri();
            CheckBox chk = Aiuto.Trova<CheckBox>(f, "chkMenuQtaDisp");
            TextBox qta = Aiuto.Trova<TextBox>(f, "txtMenuQtaDisp");
            chk.Checked = true;
            // Ticking the limit box enables the quantity field, and unticking it disables the
            // field.
            Assert.True(qta.Enabled);
            chk.Checked = false;
            Assert.False(qta.Enabled);
            f.Close();
        }
    }
}
