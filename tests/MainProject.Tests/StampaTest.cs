/*
 * Tests cPrinter both through a real print queue and by drawing a page into a bitmap. The first
 * test adds objects for two pages, prints to the "PDF" queue, waits for a new PDF in ~/PDF and
 * checks its page count and per-page text with external tools run by Esegui. The second test calls
 * the private page handler by reflection and measures where dark pixels land to check the rotated
 * layout.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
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
            // Reads all output before waiting for exit, because a child that fills the output pipe
            // would otherwise block and never exit.
            string testo = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return testo;
        }

        [Fact]
        public void StampaUnaPaginaPerNumeroDiPagina()
        {
            string cartella = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(cartella);
            // Records the PDFs already present so that the new output file can be told apart from
            // older ones.
            var prima = Directory.GetFiles(cartella, "*.pdf");
            string immagine = Path.Combine(Path.GetTempPath(), "mp-logo.png");
            // Writes a small blank PNG for the image object to load.
            using (var bmp = new Bitmap(20, 20)) bmp.Save(immagine, ImageFormat.Png);

            using (cPrinter stampante = new cPrinter())
            {
                Assert.Contains("PDF", stampante.Printers);
                stampante.objs.Add(new PrintTextObj { page = 0, x = 20, y = 30, text = "Primo foglio", fontName = "Arial", fontSize = 6 });
                stampante.objs.Add(new PrintImageObj { page = 0, x = 20, y = 40, fileName = immagine, width = 10, height = 10 });
                // Objects on page 0 and page 1 should produce a two-page document.
                stampante.objs.Add(new PrintRectObj { page = 1, x = 20, y = 40, width = 60, height = 30, rows = 3, columns = 2 });
                stampante.objs.Add(new PrintLineObj { page = 1, x = 20, y = 80, x2 = 80, y2 = 80 });
                stampante.objs.Add(new PrintTextObj { page = 1, x = 20, y = 30, text = "Secondo foglio", fontName = "Arial", fontSize = 6, bold = true });
                stampante.Prepare(false);
                stampante.PrinterName = "PDF";
                stampante.Print();
            }

            string pdf = null;
            // Polls every half second, for up to a minute in all, until a new PDF appears.
            for (int i = 0; i < 120 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(cartella, "*.pdf").Except(prima).FirstOrDefault();
            }
            Assert.NotNull(pdf);
            // Waits one more second so the new file is complete before it is read.
            Thread.Sleep(1000);
            Assert.Contains("Pages:           2", Esegui("pdfinfo", pdf));
            // pdftotext with -f and -l limits extraction to one page, so each caption is checked
            // on its own page.
            Assert.Contains("Primo foglio", Esegui("pdftotext", "-f 1 -l 1 " + pdf + " -"));
            Assert.Contains("Secondo foglio", Esegui("pdftotext", "-f 2 -l 2 " + pdf + " -"));
        }

        [Fact]
        public void EtichettaRuotata_RuotaAncheIlTestoInclinato()
        {
            // Etichetta 150 x 100 ruotata di 90 gradi attorno a (142, 103): il testo in (20, 30)
            // con angolo 90 finisce a sinistra di x = 112 mm e sotto y = 123 mm.
            using (cPrinter stampante = new cPrinter())
            using (var bmp = new Bitmap(827, 1169))
            {
                stampante.objs.Add(new PrintTextObj { page = 0, x = 20, y = 30, text = "Ruotato", fontName = "Arial", fontSize = 6, angle = 90 });
                stampante.Prepare(false, 10, 10, 10, 10, 90, 150, 100);
                // At 100 dpi, 827 × 1169 pixels is an A4 page, 210 × 297 mm.
                bmp.SetResolution(100, 100);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    var pagina = new Rectangle(0, 0, 827, 1169);
                    // Reflection calls the private page handler directly, with event arguments
                    // built on the bitmap's Graphics, so no printer is needed.
                    typeof(cPrinter).GetMethod("pd_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(stampante, new object[] { null, new PrintPageEventArgs(g, pagina, pagina, new PageSettings()) });
                }
                // Finds the rightmost column and topmost row of dark pixels, which is the extent
                // of the drawn text.
                int maxX = -1, minY = int.MaxValue;
                for (int px = 0; px < bmp.Width; px++)
                    for (int py = 0; py < bmp.Height; py++)
                        if (bmp.GetPixel(px, py).R < 128)
                        {
                            maxX = Math.Max(maxX, px);
                            minY = Math.Min(minY, py);
                        }
                // At 100 dpi one pixel is 25.4 / 100 = 0.254 mm, so pixel 440 becomes 111.76 mm,
                // which is inside the range.
                Assert.InRange(maxX * 0.254, 100, 113);
                Assert.InRange(minY * 0.254, 122, 135);
            }
        }
    }
}
