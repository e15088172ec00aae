/*
 * Builds a receipt page for one bus subscription. The constructor attaches the print document to
 * the preview control, whose PrintPage handler draws the lines from the top margin downward. The
 * Print button sends the same document to the printer the user picks. Unlike the other totals, the
 * remaining balance is computed inside the handler from the line fee's amount and the
 * subscription's paid amount. Every payment amount is formatted in the line fee's currency, so
 * that fee must be loaded.
 */
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Reporting.Forms
{
    /// <summary>
    /// Receipt of a bus subscription: the pupil, the line, the period, the fee, the payments and the
    /// balance, shown in a print preview with a Print button. The subscription must come with its
    /// enrollment (pupil, class, school year), its line fee (line, period) and its payments.
    /// </summary>
    public class pfBusSubscription : Form
    {
        private readonly BusSubscription _busSubscription;
        private IContainer components = null;
        private Panel panel1;
        private Button btnPrint;
        private PrintPreviewControl ppcReceipt;
        private PrintDocument printDocument;

        public pfBusSubscription(BusSubscription busSubscription)
        {
            InitializeComponent();
            _busSubscription = busSubscription;
            // The subscription is stored before the document is attached, so the handler can read
            // it whenever the preview renders.
            ppcReceipt.Document = printDocument;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var subscription = _busSubscription;
            // The fee supplies the currency for every amount drawn below and the amount used for
            // the balance.
            var fee = subscription.BusSubscriptionFeeBusLine;
            var g = e.Graphics;
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top;
            using (var titleFont = new Font("Cambria", 14F, FontStyle.Bold))
            using (var boldFont = new Font("Segoe UI", 10F, FontStyle.Bold))
            using (var font = new Font("Segoe UI", 10F))
            {
                // This draws one line and moves y down by gap. A gap of 22 is the normal step; 34
                // and 40 end a block.
                void Line(string text, Font f, float gap = 22F) { g.DrawString(text, f, Brushes.Black, x, y); y += gap; }

                Line(Helper.GetSchoolName(), boldFont);
                Line("Reçu - Souscription transport scolaire", titleFont, 34F);
                Line("Souscription : " + subscription.code + " du " + subscription.subscriptionDate.ToString("dd/MM/yyyy"), font);
                Line("Elève : " + subscription.StudentStr, font);
                Line("Classe : " + subscription.SchoolClassStr + " (" + subscription.Enrollment.SchoolYear + ")", font);
                Line("Ligne de bus : " + subscription.BusLineStr, font);
                Line("Période : " + subscription.PeriodStr, font);
                Line("Statut : " + subscription.StatusStr, font, 34F);

                Line("Paiements", boldFont);
                // Payments are ordered by date, then by id, so same-day payments keep a fixed
                // order.
                foreach (var pay in subscription.BusSubscriptionPays.OrderBy(p => p.paymentDate).ThenBy(p => p.id))
                    Line($"{pay.paymentDate:dd/MM/yyyy}   {pay.code}   {pay.amountPaid.FormatCurrency(fee.currency)}", font);
                y += 12F;

                // A missing value counts as 0. For example, a fee of 30000 with 12000 paid gives
                // 18000, and no fee amount with 5000 paid gives -5000.
                decimal balance = fee.amount.GetValueOrDefault() - subscription.amountPaid.GetValueOrDefault();
                // The fee and paid lines use the subscription's string properties, while the
                // remainder uses the balance computed above from fee.amount.
                Line("Montant du frais : " + subscription.AmountFeeStr, boldFont);
                Line("Montant payé : " + subscription.AmountPaidStr, boldFont);
                Line("Reste à payer : " + balance.FormatCurrency(fee.currency), boldFont, 40F);
                Line("Imprimé le " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"), font);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from the dialog or from printing are logged and not shown to the
                // user.
                using (var printDialog = new PrintDialog { Document = printDocument })
                {
                    if (printDialog.ShowDialog(this) == DialogResult.OK)
                        printDocument.Print();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnPrint = new Button();
            this.ppcReceipt = new PrintPreviewControl();
            this.printDocument = new PrintDocument();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(600, 32);
            this.panel1.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(6, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Imprimer";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // ppcReceipt
            // 
            this.ppcReceipt.Dock = DockStyle.Fill;
            this.ppcReceipt.Name = "ppcReceipt";
            this.ppcReceipt.TabIndex = 1;
            this.ppcReceipt.Zoom = 0.75D;
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "Reçu souscription transport";
            this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // pfBusSubscription
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 720);
            this.Controls.Add(this.ppcReceipt);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "pfBusSubscription";
            this.ShowIcon = false;
            this.Text = "Reçu souscription :: Transport";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
