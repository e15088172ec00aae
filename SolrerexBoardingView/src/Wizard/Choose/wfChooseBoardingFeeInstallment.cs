/*
 * Lists the installments of one boarding fee general class in a read-only grid and, after the form
 * has loaded, selects the installment that was passed in. Ouvrir re-reads the selected installment
 * by id and opens it in wfBoardingFeeInstallment. Poster also re-reads it; when AppUI is
 * BoardingFeePay it passes the installment to the calling fBoardingFeePay through
 * LoadBoardingFeeInstallment and then closes. The grid allows only one full-row selection, so both
 * buttons act on SelectedRows[0].
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Boarding.View.UC;
using System;
using System.Drawing;
using System.Windows.Forms;
using static Shared.Common.Utility.HelperUtility;

namespace Solrerex.Boarding.View.Wizard.Choose
{
    /// <summary>
    /// Picks an installment of a boarding fee of a general class; "Poster" hands it to the caller
    /// chosen by the AppUI value.
    /// </summary>
    public class wfChooseBoardingFeeInstallment : Form
    {
        /// <summary>
        /// Chooses the branch in btnPost_Click; only BoardingFeePay has one, and any other value
        /// shows the unsupported-form message.
        /// </summary>
        private AppUI _appUI;
        /// <summary>
        /// Must be an fBoardingFeePay when AppUI is BoardingFeePay, because Poster casts it to that
        /// type.
        /// </summary>
        private Form _callerForm;
        /// <summary>
        /// Its id filters the installments loaded into the grid, so it must not be null when the
        /// form loads.
        /// </summary>
        private BoardingFeeGeneralClass _boardingFeeGeneralClass;
        /// <summary>
        /// The row to preselect, found by calling Equals on each bound row; if nothing matches, the
        /// grid keeps its own default selection.
        /// </summary>
        private BoardingFeeInstallment _boardingFeeInstallment;

        public wfChooseBoardingFeeInstallment(AppUI appUI, Form callerForm, BoardingFeeGeneralClass boardingFeeGeneralClass, BoardingFeeInstallment boardingFeeInstallment)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = callerForm;
            _boardingFeeGeneralClass = boardingFeeGeneralClass;
            _boardingFeeInstallment = boardingFeeInstallment;
            // Only the four designer columns, bound through DataPropertyName, are shown; the grid
            // adds no column for the other properties of the bound installments.
            dgvItems.AutoGenerateColumns = false;
        }

        private void wfChooseBoardingFeeInstallment_Load(object sender, EventArgs e)
        {
            // Queued on the message loop, so binding and selection run after Load returns and are
            // not replaced by the grid's own first-row selection when the form first appears.
            BeginInvoke((MethodInvoker)(() =>
            {
                dgvItems.DataSource = DbManager.GetBoardingFeeInstallments(boardingFeeGeneralClassId: _boardingFeeGeneralClass.id);

                foreach (DataGridViewRow row in dgvItems.Rows)
                {
                    if (row.DataBoundItem is BoardingFeeInstallment installment && installment.Equals(_boardingFeeInstallment))
                    {
                        row.Selected = true;
                        // Setting the current cell also moves the current row there and scrolls it
                        // into view; with MultiSelect off, the last matching row is the one left
                        // selected.
                        dgvItems.CurrentCell = row.Cells[0];
                    }
                }
            }));
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingFeeInstallment installment)
            {
                // Re-read by id, so the caller receives what GetBoardingFeeInstallment returns
                // rather than the grid's bound copy; a null result ends the click with no message.
                installment = DbManager.GetBoardingFeeInstallment(installment.id);
                if (installment == null)
                    return;

                switch (_appUI)
                {
                    case AppUI.BoardingFeePay:
                        ((fBoardingFeePay)_callerForm).LoadBoardingFeeInstallment(installment);
                        Close();
                        break;
                    default:
                        Helper.MsgBox("Formulaire non pris en charge.");
                        break;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une tranche.");
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingFeeInstallment installment)
            {
                installment = DbManager.GetBoardingFeeInstallment(installment.id);
                if (installment == null)
                    return;
                OFH.OpenShowForm(() => new wfBoardingFeeInstallment(installment));
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une tranche.");
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Panel panel3;
        private Button btnPost;
        private Button btnOpen;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.btnPost = new Button();
            this.btnOpen = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.GridColor = SystemColors.Control;
            this.dgvItems.Location = new Point(0, 0);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(628, 352);
            this.dgvItems.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "installmentNo";
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "designation";
            this.Column2.HeaderText = "Désignation";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "AmountStr";
            this.Column3.HeaderText = "Montant";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "dueDate";
            this.Column4.HeaderText = "Échéance";
            this.Column4.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column4.Name = "Column4";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnPost);
            this.panel3.Controls.Add(this.btnOpen);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(628, 28);
            this.panel3.TabIndex = 5;
            // 
            // btnPost
            // 
            this.btnPost.Dock = DockStyle.Right;
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new Size(75, 28);
            this.btnPost.TabIndex = 0;
            this.btnPost.Text = "Poster";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += btnPost_Click;
            // 
            // btnOpen
            // 
            this.btnOpen.Dock = DockStyle.Left;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 28);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Ouvrir";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += btnOpen_Click;
            // 
            // wfChooseBoardingFeeInstallment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(628, 380);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.ShowIcon = false;
            this.Text = "Choisir une tranche :: Internat";
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.panel3);
            this.Name = "wfChooseBoardingFeeInstallment";
            this.Load += wfChooseBoardingFeeInstallment_Load;
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).EndInit();
            this.ResumeLayout(false);
        }
    }
}
