/*
 * Builds a receipt page for one boarding fee payment. The constructor attaches the print document
 * to the preview control, which asks the PrintPage handler to draw a fixed sequence of lines. The
 * Print button sends the same document to the printer the user picks. The handler walks nested
 * properties of the payment (the enrollment's school year, the installment's class fee, the
 * payment details), so these must be loaded before the page is drawn.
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
    /// Receipt of a boarding fee payment: the pupil, the class, the fee and its installment, the
    /// payment lines and the balance, shown in a print preview with a Print button. The payment
    /// must come as DbManager.GetBoardingFeePay loads it (enrollment, installment, lines).
    /// </summary>
    public class pfBoardingFeePay : Form
    {
        private readonly BoardingFeePay _boardingFeePay;
        private IContainer components = null;
        private Panel panel1;
        private Button btnPrint;
        private PrintPreviewControl ppcReceipt;
        private PrintDocument printDocument;

        public pfBoardingFeePay(BoardingFeePay boardingFeePay)
        {
            InitializeComponent();
            _boardingFeePay = boardingFeePay;
            // The field is set just above so that it is ready whenever the preview asks the
            // handler for the page.
            ppcReceipt.Document = printDocument;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var pay = _boardingFeePay;
            var g = e.Graphics;
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top;
            using (var titleFont = new Font("Cambria", 14F, FontStyle.Bold))
            using (var boldFont = new Font("Segoe UI", 10F, FontStyle.Bold))
            using (var font = new Font("Segoe UI", 10F))
            {
                // This local helper draws one line at the current y and moves y down by gap. A
                // step of 22 is a normal line; 34 and 40 close a block with extra space.
                void Line(string text, Font f, float gap = 22F) { g.DrawString(text, f, Brushes.Black, x, y); y += gap; }

                Line(Helper.GetSchoolName(), boldFont);
                Line("Reçu - Paiement frais d'internat", titleFont, 34F);
                Line("Paiement : " + pay.code, font);
                Line("Elève : " + pay.StudentStr, font);
                // The school year is reached through the boarding enrollment's own enrollment, so
                // that chain must be loaded.
                Line("Classe : " + pay.SchoolClassStr + " (" + pay.BoardingEnrollment.Enrollment.SchoolYear + ")", font);
                Line("Souscription : " + pay.BoardingEnrollment.code, font);
                Line("Frais : " + pay.BoardingFeeInstallment.BoardingFeeGeneralClass.BoardingFee, font);
                Line("Tranche : " + pay.InstallmentNo, font);
                Line("Statut : " + pay.Status.FormatItem(), font, 34F);

                Line("Paiements", boldFont);
                // Payment lines are sorted by date, then by id, which keeps same-day lines in a
                // fixed order. With no details, only the heading is drawn.
                foreach (var detail in pay.BoardingFeePayDetails.OrderBy(d => d.payDate).ThenBy(d => d.id))
                    Line($"{detail.payDate:dd/MM/yyyy}   {detail.code}   {detail.amountPaid.FormatCurrency(pay.currency)}", font);
                // This leaves a 12-unit gap between the payment list and the totals.
                y += 12F;

                // All three totals come from the payment's own preformatted string properties.
                Line("Montant dû : " + pay.AmountDueStr, boldFont);
                Line("Montant payé : " + pay.AmountPaidStr, boldFont);
                Line("Reste à payer : " + pay.AmountRemainingStr, boldFont, 40F);
                Line("Imprimé le " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"), font);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or from printing is logged and swallowed. The form
            // stays open and no message is shown.
            try
            {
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
            this.printDocument.DocumentName = "Reçu paiement frais internat";
            this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // pfBoardingFeePay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 720);
            this.Controls.Add(this.ppcReceipt);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "pfBoardingFeePay";
            this.ShowIcon = false;
            this.Text = "Reçu paiement :: Internat";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
