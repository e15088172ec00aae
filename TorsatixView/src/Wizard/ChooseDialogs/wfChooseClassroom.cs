/*
 * Loads every classroom through DbManager.GetClassrooms and filters them in memory, the Load
 * handler seeding the term with the given classroom's name before the first search. The search
 * button, which is also the AcceptButton so Enter triggers it, reruns the same filter, and the
 * grid lists only its three designer columns with one full row selectable at a time.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.ChooseDialogs
{
    /// <summary>
    /// Classroom picker: the classrooms whose code or name holds the search term. "Poster" hands
    /// the chosen classroom back by the AppUI the caller passed; no screen asks for one yet, so
    /// every caller is told it is not supported.
    /// </summary>
    public class wfChooseClassroom : Form
    {
        private AppUI _appUI;
        private Form _callerForm;
        /// <summary>
        /// Used only to seed the search term; when null the term stays empty and, since any string
        /// contains the empty string, every classroom is listed.
        /// </summary>
        private Classroom _classroom;
        private IContainer components;
        private Label label1;
        private TextBox tbSearchTerm;
        private Button btnLoadData;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Button btnPost;

        public wfChooseClassroom(AppUI appUI, Form formCaller, Classroom classroom)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = formCaller;
            _classroom = classroom;
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void wfChooseClassroom_Load(object sender, EventArgs e)
        {
            // Posted with BeginInvoke so the first search runs after Load returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                if (_classroom != null)
                    tbSearchTerm.Text = _classroom.name;
                LoadDgvItems();
            }));
        }

        private void LoadDgvItems()
        {
            string term = tbSearchTerm.Text.Trim().ToLower();
            // Code and name are joined with a space and lowercased along with the term, so one
            // term can span both: "b12 chi" matches code B12 with name Chimie.
            dgvItems.DataSource = DbManager.GetClassrooms().Where(x => $"{x.code} {x.name}".ToLower().Contains(term)).ToList();
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            // The pattern also rejects a row whose bound item is not a Classroom, sending it to
            // the message below.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Classroom classroom)
            {
                // _callerForm must be the type matching _appUI. Only supported callers close the
                // dialog.
                switch (_appUI)
                {
                    default:
                        Helper.MsgBox("Formulaire non pris en charge.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                }
            }
            Helper.MsgBox("Veuillez choisir une salle de classe.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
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
            tbSearchTerm = new TextBox();
            btnLoadData = new Button();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            btnPost = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 15);
            label1.Name = "label1";
            label1.Size = new Size(69, 13);
            label1.Text = "Recherche";
            //
            // tbSearchTerm
            //
            tbSearchTerm.Location = new Point(84, 12);
            tbSearchTerm.Name = "tbSearchTerm";
            tbSearchTerm.Size = new Size(300, 22);
            tbSearchTerm.TabIndex = 0;
            //
            // btnLoadData
            //
            btnLoadData.Location = new Point(390, 10);
            btnLoadData.Name = "btnLoadData";
            btnLoadData.Size = new Size(80, 26);
            btnLoadData.TabIndex = 1;
            btnLoadData.Text = "Rechercher";
            btnLoadData.UseVisualStyleBackColor = true;
            btnLoadData.Click += btnLoadData_Click;
            //
            // dgvItems
            //
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3 });
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(12, 42);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(560, 300);
            dgvItems.TabIndex = 2;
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
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "name";
            Column2.HeaderText = "Nom";
            Column2.Name = "Column2";
            //
            // Column3
            //
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "capacity";
            Column3.HeaderText = "Capacité";
            Column3.Name = "Column3";
            //
            // btnPost
            //
            btnPost.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPost.Location = new Point(497, 348);
            btnPost.Name = "btnPost";
            btnPost.Size = new Size(75, 26);
            btnPost.TabIndex = 3;
            btnPost.Text = "Poster";
            btnPost.UseVisualStyleBackColor = true;
            btnPost.Click += btnPost_Click;
            //
            // wfChooseClassroom
            //
            AcceptButton = btnLoadData;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 386);
            Controls.Add(label1);
            Controls.Add(tbSearchTerm);
            Controls.Add(btnLoadData);
            Controls.Add(dgvItems);
            Controls.Add(btnPost);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimizeBox = false;
            Name = "wfChooseClassroom";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Choisir une salle de classe";
            Load += wfChooseClassroom_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
