/*
 * Windows Forms screen that lists bus stops in a grid and edits one at a time in a side panel. The
 * field _busStop sets the mode: when it is null, the next save inserts a new stop; otherwise the
 * save updates that stop and Delete removes it. Clicking a grid row loads that stop into the
 * panel. After each successful save or delete, the grid is reloaded from the database and the
 * panel is reset with a fresh code.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Transport.View.UC
{
    /// <summary>
    /// Bus stops, listed and created, changed or deleted in place.
    /// </summary>
    public class fBusStop : Form
    {
        /// <summary>
        /// The stop currently shown in the panel, or null while the panel holds a new entry; only
        /// OpenItem sets it and only InitForm clears it.
        /// </summary>
        private BusStop _busStop;
        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbStopName;
        private Label label3;
        private TextBox tbDescription;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        public fBusStop()
        {
            InitializeComponent();
            // Without this, binding the BusStop list would add a column for each public property
            // beside the three designer columns mapped by DataPropertyName.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fBusStop_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the first grid load and form reset, so they run after the Load
            // handler has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetBusStops();
        }

        private void OpenItem(BusStop busStop)
        {
            _busStop = busStop;
            tbCode.Text = busStop.code;
            tbStopName.Text = busStop.stopName;
            tbDescription.Text = busStop.description;
        }

        private void InitForm()
        {
            _busStop = null;
            tbStopName.Clear();
            tbDescription.Clear();
            // The code box is read-only and shows the next code for the bus stop table; that value
            // is not passed to InsertBusStop.
            tbCode.Text = DbManager.GetNextCode(DbTableName.BusStop);
            ActiveControl = tbStopName;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string stopName = tbStopName.Text.Trim();
            string description = tbDescription.Text.Trim();
            // The name is trimmed first, so a name of only spaces is rejected; an empty
            // description is accepted.
            if (stopName == string.Empty)
            {
                Helper.MsgBox("Nom de l'arrêt invalide.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // Insert or update is chosen only by _busStop; after a row click, the save updates
            // that row's id. If the call fails, the panel is left as it is, so the typed input is
            // kept.
            bool success = _busStop == null
                ? DbManager.InsertBusStop(stopName, description)
                : DbManager.UpdateBusStop(_busStop.id, stopName, description);

            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no stop is open; the default button is the third one, Cancel,
            // and only Yes goes on to delete.
            if (_busStop != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer cet arrêt de bus ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteBusStop(_busStop.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    LoadDgvItems();
                    InitForm();
                }
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks, and the type check skips any row not bound to a
            // BusStop.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is BusStop busStop)
                OpenItem(busStop);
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
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbStopName = new TextBox();
            this.label3 = new Label();
            this.tbDescription = new TextBox();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Arrêt de bus";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = Color.White;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3 });
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.Location = new Point(12, 40);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(440, 300);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.CellClick += new DataGridViewCellEventHandler(this.dgvItems_CellClick);
            // 
            // columns
            // 
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "stopName";
            this.Column2.HeaderText = "Nom de l'arrêt";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "description";
            this.Column3.HeaderText = "Description";
            this.Column3.Name = "Column3";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.tbCode, this.label2, this.tbStopName, this.label3, this.tbDescription, this.btnValidate, this.btnInitForm, this.btnDelete });
            this.groupBox1.Location = new Point(460, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(260, 190);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Arrêt";
            // 
            // label1 / tbCode
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 24);
            this.label1.Text = "Code";
            this.tbCode.Location = new Point(90, 21);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(160, 22);
            this.tbCode.TabIndex = 0;
            // 
            // label2 / tbStopName
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 52);
            this.label2.Text = "Nom";
            this.tbStopName.Location = new Point(90, 49);
            this.tbStopName.Name = "tbStopName";
            this.tbStopName.Size = new Size(160, 22);
            this.tbStopName.TabIndex = 1;
            // 
            // label3 / tbDescription
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 80);
            this.label3.Text = "Description";
            this.tbDescription.Location = new Point(90, 77);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(160, 60);
            this.tbDescription.TabIndex = 2;
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new Point(175, 152);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 23);
            this.btnValidate.TabIndex = 3;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // btnInitForm
            // 
            this.btnInitForm.Location = new Point(94, 152);
            this.btnInitForm.Name = "btnInitForm";
            this.btnInitForm.Size = new Size(75, 23);
            this.btnInitForm.TabIndex = 4;
            this.btnInitForm.Text = "Nouveau";
            this.btnInitForm.UseVisualStyleBackColor = true;
            this.btnInitForm.Click += new EventHandler(this.btnInitForm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(13, 152);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // fBusStop
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(732, 352);
            this.Controls.AddRange(new Control[] { this.lHead, this.dgvItems, this.groupBox1 });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fBusStop";
            this.ShowIcon = false;
            this.Text = "Arrêt de bus :: Transport";
            this.Load += new EventHandler(this.fBusStop_Load);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
