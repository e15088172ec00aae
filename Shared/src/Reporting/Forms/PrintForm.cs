/*
 * Subclasses hand the protected constructor a title and an ordered list of label/value pairs. The
 * PrintPage handler lays these out downward from the page's top-left margin corner. That one
 * handler draws the on-screen preview, the printed page and the fallback image, so they all match.
 * Printer presence is checked once while the form is built, to pick the page control, and again on
 * each Print click.
 */
using Shared.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Reporting.Forms
{
    /// <summary>
    /// Base of the print screens (pf…): the school's name, a title and label/value lines drawn
    /// with a PrintDocument, shown in a PrintPreviewControl, with a Print button. Without any
    /// printer installed (the preview control cannot lay out a page then), the page is drawn
    /// into an image instead.
    /// </summary>
    public class PrintForm : Form
    {
        private readonly string _title;
        /// <summary>
        /// Rows are drawn in list order, and duplicate labels are all drawn. A null Value prints as
        /// "-".
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _lines;

        private PrintDocument printDocument;
        private PrintPreviewControl ppcDocument;
        private PictureBox pbPage;
        private Button btnPrint;

        protected PrintForm(string title, List<KeyValuePair<string, string>> lines)
        {
            _title = title;
            _lines = lines;
            // InitializeComponent may call the PrintPage handler at once to draw the fallback
            // image, so _title and _lines must already be set before it runs.
            InitializeComponent();
            Text = title;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var g = e.Graphics;
            // Labels start at x, and values go in a column that starts 200 units to the right and
            // is width - 200 wide.
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top, width = e.MarginBounds.Width;
            using (var headFont = new Font("Cambria", 14F, FontStyle.Bold))
            using (var titleFont = new Font("Cambria", 12F, FontStyle.Bold | FontStyle.Underline))
            using (var font = new Font("Segoe UI", 10F))
            using (var boldFont = new Font("Segoe UI", 10F, FontStyle.Bold))
            {
                g.DrawString(Helper.GetSchoolName(), headFont, Brushes.Black, x, y);
                y += 40;
                g.DrawString(_title, titleFont, Brushes.Black, x, y);
                y += 40;
                foreach (var line in _lines)
                {
                    g.DrawString(line.Key, boldFont, Brushes.Black, x, y);
                    // Measuring with width - 200 as the wrap width gives the height of the value
                    // once wrapped, so a long value makes its row taller.
                    var size = g.MeasureString(line.Value ?? "-", font, (int)(width - 200));
                    g.DrawString(line.Value ?? "-", font, Brushes.Black, new RectangleF(x + 200, y, width - 200, size.Height));
                    // A row always advances at least 22 units. For example, a value measured 40
                    // high moves y by 46.
                    y += Math.Max(22, size.Height + 6);
                }
                y += 30;
                g.DrawString($"Fait le {DateTime.Now:dd/MM/yyyy HH:mm}", font, Brushes.Black, x, y);
                // "Signature" sits 120 units left of the right margin, on the same line as the
                // date.
                g.DrawString("Signature", font, Brushes.Black, x + width - 120, y);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // This is checked again at click time because the button exists even when the form was
            // built without a printer. The message stops the dialog from opening.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                Helper.MsgBox("Aucune imprimante n'est installée.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (var printDialog = new PrintDialog { Document = printDocument, UseEXDialog = true })
            {
                if (printDialog.ShowDialog(this) == DialogResult.OK)
                    printDocument.Print();
            }
        }

        /// <summary>
        /// The page control is chosen here, once. With no printer, the handler draws onto an
        /// 827×1169 bitmap with 80-unit margins (667 = 827 - 2×80, 1009 = 1169 - 2×80). That image
        /// is then shown in a zoomed PictureBox placed where the preview would be.
        /// </summary>
        private void InitializeComponent()
        {
            printDocument = new PrintDocument();
            ppcDocument = new PrintPreviewControl();
            pbPage = new PictureBox();
            btnPrint = new Button();
            SuspendLayout();
            // 
            // printDocument
            // 
            printDocument.PrintPage += printDocument_PrintPage;
            // 
            // ppcDocument
            // 
            ppcDocument.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ppcDocument.Document = printDocument;
            ppcDocument.Location = new Point(12, 12);
            ppcDocument.Size = new Size(560, 600);
            ppcDocument.Zoom = 0.6;
            // 
            // pbPage
            // 
            pbPage.Anchor = ppcDocument.Anchor;
            pbPage.BackColor = Color.Gray;
            pbPage.Bounds = ppcDocument.Bounds;
            pbPage.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrint.Location = new Point(497, 620);
            btnPrint.Size = new Size(75, 23);
            btnPrint.Text = "Imprimer";
            btnPrint.Click += btnPrint_Click;
            // 
            // PrintForm
            // 
            ClientSize = new Size(584, 652);
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                Controls.Add(ppcDocument);
            }
            else
            {
                var page = new Bitmap(827, 1169);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    printDocument_PrintPage(printDocument, new PrintPageEventArgs(g, new Rectangle(80, 80, 667, 1009), new Rectangle(0, 0, 827, 1169), null));
                }
                pbPage.Image = page;
                Controls.Add(pbPage);
            }
            Controls.Add(btnPrint);
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
