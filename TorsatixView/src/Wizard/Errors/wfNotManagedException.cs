/*
 * Shows an exception in a resizable window. The label gets only its message, and the read-only box
 * gets Exception.ToString, which adds the type, stack trace and any inner exceptions. "Copier"
 * hands that text to Helper.CopyToClipboard.
 */
using Shared.Common.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.Errors
{
    /// <summary>
    /// Shows an error the program did not expect: its message, and its details for the support
    /// team, which "Copier" puts on the clipboard.
    /// </summary>
    public class wfNotManagedException : Form
    {
        private IContainer components;
        private Label label1;
        private Label lMessage;
        private TextBox tbDetails;
        private Button btnCopy;
        private Button btnClose;

        public wfNotManagedException(Exception ex)
        {
            InitializeComponent();
            lMessage.Text = ex.Message;
            tbDetails.Text = ex.ToString();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The box is read-only, so this copies exactly the text the constructor put there.
            Helper.CopyToClipboard(tbDetails.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            lMessage = new Label();
            tbDetails = new TextBox();
            btnCopy = new Button();
            btnClose = new Button();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Crimson;
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Size = new Size(220, 19);
            label1.Text = "Une erreur inattendue est survenue";
            //
            // lMessage
            //
            lMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lMessage.Location = new Point(9, 36);
            lMessage.Name = "lMessage";
            lMessage.Size = new Size(463, 40);
            //
            // tbDetails
            //
            tbDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbDetails.Location = new Point(12, 79);
            tbDetails.Multiline = true;
            tbDetails.Name = "tbDetails";
            tbDetails.ReadOnly = true;
            tbDetails.ScrollBars = ScrollBars.Both;
            tbDetails.Size = new Size(460, 200);
            tbDetails.TabIndex = 2;
            tbDetails.WordWrap = false;
            //
            // btnCopy
            //
            btnCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCopy.Location = new Point(316, 287);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new Size(75, 26);
            btnCopy.TabIndex = 1;
            btnCopy.Text = "Copier";
            btnCopy.UseVisualStyleBackColor = true;
            btnCopy.Click += btnCopy_Click;
            //
            // btnClose
            //
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Location = new Point(397, 287);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 26);
            btnClose.TabIndex = 0;
            btnClose.Text = "Fermer";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            //
            // wfNotManagedException
            //
            AcceptButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(484, 325);
            Controls.Add(label1);
            Controls.Add(lMessage);
            Controls.Add(tbDetails);
            Controls.Add(btnCopy);
            Controls.Add(btnClose);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimizeBox = false;
            Name = "wfNotManagedException";
            ShowIcon = false;
            Text = "Erreur non gérée";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
