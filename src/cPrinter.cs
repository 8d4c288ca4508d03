/*
 * Lays out and prints labels or pages built from a list of print objects (text, images, rectangles
 * with optional grid lines, and lines), each tagged with a zero-based page number and a position
 * in millimetres. Callers fill objs, optionally set PrinterName, call one of the Prepare
 * overloads, then call Print. Prepare records the highest page number, resets the page counter and
 * stores the margins, label size and whole-label rotation. The PrintPage handler then draws the
 * objects of one page per call until the last page is reached. Dispose releases the current font
 * and the PrintDocument.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace MainProject
{
    public class cPrinter : IDisposable
    {
        /// <summary>
        /// Names of the installed printers, read once in the constructor; printers added later do
        /// not appear.
        /// </summary>
        public string[] Printers;
        public string lastError = string.Empty;

        /// <summary>
        /// Each entry's type string chooses which concrete class it is cast to when drawn. Unknown
        /// types are ignored.
        /// </summary>
        public List<IPrintObj> objs = new List<IPrintObj>(20);

        private PrintDocument pd;
        private Font printFont;
        /// <summary>
        /// Highest page number found in objs when Prepare runs. currentPage is the page the next
        /// PrintPage call draws.
        /// </summary>
        private int maxPage;
        private int currentPage;
        /// <summary>
        /// Whole-label rotation in degrees, applied about a pivot derived from labelWidth and
        /// labelHeight.
        /// </summary>
        private int rotateAngle = 0;
        private int labelWidth = 150;
        private int labelHeight = 100;

        private bool prepared = false;
        public bool Prepared
        {
            get
            {
                return this.prepared;
            }
        }

        private bool disposed = false;

        /// <summary>
        /// Millimetres per dot at each resolution, e.g. 25.4 / 300 ≈ 0.0847 mm per dot at 300 dpi.
        /// </summary>
        public const float DPI72 = 1f / 72 * 25.4f;
        public const float DPI200 = 1f / 200 * 25.4f;
        public const float DPI300 = 1f / 300 * 25.4f;

        public string PrinterName
        {
            get { return this.pd.PrinterSettings.PrinterName; }
            set { this.pd.PrinterSettings.PrinterName = value; }
        }

        public cPrinter()
        {
            this.printFont = new Font("Arial", 12f);

            pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            this.Printers = new string[PrinterSettings.InstalledPrinters.Count];
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; ++i)
            {
                this.Printers[i] = PrinterSettings.InstalledPrinters[i].ToString();
            }
        }

        /// <summary>
        /// Shows one message box per resolution the selected printer reports, with its kind and X
        /// and Y values.
        /// </summary>
        public void ShowPrinterResolutions()
        {
            foreach (PrinterResolution p in pd.PrinterSettings.PrinterResolutions)
            {
                MessageBox.Show(p.Kind.ToString() + "    " +
                    p.X.ToString() + "   " + p.Y.ToString());

            }
        }

        public int CheckPrinterStatus()
        {
            return 0;
        }

        /// <summary>
        /// Pages are zero-based, so pages 0 and 2 give maxPage 2 and three pages are printed, with
        /// page 1 blank. An empty list gives 0, which still prints one blank page.
        /// </summary>
        private void UpdateMaxPage()
        {
            this.maxPage = 0;
            for (int i = 0; i < this.objs.Count; ++i)
            {
                if (this.objs[i].page > this.maxPage) this.maxPage = this.objs[i].page;
            }
        }

        /// <summary>
        /// Converts millimetres to 300-dpi dots, rounding down. For example, 10 mm / 0.0847 ≈ 118.1
        /// gives 118, and Mm(118) gives 9.99, which floors to 9.
        /// </summary>
        private int Px(float valMm)
        {
            return (int)Math.Floor(valMm / DPI300);
        }

        private int Mm(float valPx)
        {
            return (int)Math.Floor(valPx * DPI300);
        }

        /// <summary>
        /// Uses margins of 10 (PageSettings margins are hundredths of an inch), no rotation, and a
        /// label size of 0 × 0. That size puts the rotation pivot at (-8, 3).
        /// </summary>
        public void Prepare(bool pageLandscape)
        {
            this.Prepare(pageLandscape, 10, 10, 10, 10, 0, 0, 0);
        }

        public void Prepare(int topMargin, int leftMargin, int bottomMargin, int rightMargin, int paperWidth, int paperHeight)
        {
            this.Prepare(false, topMargin, leftMargin, bottomMargin, rightMargin, 0, paperWidth, paperHeight);
        }

        /// <summary>
        /// Must run before Print, and again before each reprint. maxPage is computed here, so
        /// objects added afterwards on higher pages are not printed.
        /// </summary>
        public void Prepare(bool pageLandscape, int topMargin, int leftMargin, int bottomMargin, int rightMargin,
            int rotateAngle, int paperWidth, int paperHeight)
        {
            this.UpdateMaxPage();
            this.currentPage = 0;

            this.rotateAngle = rotateAngle;
            this.labelWidth = paperWidth;
            this.labelHeight = paperHeight;

            pd.DefaultPageSettings.Landscape = pageLandscape;
            pd.DefaultPageSettings.Margins.Top = topMargin;
            pd.DefaultPageSettings.Margins.Left = leftMargin;
            pd.DefaultPageSettings.Margins.Bottom = bottomMargin;
            pd.DefaultPageSettings.Margins.Right = rightMargin;

            this.prepared = true;
        }

        /// <summary>
        /// StandardPrintController sends the job without the progress dialog that WinForms shows by
        /// default.
        /// </summary>
        public void Print()
        {
            pd.PrintController = new StandardPrintController();

            pd.Print();
        }

        private void PreviewClosed(object sender, EventArgs ea)
        {
        }

        /// <summary>
        /// PrintDocument calls this once per page. Only objects whose page equals currentPage are
        /// drawn.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float lineHeight = this.printFont.GetHeight(ev.Graphics);

            float currentX = ev.MarginBounds.Left;
            float currentY = ev.MarginBounds.Top;

            float x = 0;
            float y = 0;

            // From here on, all object coordinates and sizes are treated as millimetres.
            ev.Graphics.PageUnit = GraphicsUnit.Millimeter;

            // Rectangles and lines are drawn with this 0.5 mm pen.
            Pen pen = new Pen(Color.Black, 0.5f);
            Pen penB = new Pen(Color.Black, 0.6f);
            Pen penD = new Pen(Color.Black, 0.4f);

            // Pivot for whole-label rotation. A 150 × 100 label gives (142, 103). The drawing is
            // translated there, then rotated by rotateAngle.
            int angleX = this.labelWidth - 8;
            int angleY = this.labelHeight + 3;


            for (int i = 0; i < this.objs.Count; ++i)
            {
                if (this.objs[i].page == this.currentPage)
                {
                    x = this.objs[i].x;
                    y = this.objs[i].y;
                    switch (this.objs[i].type)
                    {
                        // The object's y marks the bottom of the text box, so y is moved up by the
                        // measured text height before drawing.
                        case "TEXT":
                            PrintTextObj t = (PrintTextObj)this.objs[i];

                            // A new font is built per text object in millimetre units, and the
                            // previous one is disposed first. Dispose later releases whichever
                            // font remains.
                            if (this.printFont != null) this.printFont.Dispose();
                            this.printFont = new Font(t.fontName, t.fontSize, t.bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Millimeter);

                            float height = ev.Graphics.MeasureString(t.text, printFont).Height;
                            y -= height;

                            // Unrotated text only needs the optional whole-label transform, which
                            // is reset afterwards so it does not affect the next object.
                            if (t.angle == 0)
                            {
                                if (this.rotateAngle != 0)
                                {
                                    ev.Graphics.TranslateTransform(angleX, angleY);
                                    ev.Graphics.RotateTransform(this.rotateAngle);
                                }

                                ev.Graphics.DrawString(t.text, printFont, Brushes.Black, x, y);

                                if (this.rotateAngle != 0)
                                {
                                    ev.Graphics.ResetTransform();
                                }
                            }
                            else
                            {
                                // Rotated text turns about its bottom-left corner (x, original y).
                                // Drawing at (0, -height) keeps the text above that corner.
                                if (this.rotateAngle != 180)
                                {
                                    if (this.rotateAngle != 0)
                                    {
                                        ev.Graphics.TranslateTransform(angleX, angleY);
                                        ev.Graphics.RotateTransform(this.rotateAngle);
                                    }
                                    ev.Graphics.TranslateTransform(x, y + height);
                                    ev.Graphics.RotateTransform(t.angle);
                                    ev.Graphics.DrawString(t.text, printFont, Brushes.Black, 0, -height);
                                    ev.Graphics.ResetTransform();
                                }
                                else
                                {
                                    // With a 180° label rotation, the corner is mirrored about the
                                    // pivot and both angles are combined in one rotation. For
                                    // example, t.angle 90 gives (90 + 180) % 360 = 270.
                                    ev.Graphics.TranslateTransform(angleX - x, angleY - (y + height));
                                    ev.Graphics.RotateTransform((t.angle + this.rotateAngle) % 360);
                                    ev.Graphics.DrawString(t.text, printFont, Brushes.Black, 0, -height);
                                    ev.Graphics.ResetTransform();
                                }
                            }
                            break;
                        case "IMAGE":
                            PrintImageObj m = (PrintImageObj)this.objs[i];
                            string fileName = m.fileName;
                            // A name with no backslash is resolved against the application's
                            // startup folder. A missing file is skipped without error.
                            if (fileName != null && fileName.IndexOf("\\") == -1) fileName = Path.Combine(Application.StartupPath, fileName);
                            if (File.Exists(fileName))
                            {
                                // The image is loaded from disk for each object and disposed right
                                // after drawing.
                                System.Drawing.Image im = System.Drawing.Image.FromFile(fileName);
                                if (this.rotateAngle != 0)
                                {
                                    ev.Graphics.TranslateTransform(angleX, angleY);
                                    ev.Graphics.RotateTransform(this.rotateAngle);
                                }
                                // A width of 0 draws the image at its own size. Otherwise it is
                                // scaled to width × height in millimetres.
                                if (m.width == 0) ev.Graphics.DrawImage(im, x, y);
                                if (m.width != 0) ev.Graphics.DrawImage(im, x, y, m.width, m.height);
                                if (this.rotateAngle != 0)
                                {
                                    ev.Graphics.ResetTransform();
                                }
                                im.Dispose();
                            }
                            break;
                        case "RECT":
                            PrintRectObj r = (PrintRectObj)this.objs[i];
                            if (this.rotateAngle != 0)
                            {
                                ev.Graphics.TranslateTransform(angleX, angleY);
                                ev.Graphics.RotateTransform(this.rotateAngle);
                            }

                            ev.Graphics.DrawRectangle(pen, x, y, r.width, r.height);
                            // Draws rows - 1 inner horizontal lines. For example, height 30 and
                            // rows 3 give dy 10, so lines are drawn at y + 10 and y + 20. Columns
                            // work the same way across the width.
                            if (r.rows > 1)
                            {
                                float dy = r.height / r.rows;
                                for (int ii = 1; ii < r.rows; ++ii) ev.Graphics.DrawLine(pen, x, y + (dy * ii), x + r.width, y + (dy * ii));
                            }
                            if (r.columns > 1)
                            {
                                float dx = r.width / r.columns;
                                for (int ii = 1; ii < r.columns; ++ii) ev.Graphics.DrawLine(pen, x + (dx * ii), y, x + (dx * ii), y + r.height);
                            }
                            if (this.rotateAngle != 0)
                            {
                                ev.Graphics.ResetTransform();
                            }
                            break;
                        case "LINE":
                            PrintLineObj l = (PrintLineObj)this.objs[i];
                            if (this.rotateAngle != 0)
                            {
                                ev.Graphics.TranslateTransform(angleX, angleY);
                                ev.Graphics.RotateTransform(this.rotateAngle);
                            }

                            // x2 and y2 are absolute end coordinates, not offsets from x and y.
                            ev.Graphics.DrawLine(pen, x, y, l.x2, l.y2);
                            if (this.rotateAngle != 0)
                            {
                                ev.Graphics.ResetTransform();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // After the last page, currentPage stays at maxPage. Calling Print again without
            // Prepare would therefore print only that last page.
            ev.HasMorePages = this.currentPage < this.maxPage;
            if (this.currentPage < this.maxPage) this.currentPage++;

            pen.Dispose();
            penB.Dispose();
            penD.Dispose();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeat calls do nothing. With disposing false, nothing is
        /// released.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (this.disposed) return;
            this.disposed = true;

            if (disposing)
            {
                this.printFont.Dispose();
                this.pd.Dispose();
            }
        }
    }
}
