using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MainProject;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MainProject.Tests
{
    /// <summary>
    /// Apre un database nuovo come fa il programma, apre frmMain e risponde ai suoi dialoghi.
    /// </summary>
    public static class Aiuto
    {
        public static string NuovoDb()
        {
            string file = Path.Combine(Path.GetTempPath(), "mp-" + Guid.NewGuid().ToString("N") + ".db");
            Assert.True(Program.ApriDatabase(file));
            return file;
        }

        public static frmMain Apri()
        {
            frmMain f = new frmMain();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Apre frmMain sulla scheda indicata (0 Menu, 1 Ordini, 2 Stampanti, 3 Varie).
        /// </summary>
        public static frmMain ApriScheda(int scheda)
        {
            frmMain f = Apri();
            Trova<TabControl>(f, "Tabs").SelectedIndex = scheda;
            Application.DoEvents();
            return f;
        }

        public static T Trova<T>(Form f, string nome) where T : Control
        {
            return (T)f.Controls.Find(nome, true)[0];
        }

        public static void Clic(Form f, string nome)
        {
            Trova<Button>(f, nome).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Preme il pulsante e risponde ai dialoghi che apre, come Rispondi.
        /// </summary>
        public static List<string> Premi(Form f, string nome, params DialogResult[] risposte)
        {
            return Rispondi(() => Clic(f, nome), risposte);
        }

        /// <summary>
        /// Esegue act; ogni finestra modale che si apre riceve la risposta successiva (l'ultima si
        /// ripete). Restituisce i testi delle finestre, titolo e messaggio.
        /// </summary>
        public static List<string> Rispondi(Action act, params DialogResult[] risposte)
        {
            var testi = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible) continue;
                    testi.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                    f.DialogResult = risposte[Math.Min(testi.Count, risposte.Length) - 1];
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return testi;
        }
    }
}
