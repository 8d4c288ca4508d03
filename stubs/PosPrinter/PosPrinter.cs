// Stand-in for the network receipt printer (ESC/POS on TCP port 9100), a device that is not here.
// It listens on 127.0.0.1, saves the bytes of each connection to a file and prints the text they
// carry, with the ESC/POS commands left out.
// Build: mcs -out:PosPrinter.exe PosPrinter.cs    Start: mono PosPrinter.exe [port] [folder]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

class PosPrinter
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 9100;
        string folder = args.Length > 1 ? args[1] : ".";
        Directory.CreateDirectory(folder);

        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("POS stand-in listening on 127.0.0.1:" + port);

        for (int n = 1; ; n++)
        {
            byte[] data;
            using (TcpClient client = listener.AcceptTcpClient())
            using (MemoryStream ms = new MemoryStream())
            {
                client.GetStream().CopyTo(ms);
                data = ms.ToArray();
            }
            string file = Path.Combine(folder, "receipt-" + n + ".bin");
            File.WriteAllBytes(file, data);
            Console.WriteLine("--- " + data.Length + " bytes saved to " + file);
            Console.WriteLine(Text(data));
        }
    }

    // The text of the receipt: ESC @ takes 2 bytes, GS V 4, the other ESC and GS commands 3.
    static string Text(byte[] data)
    {
        MemoryStream text = new MemoryStream();
        for (int i = 0; i < data.Length; i++)
        {
            if (data[i] == 0x1B) i += (i + 1 < data.Length && data[i + 1] == '@') ? 1 : 2;
            else if (data[i] == 0x1D) i += (i + 1 < data.Length && data[i + 1] == 'V') ? 3 : 2;
            else text.WriteByte(data[i]);
        }
        return Encoding.GetEncoding(858).GetString(text.ToArray());
    }
}
