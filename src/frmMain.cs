/*
 * Drives the admin window over a SQLite database reached through App.SQL, covering menu items
 * (Voci), orders (Ordini and Ordini_Righe), the print queue (Stampe), printer settings (Stampanti)
 * and session values such as fees and the web password. On load, frmMain_Load sets up the list
 * columns and combo items, copies each Stampanti row into the controls whose names end in that
 * printer's ID, then fills both lists. Selecting a menu row loads its edit fields, and saving
 * writes them back and reloads the list with the same item reselected. The Su and Giù buttons
 * reorder only the on-screen list; the database changes only when the sequence button writes the
 * positions. The order and queue buttons either mark pending Stampe rows of one Tipo as printed or
 * insert a new Stampe row for the selected order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace MainProject
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared App flag when the window closes, so other code reading
            // App.FrmMainShow sees the window as gone.
            App.FrmMainShow = false;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The numbered Load messages go to App.Log so a failure during startup can be placed
            // between two markers.
            App.Log("Load 1...");
            // menu
            lvMenu.Columns.Add("Tipo", 80);
            lvMenu.Columns.Add("Pos.", 80);
            lvMenu.Columns.Add("Descrizione", 300);
            lvMenu.Columns.Add("Prezzo", 80);
            // The tipo ids 0 to 4 are what btnSalvaMenu_Click stores as Voci.Tipo. Id 0 ("--") is
            // rejected on save by the GetIdLong() <= 0 check.
            cboMenuTipo.Items.Add(new CboItemLS(0, "--"));
            cboMenuTipo.Items.Add(new CboItemLS(1, "Gruppo 1"));
            cboMenuTipo.Items.Add(new CboItemLS(2, "Gruppo 2"));
            cboMenuTipo.Items.Add(new CboItemLS(3, "Gruppo 3"));
            cboMenuTipo.Items.Add(new CboItemLS(4, "Gruppo 4"));

            // ordini
            lvOrdini.Columns.Add("Data", 150);
            lvOrdini.Columns.Add("Cassa", 80, HorizontalAlignment.Center);
            lvOrdini.Columns.Add("Tavolo", 80, HorizontalAlignment.Center);
            lvOrdini.Columns.Add("Persone", 80, HorizontalAlignment.Center);


            // stampanti
            App.Log("Load 2...");
            cPrinter printer = new cPrinter();
            // Every printer combo gets the same three kinds of item: id -1 for no printer, id 9100
            // for a network printer addressed by the IP text box, and then ids 0..n-1 for the
            // entries of printer.Printers. btnSalvaOpzioni_Click relies on -1 and 9100 to force
            // the Attiva and POS boxes.
            cboStp01.Items.Add(new CboItemLS(-1, "--"));
            cboStp02.Items.Add(new CboItemLS(-1, "--"));
            cboStp11.Items.Add(new CboItemLS(-1, "--"));
            cboStp12.Items.Add(new CboItemLS(-1, "--"));
            cboStp21.Items.Add(new CboItemLS(-1, "--"));
            cboStp22.Items.Add(new CboItemLS(-1, "--"));
            cboStp31.Items.Add(new CboItemLS(-1, "--"));
            cboStp32.Items.Add(new CboItemLS(-1, "--"));
            cboStp41.Items.Add(new CboItemLS(-1, "--"));
            cboStp42.Items.Add(new CboItemLS(-1, "--"));
            cboStp01.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp02.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp11.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp12.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp21.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp22.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp31.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp32.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp41.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            cboStp42.Items.Add(new CboItemLS(9100, "Indirizzo IP"));
            for (int i = 0; i < printer.Printers.Length; i++)
            {
                cboStp01.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp02.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp11.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp12.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp21.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp22.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp31.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp32.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp41.Items.Add(new CboItemLS(i, printer.Printers[i]));
                cboStp42.Items.Add(new CboItemLS(i, printer.Printers[i]));
            }
            App.Log("Load 3...");
            System.Data.SQLite.SQLiteDataReader dr = null;
            // Columns are read by position: 0 IDStampante, 1 Attiva, 2 Errore, 3 DescStampante, 4
            // PosProtocol, 5 IP. The flags count as checked only when they equal exactly 1.
            using (App.SQL.GetReader("SELECT IDStampante, Attiva, Errore, DescStampante, PosProtocol, IP FROM Stampanti", ref dr))
            {
                while (dr.Read())
                {
                    try
                    {
                        // The ID is formatted as two digits to build control names. For example,
                        // ID 1 becomes "01" and finds chkAttiva01, and ID 21 becomes "21" and
                        // finds chkAttiva21. Controls.Find searches nested tab pages, and indexing
                        // [0] throws when no control has that name, which the catch below reports.
                        int n = dr.GetInt32(0);
                        ((CheckBox)Controls.Find("chkAttiva" + n.ToString("00"), true)[0]).Checked = dr.GetInt32(1) == 1;
                        ((CheckBox)Controls.Find("chkPos" + n.ToString("00"), true)[0]).Checked = dr.GetInt32(4) == 1;
                        ((CheckBox)Controls.Find("chkErrore" + n.ToString("00"), true)[0]).Checked = dr.GetInt32(2) == 1;

                        ((ComboBoxEx)Controls.Find("cboStp" + n.ToString("00"), true)[0]).SelectByString(dr.GetString(3));
                        ((TextBox)Controls.Find("txtIP" + n.ToString("00"), true)[0]).Text = dr.GetString(5);
                    }
                    catch (Exception ex)
                    {
                        // The error names the printer ID that had no matching controls or
                        // unreadable data. Loading then continues with the next row.
                        App.ShowError("ID Stampante", "Stampante ID=" + dr.GetL(0).ToString() + " non trovato" + Environment.NewLine + ex.Message);
                    }
                }
            }
            App.Log("Load 4...");
            // Both lists load with the default id 0, so their first row is selected unless a row
            // has ID 0.
            CaricaElencoMenu();
            CaricaElencoOrdini();

            // The fees default to 1.95 when the session has no value and are shown with two
            // decimals in the current culture, e.g. 1.95 as "1.95" or "1,95".
            txtCommissioneBancomat.Text   = App.SQL.SessionGetDbl("BancomatFee", 1.95).ToString("#0.00");
            txtCommissioneCartaCredito.Text = App.SQL.SessionGetDbl("CreditCardFee", 1.95).ToString("#0.00");

            App.Log("Load 5...");
            
            List<string> ips = new List<string>();
            
            NetworkInterface[] ni = NetworkInterface.GetAllNetworkInterfaces();
            foreach (var i in ni)
            {
                IPInterfaceProperties ipProp = i.GetIPProperties();
                foreach(var ip in ipProp.UnicastAddresses)
                {
                    // Any address whose text contains ':' is skipped, which leaves out IPv6
                    // addresses and keeps IPv4 ones.
                    if (ip.Address.ToString().IndexOf(":",StringComparison.InvariantCultureIgnoreCase) >= 0) continue;
                    ips.Add("http://" + ip.Address?.ToString() + ":80");
                }
            }
            Log("Collegarsi a " + string.Join(", ", ips));
        }

        /// <summary>
        /// Reloads lvMenu from Voci, sorted by Tipo, then Posizione, then DescVoce, and selects the
        /// row whose IDVoce equals id. When no row matches, the first row is selected, so
        /// selection-driven edit fields always show something when the list is not empty. The
        /// IDVoce is stored in Tag as a long, which every handler that casts Tag relies on.
        /// </summary>
        private void CaricaElencoMenu(long id = 0)
        {
            System.Data.SQLite.SQLiteDataReader dr = null;
            // BeginUpdate and EndUpdate suspend repainting while all rows are cleared and
            // re-added.
            lvMenu.BeginUpdate();
            lvMenu.Items.Clear();
            using (App.SQL.GetReader("SELECT IDVoce, Tipo, Prezzo, DescVoce, Posizione FROM Voci ORDER BY Tipo, Posizione, DescVoce", ref dr))
            {
                while (dr.Read())
                {
                    ListViewItem LVI = lvMenu.Items.Add(dr.GetInt32(1).ToString());
                    // Posizione is shown as two digits, e.g. 3 as "03", the same format
                    // btnAggiornaSequenzaMenu_Click writes back.
                    LVI.SubItems.Add(dr.GetInt32(4).ToString("00"));
                    LVI.SubItems.Add(dr.GetString(3));
                    LVI.SubItems.Add("€ " + dr.GetFloat(2).Fmt2D());
                    LVI.Tag = dr.GetInt64(0);
                    if (dr.GetInt64(0) == id) LVI.Selected = true;
                }
                dr.Close();
            }
            lvMenu.EndUpdate();
            if (lvMenu.SelectedItems.Count == 0 && lvMenu.Items.Count > 0)
            {
                lvMenu.Items[0].Selected = true;
            }
            // Scrolls the list so the selected row is the top visible item, keeping a newly added
            // or just saved item in view.
            if (lvMenu.SelectedItems.Count > 0)
                lvMenu.TopItem = lvMenu.SelectedItems[0];
        }
        private void btnAggiungiMenu_Click(object sender, EventArgs e)
        {
            // The new row starts with an empty description, price 0, Tipo 1 and Disponibile -1 (no
            // quantity limit). RETURNING gives its IDVoce so the reload can select it for editing
            // straight away.
            long IDInserito = App.SQL.GetL("INSERT INTO Voci (DescVoce, Prezzo, Tipo, Disponibile) VALUES ('', 0, 1, -1) RETURNING IDVoce");
            CaricaElencoMenu(IDInserito);
        }

        private void btnEliminaMenu_Click(object sender, EventArgs e)
        {
            // The confirmation comes before any delete. Only the database row and the list row are
            // removed, without a full reload.
            if (lvMenu.SelectedItems.Count == 0) return;
            if (!App.ShowQuestion("Elimina", "Eliminare l'elemento selezionato?")) return;
            long ID = (long)lvMenu.SelectedItems[0].Tag;
            App.SQL.Execute("DELETE FROM VOCI WHERE IDVoce=@id", new System.Data.SQLite.SQLiteParameter("id", ID));
            // Removing the selected row clears the selection, which raises
            // lvMenu_SelectedIndexChanged and empties the edit fields.
            lvMenu.Items.RemoveAt(lvMenu.SelectedItems[0].Index);
        }

        /// <summary>
        /// Fills the edit fields from the Voci row of the selected item, or blanks them when
        /// nothing is selected or the row is gone.
        /// </summary>
        private void lvMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvMenu.SelectedItems.Count == 0)
            {
                txtMenuDesc.Text = "";
                txtMenuPrezzo.Text = "";
                cboMenuTipo.SelectById(0);
                chkMenuQtaDisp.Checked = false;
                txtMenuQtaDisp.Text = "";
                txtMenuQtaDisp.Enabled = false;
            }
            else
            {
                System.Data.SQLite.SQLiteDataReader dr = null;
                long ID = (long)lvMenu.SelectedItems[0].Tag;
                using (App.SQL.GetReader("SELECT DescVoce, Prezzo, Tipo, Disponibile, Colore1 FROM Voci WHERE IDVoce=@id", ref dr,
                    new System.Data.SQLite.SQLiteParameter("id", ID)))
                {
                    if (dr.Read())
                    {
                        txtMenuDesc.Text = dr.GetString(0);
                        txtMenuPrezzo.Text = dr.GetFloat(1).Fmt2D();
                        cboMenuTipo.SelectById(dr.GetInt32(2));
                        // Disponibile -1 means no limit: the checkbox is cleared and the quantity
                        // box disabled. A value of 0 or more enables the box and shows the number.
                        if (dr.GetInt32(3) >= 0)
                        {
                            chkMenuQtaDisp.Checked = true;
                            txtMenuQtaDisp.Enabled = true;
                            txtMenuQtaDisp.Text = dr.GetInt32(3).ToString();
                        }
                        else
                        {
                            chkMenuQtaDisp.Checked = false;
                            txtMenuQtaDisp.Enabled = false;
                            txtMenuQtaDisp.Text = "";
                        }
                        // Colore1 holds six hex digits RRGGBB. Adding "FF" in front makes a full
                        // ARGB value. For example, "FF8000" becomes 0xFFFF8000, opaque
                        // (255,128,0), the same form btnSalvaMenu_Click writes.
                        lblMenuColore.BackColor = Color.FromArgb(int.Parse("FF" + dr.GetString(4), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                    else
                    {
                        txtMenuDesc.Text = "";
                        txtMenuPrezzo.Text = "";
                        cboMenuTipo.SelectById(0);
                        chkMenuQtaDisp.Checked = false;
                        txtMenuQtaDisp.Text = "";
                        txtMenuQtaDisp.Enabled = false;
                    }
                    dr.Close();
                }
            }
        }

        /// <summary>
        /// Checks the selection, description, price, tipo and quantity in that order, stopping at
        /// the first failure before anything is written. It then updates the row and reloads the
        /// list with the same item selected.
        /// </summary>
        private void btnSalvaMenu_Click(object sender, EventArgs e)
        {

            if (lvMenu.SelectedItems.Count == 0)
            {
                App.ShowError("Selezione", "Nessun elemento selezionato");
                return;
            }
            long ID = (long)lvMenu.SelectedItems[0].Tag;
            string desc = txtMenuDesc.Text.Trim();
            if (string.IsNullOrWhiteSpace(desc))
            {
                App.ShowError("Validazione", "Completa la descrizione per salvare.");
                return;
            }

            float prezzo = 0;
            // The price is parsed with the current culture and must lie between 0 and 100, both
            // included.
            if (!float.TryParse(txtMenuPrezzo.Text, out prezzo) || prezzo < 0 || prezzo > 100)
            {
                App.ShowError("Validazione", "Indica un prezzo tra 0 e 100 euro, il separatore decimale è il punto '.' ");
                return;
            }

            if (cboMenuTipo.GetIdLong() <= 0)
            {
                App.ShowError("Validazione", "Seleziona il tipo ");
                return;
            }
            // q stays -1 when the limit box is unchecked, so no limit is stored. When it is
            // checked, q must parse as an integer of 0 or more.
            int q = -1;
            if (chkMenuQtaDisp.Checked)
            {
                q = 0;
                if (!int.TryParse(txtMenuQtaDisp.Text, out q) || q < 0)
                {
                    App.ShowError("Validazione", "Indica una disponibilità uguale o superiore a 0");
                    return;
                }
            }
            // The price is rounded to two decimals before storing. The colour is written back as
            // R, G and B in two-digit hex, e.g. (255,128,0) as "FF8000", which
            // lvMenu_SelectedIndexChanged parses again.
            App.SQL.Execute("UPDATE Voci SET DescVoce=@desc, Prezzo=@prezzo, Tipo=@tipo, disponibile=@disp, Colore1=@col WHERE IDVoce=@id",
                 new System.Data.SQLite.SQLiteParameter("desc", desc),
                 new System.Data.SQLite.SQLiteParameter("prezzo", Math.Round(prezzo, 2)),
                 new System.Data.SQLite.SQLiteParameter("tipo", cboMenuTipo.GetIdLong()),
                 new System.Data.SQLite.SQLiteParameter("disp", q),
                 new System.Data.SQLite.SQLiteParameter("col", lblMenuColore.BackColor.R.ToString("X2") + lblMenuColore.BackColor.G.ToString("X2") + lblMenuColore.BackColor.B.ToString("X2")),
                 new System.Data.SQLite.SQLiteParameter("id", ID));
            CaricaElencoMenu(ID);
            Log("Menu salvato");
        }

        private void tabOpzioni_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves all ten printer rows in one pass. Each ID's first digit is written as Tipo (01 and
        /// 02 are Tipo 0, 11 and 12 are Tipo 1, up to 41 and 42 as Tipo 4), matching the Tipo
        /// values the clear buttons filter Stampe by.
        /// </summary>
        private void btnSalvaOpzioni_Click(object sender, EventArgs e)
        {
            // A printer set to "--" (id -1) is saved as not active, whatever its checkbox showed.
            if (cboStp01.GetIdLong() == -1) chkAttiva01.Checked = false;
            if (cboStp02.GetIdLong() == -1) chkAttiva02.Checked = false;
            if (cboStp11.GetIdLong() == -1) chkAttiva11.Checked = false;
            if (cboStp12.GetIdLong() == -1) chkAttiva12.Checked = false;
            if (cboStp21.GetIdLong() == -1) chkAttiva21.Checked = false;
            if (cboStp22.GetIdLong() == -1) chkAttiva22.Checked = false;
            if (cboStp31.GetIdLong() == -1) chkAttiva31.Checked = false;
            if (cboStp32.GetIdLong() == -1) chkAttiva32.Checked = false;
            if (cboStp41.GetIdLong() == -1) chkAttiva41.Checked = false;
            if (cboStp42.GetIdLong() == -1) chkAttiva42.Checked = false;
            // A printer set to "Indirizzo IP" (id 9100) always has its POS box checked before
            // saving. The other choices keep the box as the user left it.
            if (cboStp01.GetIdLong() == 9100) chkPos01.Checked = true; 
            if (cboStp02.GetIdLong() == 9100) chkPos02.Checked = true; 
            if (cboStp11.GetIdLong() == 9100) chkPos11.Checked = true; 
            if (cboStp12.GetIdLong() == 9100) chkPos12.Checked = true; 
            if (cboStp21.GetIdLong() == 9100) chkPos21.Checked = true; 
            if (cboStp22.GetIdLong() == 9100) chkPos22.Checked = true; 
            if (cboStp31.GetIdLong() == 9100) chkPos31.Checked = true; 
            if (cboStp32.GetIdLong() == 9100) chkPos32.Checked = true; 
            if (cboStp41.GetIdLong() == 9100) chkPos41.Checked = true; 
            if (cboStp42.GetIdLong() == 9100) chkPos42.Checked = true;

            // DescStampante is the combo's display text, and frmMain_Load selects the item again
            // by that text with SelectByString. These are plain UPDATEs, so an ID with no existing
            // Stampanti row changes nothing.
            App.SQL.Execute("UPDATE Stampanti SET Tipo=0, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=01",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva01.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos01.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp01.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP01.Text)
                );
            App.SQL.Execute("UPDATE Stampanti SET Tipo=0, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=02",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva02.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos02.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp02.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP02.Text)
                );

            App.SQL.Execute("UPDATE Stampanti SET Tipo=1, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=11",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva11.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos11.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp11.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP11.Text)
                );
            App.SQL.Execute("UPDATE Stampanti SET Tipo=1, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=12",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva12.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos12.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp12.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP12.Text)
                );

            App.SQL.Execute("UPDATE Stampanti SET Tipo=2, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=21",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva21.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos21.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp21.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP21.Text)
                );
            App.SQL.Execute("UPDATE Stampanti SET Tipo=2, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=22",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva22.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos22.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp22.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP22.Text)
                );

            App.SQL.Execute("UPDATE Stampanti SET Tipo=3, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=31",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva31.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos31.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp31.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP31.Text)
                );
            App.SQL.Execute("UPDATE Stampanti SET Tipo=3, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=32",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva32.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos32.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp32.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP32.Text)
                );

            App.SQL.Execute("UPDATE Stampanti SET Tipo=4, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=41",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva41.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos41.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp41.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP41.Text)
                );
            App.SQL.Execute("UPDATE Stampanti SET Tipo=4, Attiva=@attiva, DescStampante=@desc, PosProtocol=@pos, IP=@ip WHERE IDStampante=42",
                new System.Data.SQLite.SQLiteParameter("attiva", (chkAttiva42.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("pos", (chkPos42.Checked ? 1 : 0)),
                new System.Data.SQLite.SQLiteParameter("desc", cboStp42.Text),
                new System.Data.SQLite.SQLiteParameter("ip", txtIP42.Text)
                );

            Log("Opzioni salvate");
        }

        /// <summary>
        /// Writes a message into the status bar with an HH:mm:ss prefix, e.g. "(14:05:09) Menu
        /// salvato". A call from another thread is re-run on the UI thread through a synchronous
        /// Invoke, since the label may only be touched there.
        /// </summary>
        private void Log(string message)
        {
            if (InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(() => { Log(message); });
                this.Invoke(mi);
                return;
            }
            tsLog.Text = "(" + DateTime.Now.ToString("HH:mm:ss") + ") " + message;
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // tsLog has AutoSize off, so its width follows the form here, 20 pixels narrower than
            // the window.
            tsLog.Width = this.Width - 20;
        }

        private void btnAzzera0_Click(object sender, EventArgs e)
        {
            if (!App.ShowQuestion("Conferma", "Sicuro di voler cancellare tutte le stampe pendenti come RIEPILOGO?"))
                return;
            // Marks every unprinted Stampe row of Tipo 0 as printed now and appends a note. In
            // SQLite, NULL || text gives NULL, so a row whose Note is NULL keeps a NULL note.
            App.SQL.Execute("UPDATE Stampe SET Stampato=datetime('NOW', 'localtime'), Note= Note || ' - Annullato da supervisore' WHERE Stampato IS NULL AND Tipo=0");
        }

        private void btnAzzera1_Click(object sender, EventArgs e)
        {
            if (!App.ShowQuestion("Conferma", "Sicuro di voler cancellare tutte le stampe pendenti del GRUPPO 1?"))
                return;
            // Same as the Tipo 0 clear but for Tipo 1, the printers with IDs 11 and 12.
            App.SQL.Execute("UPDATE Stampe SET Stampato=datetime('NOW', 'localtime'), Note= Note || ' - Annullato da supervisore' WHERE Stampato IS NULL AND Tipo=1");
        }

        private void btnAzzera2_Click(object sender, EventArgs e)
        {
            if (!App.ShowQuestion("Conferma", "Sicuro di voler cancellare tutte le stampe pendenti del GRUPPO 2?"))
                return;
            // Same clear for Tipo 2, the printers with IDs 21 and 22.
            App.SQL.Execute("UPDATE Stampe SET Stampato=datetime('NOW', 'localtime'), Note= Note || ' - Annullato da supervisore' WHERE Stampato IS NULL AND Tipo=2");
        }

        private void btnAzzera3_Click(object sender, EventArgs e)
        {
            if (!App.ShowQuestion("Conferma", "Sicuro di voler cancellare tutte le stampe pendenti del GRUPPO 3?"))
                return;
            // Same clear for Tipo 3, the printers with IDs 31 and 32.
            App.SQL.Execute("UPDATE Stampe SET Stampato=datetime('NOW', 'localtime'), Note= Note || ' - Annullato da supervisore' WHERE Stampato IS NULL AND Tipo=3");
        }

        private void BtnAzzera4Click(object sender, EventArgs e)
        {
            if (!App.ShowQuestion("Conferma", "Sicuro di voler cancellare tutte le stampe pendenti del GRUPPO 4?"))
                return;
            // Same clear for Tipo 4, the printers with IDs 41 and 42.
            App.SQL.Execute("UPDATE Stampe SET Stampato=datetime('NOW', 'localtime'), Note= Note || ' - Annullato da supervisore' WHERE Stampato IS NULL AND Tipo=4");
        }




        // MENU: SALVATAGGIO RITARDATO DEL DB */
        private void btnMuoviMenuSu_Click(object sender, EventArgs e)
        {
            // Swaps the selected row with the one above and keeps it selected. Nothing is stored
            // until the sequence button is pressed.
            if (lvMenu.SelectedItems.Count == 0) return;
            int i = lvMenu.SelectedItems[0].Index;
            if (i > 0)
            {
                ListViewItem LVI = lvMenu.Items[i];
                lvMenu.Items.RemoveAt(i);
                lvMenu.Items.Insert(i - 1, LVI);
                lvMenu.Items[i - 1].Selected = true;
                lvMenu.Invalidate();
            }
        }

        private void btnMuoviMenuGiu_Click(object sender, EventArgs e)
        {
            // Mirror of the Su button: the row moves down one place unless it is already last.
            if (lvMenu.SelectedItems.Count == 0) return;
            int i = lvMenu.SelectedItems[0].Index;
            if (i < lvMenu.Items.Count-1)
            {
                ListViewItem LVI = lvMenu.Items[i];
                lvMenu.Items.RemoveAt(i);
                lvMenu.Items.Insert(i + 1, LVI);
                lvMenu.Items[i + 1].Selected = true;
                lvMenu.Invalidate();
            }
        }

        /// <summary>
        /// Writes Posizione as 1..N in the current on-screen order and updates the Pos. column to
        /// match. For example, three rows get "01", "02", "03". The numbering runs across all
        /// types, but CaricaElencoMenu sorts by Tipo before Posizione, so a reload can group rows
        /// differently from what is shown.
        /// </summary>
        private void btnAggiornaSequenzaMenu_Click(object sender, EventArgs e)
        {
            string SQL = "UPDATE Voci SET Posizione=@pos WHERE idVoce=@id";
            for (long i = 0; i < lvMenu.Items.Count; i++)
            {
                App.SQL.Execute(SQL,
                    new System.Data.SQLite.SQLiteParameter("pos", i + 1),
                    new System.Data.SQLite.SQLiteParameter("id", (long)lvMenu.Items[(int)i].Tag)
                    );
                lvMenu.Items[(int)i].SubItems[1].Text = (i + 1).ToString("00");
            }
            lvMenu.Invalidate();
        }

        /// <summary>
        /// Deletes the order's lines before the order header, then clears the detail text and
        /// removes the list row without reloading.
        /// </summary>
        private void btnEliminaOrdine_Click(object sender, EventArgs e)
        {
            if (lvOrdini.SelectedItems.Count == 0) return;
            if (!App.ShowQuestion("Elimina", "Sei sicuro di voler eliminare l'ordine selezionato?")) return;
            long ID = (long)lvOrdini.SelectedItems[0].Tag;
            App.SQL.Execute("DELETE FROM Ordini_Righe WHERE idOrdine=@id", new System.Data.SQLite.SQLiteParameter("id", ID));
            App.SQL.Execute("DELETE FROM Ordini WHERE idOrdine=@id", new System.Data.SQLite.SQLiteParameter("id", ID));
            txtDescOrdine.Text = "";
            lvOrdini.Items.RemoveAt(lvOrdini.SelectedItems[0].Index);
        }

        /// <summary>
        /// Reloads lvOrdini sorted by date, till, table and people. Each row's IDOrdine goes in
        /// Tag, and the row matching id, or else the first row, is selected.
        /// </summary>
        private void CaricaElencoOrdini(long id = 0)
        {
            System.Data.SQLite.SQLiteDataReader dr = null;
            lvOrdini.BeginUpdate();
            lvOrdini.Items.Clear();
            using (App.SQL.GetReader("SELECT IDOrdine, Data, NCassa, Tavolo, Persone FROM Ordini ORDER BY Data, NCassa, Tavolo, Persone", ref dr))
            {
                while (dr.Read())
                {
                    // Dates are shown in sortable yyyy-MM-dd HH:mm:ss form. Tavolo is read as
                    // text, so it can hold values such as 'B22'.
                    ListViewItem LVI = lvOrdini.Items.Add(dr.GetDateTime(1).ToString("yyyy-MM-dd HH:mm:ss"));
                    LVI.SubItems.Add(dr.GetInt32(2).ToString());
                    LVI.SubItems.Add(dr.GetString(3));
                    LVI.SubItems.Add(dr.GetInt32(4).ToString());
                    LVI.Tag = dr.GetInt64(0);
                    if (dr.GetInt64(0) == id) LVI.Selected = true;
                }
                dr.Close();
            }
            lvOrdini.EndUpdate();
            if (lvOrdini.SelectedItems.Count == 0 && lvOrdini.Items.Count > 0)
            {
                lvOrdini.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Queues a new Stampe row of Tipo 1 for the selected order, setting no Stampato value. The
        /// clear buttons treat rows with a NULL Stampato as pending.
        /// </summary>
        private void btnOrdineStampa1_Click(object sender, EventArgs e)
        {
            if (lvOrdini.SelectedItems.Count == 0) return;
            if (!App.ShowQuestion("Stampa", "Sei sicuro di voler stampare nuovamente l'ordine selezionato?")) return;
            long ID = (long)lvOrdini.SelectedItems[0].Tag;
            App.SQL.Execute("INSERT INTO Stampe (IDOrdine, Tipo, Data) VALUES (@id, 1, datetime('now','localtime'))", new System.Data.SQLite.SQLiteParameter("id", ID));
        }

        /// <summary>
        /// Same reprint request with Tipo 2.
        /// </summary>
        private void btnOrdineStampa2_Click(object sender, EventArgs e)
        {
            if (lvOrdini.SelectedItems.Count == 0) return;
            if (!App.ShowQuestion("Stampa", "Sei sicuro di voler stampare nuovamente l'ordine selezionato?")) return;
            long ID = (long)lvOrdini.SelectedItems[0].Tag;
            App.SQL.Execute("INSERT INTO Stampe (IDOrdine, Tipo, Data) VALUES (@id, 2, datetime('now','localtime'))", new System.Data.SQLite.SQLiteParameter("id", ID));
        }

        /// <summary>
        /// Same reprint request with Tipo 3.
        /// </summary>
        private void BtnOrdineStampa3Click(object sender, EventArgs e)
        {
            if (lvOrdini.SelectedItems.Count == 0) return;
            if (!App.ShowQuestion("Stampa", "Sei sicuro di voler stampare nuovamente l'ordine selezionato?")) return;
            long ID = (long)lvOrdini.SelectedItems[0].Tag;
            App.SQL.Execute("INSERT INTO Stampe (IDOrdine, Tipo, Data) VALUES (@id, 3, datetime('now','localtime'))", new System.Data.SQLite.SQLiteParameter("id", ID));
        }

        /// <summary>
        /// Same reprint request with Tipo 4.
        /// </summary>
        private void BtnOrdineStampa4Click(object sender, EventArgs e)
        {
            if (lvOrdini.SelectedItems.Count == 0) return;
            if (!App.ShowQuestion("Stampa", "Sei sicuro di voler stampare nuovamente l'ordine selezionato?")) return;
            long ID = (long)lvOrdini.SelectedItems[0].Tag;
            App.SQL.Execute("INSERT INTO Stampe (IDOrdine, Tipo, Data) VALUES (@id, 4, datetime('now','localtime'))", new System.Data.SQLite.SQLiteParameter("id", ID));
        }

        /// <summary>
        /// Builds a plain-text receipt for the selected order: header lines, a blank line, then one
        /// line per order line grouped by Tipo. When the selection becomes empty it returns early,
        /// so the previous text stays shown.
        /// </summary>
        private void lvOrdini_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvOrdini.SelectedItems.Count == 0) return;
            System.Data.SQLite.SQLiteDataReader dr = null;
            long ID = (long)lvOrdini.SelectedItems[0].Tag;
            StringBuilder sb = new StringBuilder();
            // Testata
            using (App.SQL.GetReader("SELECT Data, NCassa, Tavolo, Persone FROM Ordini WHERE IDOrdine=@id", ref dr, new System.Data.SQLite.SQLiteParameter("id", ID)))
            {
                if (dr.Read())
                {
                    sb.AppendLine("Data : " + dr.GetDateTime(0).ToString("yyyy-MM-dd HH:mm:ss"));
                    sb.AppendLine("Cassa : " + dr.GetInt32(1).ToString());
                    // The table is quoted, and "persona" or "persone" is chosen by whether the
                    // count is exactly 1.
                    sb.AppendLine("Tavolo : '" + dr.GetString(2) + "' con " + dr.GetInt32(3).ToString() + " " + (dr.GetInt32(3) == 1 ? "persona" : "persone"));
                    sb.AppendLine("");
                }
                dr.Close();
            }
            int i = 0;
            int TipoAttuale = -1;
            using (App.SQL.GetReader("SELECT Quantita, DescVoce, Prezzo * Quantita as TotaleRiga, Tipo FROM Ordini_Righe INNER JOIN Voci ON Ordini_Righe.IDVoce=Voci.IdVoce WHERE Ordini_Righe.IDOrdine=@id ORDER BY Tipo, DescVoce", ref dr, new System.Data.SQLite.SQLiteParameter("id", ID)))
            {
                while (dr.Read())
                {
                    // The first row sets the current Tipo. After that, each change of Tipo inserts
                    // a blank line, so lines of one group stay together, helped by ORDER BY Tipo.
                    if (i == 0 && TipoAttuale == -1) TipoAttuale = dr.GetInt32(3);
                    if (i > 0 && TipoAttuale != dr.GetInt32(3))
                    {
                        TipoAttuale = dr.GetInt32(3);
                        sb.AppendLine("");
                    }
                    // Builds fixed-width columns for the Courier New box: quantity padded to 2,
                    // description to 30, then € and the line total padded to 7. For example,
                    // quantity 2 of a 5.50 item gives " 2  " + description + "€" + "  11.00".
                    sb.AppendLine(dr.GetFloat(0).ToString().PadLeft(2) + "  " + dr.GetString(1).PadRight(30) + "€" + Math.Round(dr.GetFloat(2), 2).ToString("#0.00").PadLeft(7));
                    i++;
                }
                dr.Close();
            }
            txtDescOrdine.Text = sb.ToString();
        }

        /// <summary>
        /// Sends a fixed sample receipt to the address typed in txtTestIpPrinterPos. The PosLabel
        /// calls are applied in order, starting with Initialize and ending with FeedAndCut before
        /// Print.
        /// </summary>
        private void btnPrintTestPagePos_Click(object sender, EventArgs e)
        {
            if(!App.ShowQuestion("Stampa", "Sei sicuro di voler stampare la pagina di prova su stampante POS?"))
                return;
            string IP = txtTestIpPrinterPos.Text;
            
            PosLabel pl = new PosLabel();
            pl.Initialize();
            pl.SetFont(0);
            pl.Feed(2);
            pl.SetFontSize(2, 2);
            pl.AddText("Tav. 'B22'", true);
            pl.SetFontSize(1, 1);
            pl.AddText("Persone 5", true);
            pl.AddText("Ordine 10", true);
            pl.AddText("Ora  " + DateTime.Now.ToString("HH:mm:ss"), true);
            pl.SetFontSize(0, 0);
            pl.SetFont(1);
            pl.AddText("Operatore : Cassa1", true);
            pl.AddText("", true);
            pl.SetFont(0);
            pl.Interlinea(80);
            pl.SetFontSize(0, 1);
            pl.AddText(" 1  riga numero 1", true);
            pl.AddText(" 2  riga numero 2", true);
            pl.AddText("", true);
            pl.AddText("11  altra sezione numero 1", true);
            pl.AddText("12  altra sezione numero 2", true);
            pl.Interlinea(34);
            pl.Feed(3);
            pl.FeedAndCut(0);

            try
            {
                // Any exception from sending the print job is shown in a message box instead of
                // ending the handler.
                pl.Print(IP);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Impossibile stampare il documento. " + ex.Message, "Stampa");
            }
        }

        /// <summary>
        /// The confirmation is asked before the length check. Passwords under 4 characters are
        /// rejected, and the stored session value is the result of App.CreateMD5, not the typed
        /// text.
        /// </summary>
        private void BtnCambiaPasswordClick(object sender, EventArgs e)
        {
            string np = txtNuovaPassword.Text;
            if (!App.ShowQuestion("Sicurezza", "Sei sicuro di voler modificare la password di accesso al sistema?"))
                return;
            if (np.Length < 4)
            {
                App.ShowError("Sicurezza", "La nuova password deve essere lunga almeno 4 caratteri");
                return;
            }
            App.SQL.SessionUpdateStr("WebPagesPassword", App.CreateMD5(np), true);
            App.ShowInfo("Sicurezza", "La nuova password è stata impostata!");
        }

        /// <summary>
        /// Needs two confirmations and then empties the order, print queue and movement tables.
        /// Voci and Stampanti are not touched, so the menu and printer settings carry over.
        /// </summary>
        private void BtnAzzeraTuttiDatiClick(object sender, EventArgs e)
        {
            if (!App.ShowQuestion("Nuovo evento", "Sei sicuro di voler eliminare TUTTI i MOVIMENTI? La procedura non può essere annullata."))
                return;
            if (!App.ShowQuestion("Nuovo evento", "Stai per eliminare Ordini, Movimenti, Statistiche e Gruppi. Procedo?"))
                return;
            // Cancella Tutto
            App.SQL.Execute("DELETE FROM Ordini_Righe");
            App.SQL.Execute("DELETE FROM Ordini");
            App.SQL.Execute("DELETE FROM Stampe");
            App.SQL.Execute("DELETE FROM Movimenti");
            // Reset contatori
            App.SQL.Execute("UPDATE sqlite_sequence SET seq=0 WHERE lower(name)='ordini_righe'");
            App.SQL.Execute("UPDATE sqlite_sequence SET seq=0 WHERE lower(name)='ordini'");
            App.SQL.Execute("UPDATE sqlite_sequence SET seq=0 WHERE lower(name)='stampe'");
            App.SQL.Execute("UPDATE sqlite_sequence SET seq=0 WHERE lower(name)='movimenti'");
            // Libera Spazio
            App.SQL.Execute("VACUUM");
            App.SQL.Execute("ANALYZE");

            // Stores a fixed value as the web password, and the message below tells the user which
            // password it corresponds to.
            App.SQL.SessionUpdateStr("WebPagesPassword", "813c8b9e66b904d2c1be80ff5c2d2785", true);
            App.ShowInfo("Nuovo evento", "Tutti i movimenti sono stati cancellati! Password predefinita è 1234");
        }

        /// <summary>
        /// Holds the last colour picked in the dialog, Brown until then. A right-click on the
        /// colour label applies it, so the same colour can be reused across menu items without
        /// reopening the dialog.
        /// </summary>
        Color lastColor = Color.Brown;
        private void LblMenuColoreDoubleClick(object sender, EventArgs e)
        {
            // The dialog opens on the current label colour. The label and lastColor change only
            // when the user confirms with OK.
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.Color = lblMenuColore.BackColor;
            if (cd.ShowDialog() != DialogResult.OK) return;
            lblMenuColore.BackColor = cd.Color;
            lastColor = cd.Color;
        }

        private void ChkMenuQtaDispCheckedChanged(object sender, EventArgs e)
        {
            // Enables the quantity box only while the limit is checked. btnSalvaMenu_Click also
            // ignores the box when unchecked and saves -1.
            txtMenuQtaDisp.Enabled = chkMenuQtaDisp.Checked;
        }

        private void LblMenuColoreMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click copies lastColor onto the label. The colour is saved only when the
                // menu item itself is saved.
                lblMenuColore.BackColor = lastColor;
            }
        }

        /// <summary>
        /// Both fees are parsed in the current culture before anything is written, so an invalid
        /// second value means neither is saved. The values are then written to the session and
        /// SessionSave is called.
        /// </summary>
        private void btnSalvaCommissioni_Click(object sender, EventArgs e)
        {
            double dCommissioneBancomat;
            if (!double.TryParse(txtCommissioneBancomat.Text, out dCommissioneBancomat))
            {
                App.ShowError("Bancomat", "La commissione bancomat non è valida");
                return;
            }
            double dCommissioneCreditCard;
            if (!double.TryParse(txtCommissioneCartaCredito.Text, out dCommissioneCreditCard))
            {
                App.ShowError("Carta di Credito", "La commissione carta di credito non è valida");
                return;
            }
            App.SQL.SessionUpdateDbl("BancomatFee", dCommissioneBancomat);
            App.SQL.SessionUpdateDbl("CreditCardFee", dCommissioneCreditCard);
            App.SQL.SessionSave();
        }
    }
}
