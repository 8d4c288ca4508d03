/*
 * Picks the database path from the first argument, or database.db beside the program, then opens
 * it; only if that succeeds does it start frmMain, otherwise it shows an error and exits. A
 * missing file is created and filled from schema.sql before SessionLoad runs.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace MainProject
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string fileName = args.Length > 0 ? args[0] : Path.Combine(Application.StartupPath, "database.db");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!ApriDatabase(fileName))
            {
                App.ShowError("Database", "Impossibile aprire il database " + fileName);
                return;
            }
            App.FrmMainShow = true;
            Application.Run(new frmMain());
        }

        /// <summary>
        /// Apre il database; se il file non esiste lo crea con lo schema schema.sql che sta accanto
        /// al programma. Poi carica le impostazioni.
        /// </summary>
        public static bool ApriDatabase(string fileName)
        {
            // Checked before CreateFile, because afterwards the file always exists and the schema
            // would never run.
            bool nuovo = !File.Exists(fileName);
            if (nuovo) SQLiteConnection.CreateFile(fileName);

            if (!App.SQL.Connect(fileName)) return false;
            // Schema runs only on a file created here.
            if (nuovo && !App.SQL.Execute(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "schema.sql"))))
                return false;

            App.SQL.SessionLoad();
            return true;
        }
    }
}
