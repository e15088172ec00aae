/*
 * Shows exchange rates in a grid the user cannot edit, and lets them add, delete or reload rates.
 * Every change and the refresh button go through LoadDgvItems. That method reloads both the map
 * from currency id to ISO code and the list of rates. CellFormatting then uses the map to show
 * codes in the currency column. New rates come from a modal idAddExchangeRate dialog, and the grid
 * reloads only when that dialog returns OK.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torsatix.View.Wizard.InputDialogs;

namespace Torsatix.View.Wizard
{
    /// <summary>
    /// Exchange rates, the latest adopted first. A new rate is entered in idAddExchangeRate; the
    /// rate in force is the latest active one adopted (see DbManager.GetCurrentExchangeRate).
    /// </summary>
    public class fExchangeRate : Form
    {
        /// <summary>
        /// Starts empty, so any formatting that happens before the first load shows the raw
        /// currency ids.
        /// </summary>
        private Dictionary<long, string> _currencies = new Dictionary<long, string>();
        private IContainer components;
        private Label label1;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Button btnNew;
        private Button btnDelete;
        private Button btnRefresh;

        public fExchangeRate()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fExchangeRate_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
            }));
        }

        private void LoadDgvItems()
        {
            // Filled before the grid is bound, because binding can raise CellFormatting, which
            // needs the map. ToDictionary throws if two currencies share an id.
            _currencies = DbManager.GetCurrencies().ToDictionary(x => x.id, x => x.isoCode);
            dgvItems.DataSource = DbManager.GetExchangeRates();
        }

        /// <summary>
        /// Example: with the map {3: "USD"}, a currencyId of 3 shows "USD". An id missing from the
        /// map keeps its number, and any other column is left as it is.
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The rate keeps only the currency's id: its ISO code is shown instead.
            if (e.ColumnIndex == Column2.Index && e.Value is long currencyId && _currencies.TryGetValue(currencyId, out string isoCode))
                e.Value = isoCode;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            using (var idAddExchangeRate = new idAddExchangeRate() { StartPosition = FormStartPosition.CenterParent })
            {
                // The dialog is owned by this form and is disposed by the using block after it
                // closes, whatever result it returns.
                if (idAddExchangeRate.ShowDialog(this) == DialogResult.OK)
                    LoadDgvItems();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With MultiSelect off and full-row selection, at most one row is selected, and it
            // must be bound to an ExchangeRate.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is ExchangeRate exchangeRate)
            {
                // The default button is the third one, Cancel, so pressing Enter does not delete.
                // Because of &&, the delete runs only after Yes, and a false result shows nothing
                // and does not reload.
                if (DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer ce taux de change ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3)
                    && DbManager.DeleteExchangeRate(exchangeRate.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    LoadDgvItems();
                }
            }
            else
                Helper.MsgBox("Veuillez choisir un taux de change.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// EditProgrammatically keeps the user from editing cells. Column2 is bound to currencyId
        /// and is the one that CellFormatting rewrites.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewCheckBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            btnNew = new Button();
            btnDelete = new Button();
            btnRefresh = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Size = new Size(118, 19);
            label1.Text = "Taux de change";
            //
            // dgvItems
            //
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6 });
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(12, 36);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(660, 340);
            dgvItems.TabIndex = 0;
            dgvItems.CellFormatting += dgvItems_CellFormatting;
            //
            // Column1
            //
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            //
            // Column2
            //
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "currencyId";
            Column2.HeaderText = "Devise";
            Column2.Name = "Column2";
            //
            // Column3
            //
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "rate";
            Column3.HeaderText = "Taux";
            Column3.Name = "Column3";
            //
            // Column4
            //
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "adoptionDate";
            Column4.HeaderText = "Date d'adoption";
            Column4.Name = "Column4";
            //
            // Column5
            //
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "isActive";
            Column5.HeaderText = "Actif";
            Column5.Name = "Column5";
            //
            // Column6
            //
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column6.DataPropertyName = "description";
            Column6.HeaderText = "Description";
            Column6.Name = "Column6";
            //
            // btnNew
            //
            btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNew.Location = new Point(447, 382);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(75, 26);
            btnNew.TabIndex = 1;
            btnNew.Text = "Nouveau";
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += btnNew_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(522, 382);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "Supprimer";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            //
            // btnRefresh
            //
            btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefresh.Location = new Point(597, 382);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(75, 26);
            btnRefresh.TabIndex = 3;
            btnRefresh.Text = "Actualiser";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += btnRefresh_Click;
            //
            // fExchangeRate
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(684, 420);
            Controls.Add(label1);
            Controls.Add(dgvItems);
            Controls.Add(btnNew);
            Controls.Add(btnDelete);
            Controls.Add(btnRefresh);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(600, 300);
            Name = "fExchangeRate";
            ShowIcon = false;
            Text = "Taux de change :: Données de base";
            Load += fExchangeRate_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
