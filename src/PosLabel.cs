/*
 * Appends ESC/POS command bytes to one list in the order the methods are called, then Print sends
 * the whole list in a single write over TCP to port 9100 of the given address. The list is never
 * emptied, so a second Print resends everything added before it.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace MainProject
{
    /// <summary>
    /// Scontrino in comandi ESC/POS per una stampante POS di rete (porta TCP 9100).
    /// </summary>
    public class PosLabel
    {
        private const byte ESC = 0x1B;
        private const byte GS = 0x1D;
        private const byte LF = 0x0A;

        private List<byte> dati = new List<byte>();

        public void Initialize()
        {
            dati.AddRange(new byte[] { ESC, (byte)'@' });
        }

        public void SetFont(int n)
        {
            dati.AddRange(new byte[] { ESC, (byte)'M', (byte)n });
        }

        /// <summary>
        /// Larghezza e altezza del carattere, 0 = normale.
        /// </summary>
        public void SetFontSize(int width, int height)
        {
            // Width goes in the high four bits and height in the low four, so width 1 and height 1
            // send 0x11; a height of 16 would set a width bit.
            dati.AddRange(new byte[] { GS, (byte)'!', (byte)((width << 4) | height) });
        }

        public void Feed(int lines)
        {
            // The byte cast keeps only the low eight bits, so Feed(300) sends 44.
            dati.AddRange(new byte[] { ESC, (byte)'d', (byte)lines });
        }

        public void Interlinea(int n)
        {
            dati.AddRange(new byte[] { ESC, (byte)'3', (byte)n });
        }

        public void AddText(string text, bool newLine)
        {
            dati.AddRange(Encoding.GetEncoding(858).GetBytes(text));
            if (newLine) dati.Add(LF);
        }

        public void FeedAndCut(int lines)
        {
            dati.AddRange(new byte[] { GS, (byte)'V', 66, (byte)lines });
        }

        public void Print(string ip)
        {
            using (TcpClient client = new TcpClient(ip, 9100))
            using (NetworkStream stream = client.GetStream())
            {
                byte[] buffer = dati.ToArray();
                stream.Write(buffer, 0, buffer.Length);
            }
        }
    }
}
