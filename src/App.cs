/*
 * Shared program services held as statics: one cSQLite instance that all code reaches as App.SQL,
 * a flag that is true while frmMain is open, a console log prefixed with the local time, modal
 * message boxes and an MD5 digest rendered as hex.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MainProject
{
    /// <summary>
    /// Stato e servizi comuni del programma: il database, i messaggi e il log.
    /// </summary>
    public static class App
    {
        public static cSQLite SQL = new cSQLite();
        public static bool FrmMainShow = false;

        public static void Log(string message)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + message);
        }

        public static void ShowError(string title, string message)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfo(string title, string message)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool ShowQuestion(string title, string message)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static string CreateMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sb = new StringBuilder();
                // x2 writes each byte as two lowercase hex digits, so the 16-byte digest gives 32
                // characters and a byte of 10 becomes 0a.
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
