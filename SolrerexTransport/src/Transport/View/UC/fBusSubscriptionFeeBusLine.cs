/*
 * Edits the per-line fees of one fee period: a grid of bus-line fee rows built by BLL for that
 * period, each with a check box and an editable amount. The period comes either from the fee
 * passed to the constructor, on load, or from the chooser opened by the "..." button. Each new
 * period reloads the grid and the currency. Validation sends only the checked rows, with one
 * currency for all of them, to DbManager.UpdateBusSubscriptionFeeBusLines, then rebuilds the grid.
 */
using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Transport.View.Wizard.Choose;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Transport.View.UC
{
    /// <summary>
    /// Fees of the bus lines for one subscription fee period: every active line is listed; a
    /// checked line has a fee of the amount shown, in the chosen currency.
    /// </summary>
    public class fBusSubscriptionFeeBusLine : Form
    {
        /// <summary>
        /// Fee the form was opened on, or null. It picks the period on load and, on every reload,
        /// which row is selected. It is never cleared, so after another period is chosen the row
        /// with the same bus line is still selected.
        /// </summary>
        private BusSubscriptionFeeBusLine _bsfBusLine;
        private IContainer components = null;
        private Label lHead;
        private Label label1;
        private ComboBox cbBsfPeriod;
        private Button btnChooseBsfPeriod;
        private Label label2;
        private ComboBox cbCurrency;
        private DataGridView dgvItems;
        private DataGridViewCheckBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Button btnValidate;

        public fBusSubscriptionFeeBusLine()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
            // Currencies come from DtSource.CurrencyDt; SelectedValue holds the "value" column,
            // which is what is saved.
            cbCurrency.DataSource = DtSource.CurrencyDt;
            cbCurrency.DisplayMember = "display";
            cbCurrency.ValueMember = "value";
        }

        /// <summary>
        /// Opens on the period of the given fee, with its line selected.
        /// </summary>
        public fBusSubscriptionFeeBusLine(BusSubscriptionFeeBusLine bsfBusLine) : this()
        {
            _bsfBusLine = bsfBusLine;
        }

        private void fBusSubscriptionFeeBusLine_Load(object sender, EventArgs e)
        {
            // With no fee passed in, the period combo and the grid stay empty until a period is
            // chosen.
            BeginInvoke(new MethodInvoker(() =>
            {
                if (_bsfBusLine != null)
                    LoadBusSubscriptionFeePeriod(DbManager.GetBusSubscriptionFeePeriod(_bsfBusLine.bsfPeriodId));
            }));
        }

        /// <summary>
        /// Called back by wfChooseBusSubscriptionPeriod: shows the period and its lines' fees.
        /// </summary>
        public void LoadBusSubscriptionFeePeriod(BusSubscriptionFeePeriod bsfPeriod)
        {
            // The combo only ever holds the one period given; a different period is chosen through
            // the chooser, not the drop-down.
            cbBsfPeriod.DataSource = new List<BusSubscriptionFeePeriod>() { bsfPeriod };
            cbBsfPeriod.SelectedItem = bsfPeriod;
            LoadDgvItems();
        }

        private void LoadDgvItems()
        {
            var items = new List<BusSubscriptionFeeBusLineDTO>();
            // With no period selected the grid is bound to an empty list, which btnValidate still
            // reads.
            if (cbBsfPeriod.SelectedItem is BusSubscriptionFeePeriod bsfPeriod)
                items = BLL.GetBusSubscriptionFeeBusLineDTOs(bsfPeriod.id, true);
            dgvItems.DataSource = items;

            // The first row that has a saved currency sets the combo; if no row has one, the combo
            // keeps its current choice.
            var currency = items.Select(x => x.BusSubscriptionFeeBusLine.currency).FirstOrDefault(x => x != null);
            if (currency != null)
                cbCurrency.SelectedValue = currency;

            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                // Marks the row whose bus line matches the opened fee. Setting CurrentCell to its
                // read-only line-name cell also moves the grid's current row there.
                if (_bsfBusLine != null && row.DataBoundItem is BusSubscriptionFeeBusLineDTO dto && dto.BusSubscriptionFeeBusLine.busLineId == _bsfBusLine.busLineId)
                {
                    row.Selected = true;
                    dgvItems.CurrentCell = row.Cells[1];
                }
            }
        }

        private void btnChooseBsfPeriod_Click(object sender, EventArgs e)
        {
            var bsfPeriod = cbBsfPeriod.SelectedItem as BusSubscriptionFeePeriod;
            // The current period and its school year are passed to the chooser along with this
            // form; both are null when no period is chosen.
            HelperUtility.OFH.OpenShowForm(() => new wfChooseBusSubscriptionPeriod(AppUI.BusSubscriptionFeeBusLine, this, bsfPeriod, bsfPeriod?.SchoolYear));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit, such as a just-typed amount or a toggled check box,
            // into its DTO so that the filter below sees it.
            dgvItems.EndEdit();
            var bsfPeriod = cbBsfPeriod.SelectedItem as BusSubscriptionFeePeriod;
            var currency = cbCurrency.SelectedValue as string;
            // The DTO list is the grid's DataSource, so it holds the user's edits. Only the
            // checked rows are kept.
            var items = (dgvItems.DataSource as List<BusSubscriptionFeeBusLineDTO>)?.Where(x => x.Checked).ToList();

            string msg = null;
            // Checks run in order and only the first failure is shown. For example, with row A
            // checked at 500, B unchecked and C checked with no amount, C gives the amount message
            // and B is never checked. With no row checked, an empty list is sent.
            if (bsfPeriod == null)
                msg = "Veuillez choisir une période de frais.";
            else if (currency == null)
                msg = "Devise invalide.";
            else if (items.Any(x => x.Amount == null || x.Amount <= 0))
                msg = "Montant invalide : chaque ligne cochée doit avoir un montant positif.";

            if (msg != null)
            {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // The checked rows' entities are sent with one currency for the whole period. On
            // failure nothing is shown here, and the grid keeps the unsaved edits.
            if (DbManager.UpdateBusSubscriptionFeeBusLines(bsfPeriod.id, items.Select(x => x.BusSubscriptionFeeBusLine).ToList(), currency))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Rebuilds the rows from BLL after the save.
                LoadDgvItems();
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
            this.lHead = new Label();
            this.label1 = new Label();
            this.cbBsfPeriod = new ComboBox();
            this.btnChooseBsfPeriod = new Button();
            this.label2 = new Label();
            this.cbCurrency = new ComboBox();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewCheckBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.btnValidate = new Button();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Frais de souscription par ligne de bus";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 45);
            this.label1.Name = "label1";
            this.label1.Text = "Période frais";
            // 
            // cbBsfPeriod
            // 
            this.cbBsfPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBsfPeriod.Location = new Point(90, 42);
            this.cbBsfPeriod.Name = "cbBsfPeriod";
            this.cbBsfPeriod.Size = new Size(250, 21);
            this.cbBsfPeriod.TabIndex = 1;
            // 
            // btnChooseBsfPeriod
            // 
            this.btnChooseBsfPeriod.Location = new Point(346, 41);
            this.btnChooseBsfPeriod.Name = "btnChooseBsfPeriod";
            this.btnChooseBsfPeriod.Size = new Size(26, 23);
            this.btnChooseBsfPeriod.TabIndex = 2;
            this.btnChooseBsfPeriod.Text = "...";
            this.btnChooseBsfPeriod.UseVisualStyleBackColor = true;
            this.btnChooseBsfPeriod.Click += new EventHandler(this.btnChooseBsfPeriod_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(390, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Devise";
            // 
            // cbCurrency
            // 
            this.cbCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCurrency.Location = new Point(436, 42);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.Size = new Size(70, 21);
            this.cbCurrency.TabIndex = 3;
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.BackgroundColor = Color.White;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4 });
            this.dgvItems.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvItems.Location = new Point(12, 72);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(576, 270);
            this.dgvItems.TabIndex = 4;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "Checked";
            this.Column1.HeaderText = "Frais";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "BusLineStr";
            this.Column2.HeaderText = "Ligne de bus";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Amount";
            this.Column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column3.HeaderText = "Montant";
            this.Column3.Name = "Column3";
            this.Column3.Width = 100;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "AmountStr";
            this.Column4.HeaderText = "Montant enregistré";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnValidate.Location = new Point(513, 350);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 23);
            this.btnValidate.TabIndex = 5;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // fBusSubscriptionFeeBusLine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 384);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.cbCurrency);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnChooseBsfPeriod);
            this.Controls.Add(this.cbBsfPeriod);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fBusSubscriptionFeeBusLine";
            this.ShowIcon = false;
            this.Text = "Frais ligne de bus :: Transport";
            this.Load += new EventHandler(this.fBusSubscriptionFeeBusLine_Load);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
