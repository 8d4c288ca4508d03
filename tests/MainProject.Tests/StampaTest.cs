using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace MainProject.Tests
{
    /// <summary>
    /// cPrinter (job 18) sulla coda CUPS "PDF" che .ci/run prepara: cups-pdf scrive un PDF per
    /// stampa in ~/PDF, letto con pdfinfo e pdftotext.
    /// </summary>
    public class StampaTest
    {
        static string Esegui(string programma, string argomenti)
        {
            var p = Process.Start(new ProcessStartInfo(programma, argomenti) { UseShellExecute = false, RedirectStandardOutput = true });
            string testo = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return testo;
        }

        [Fact]
        public void StampaUnaPaginaPerNumeroDiPagina()
        {
            string cartella = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(cartella);
            var prima = Directory.GetFiles(cartella, "*.pdf");
            string immagine = Path.Combine(Path.GetTempPath(), "mp-logo.png");
            using (var bmp = new Bitmap(20, 20)) bmp.Save(immagine, ImageFormat.Png);

            using (cPrinter stampante = new cPrinter())
            {
                Assert.Contains("PDF", stampante.Printers);
                stampante.objs.Add(new PrintTextObj { page = 0, x = 20, y = 30, text = "Primo foglio", fontName = "Arial", fontSize = 6 });
                stampante.objs.Add(new PrintImageObj { page = 0, x = 20, y = 40, fileName = immagine, width = 10, height = 10 });
                stampante.objs.Add(new PrintRectObj { page = 1, x = 20, y = 40, width = 60, height = 30, rows = 3, columns = 2 });
                stampante.objs.Add(new PrintLineObj { page = 1, x = 20, y = 80, x2 = 80, y2 = 80 });
                stampante.objs.Add(new PrintTextObj { page = 1, x = 20, y = 30, text = "Secondo foglio", fontName = "Arial", fontSize = 6, bold = true });
                stampante.Prepare(false);
                stampante.PrinterName = "PDF";
                stampante.Print();
            }

            string pdf = null;
            for (int i = 0; i < 120 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(cartella, "*.pdf").Except(prima).FirstOrDefault();
            }
            Assert.NotNull(pdf);
            Thread.Sleep(1000);
            Assert.Contains("Pages:           2", Esegui("pdfinfo", pdf));
            Assert.Contains("Primo foglio", Esegui("pdftotext", "-f 1 -l 1 " + pdf + " -"));
            Assert.Contains("Secondo foglio", Esegui("pdftotext", "-f 2 -l 2 " + pdf + " -"));
        }
    }
}
