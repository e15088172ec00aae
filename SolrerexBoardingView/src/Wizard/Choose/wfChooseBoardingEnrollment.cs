/*
 * Shows a school-year filter and a search box over a grid of boarding enrollments. From this grid
 * the user can open an enrollment in vfBoardingEnrollment or send it back to the form that opened
 * this picker. The constructor stores the AppUI value, the caller form and an optional current
 * enrollment. On load, the year combo is set from that enrollment or from the current school year,
 * the grid is loaded, and the matching row is preselected. Poster reloads the chosen row by id,
 * casts the caller according to AppUI, calls its LoadBoardingEnrollment and closes.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Boarding.View.Detail;
using Solrerex.Boarding.View.UC;
using System;
using System.Drawing;
using System.Windows.Forms;
using static Shared.Common.Utility.HelperUtility;

namespace Solrerex.Boarding.View.Wizard.Choose
{
    /// <summary>
    /// Picks a boarding enrollment of a school year; "Poster" hands it to the caller chosen by the
    /// AppUI value.
    /// </summary>
    public class wfChooseBoardingEnrollment : Form
    {
        private AppUI _appUI;
        /// <summary>
        /// Must be the form type that _appUI implies: fBoardingFeePay or fBoardingAffectation. Any
        /// other type makes the cast in btnPost_Click throw InvalidCastException.
        /// </summary>
        private Form _callerForm;
        /// <summary>
        /// Used only to pick the initial year and the row to preselect; the load code allows it to
        /// be null.
        /// </summary>
        private BoardingEnrollment _boardingEnrollment;

        public wfChooseBoardingEnrollment(AppUI appUI, Form callerForm, BoardingEnrollment boardingEnrollment)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = callerForm;
            _boardingEnrollment = boardingEnrollment;
            dgvItems.AutoGenerateColumns = false;
        }

        private void wfChooseBoardingEnrollment_Load(object sender, EventArgs e)
        {
            // Queued on the UI thread, so the binding, loading and row selection run after the
            // Load handler has returned.
            BeginInvoke((MethodInvoker)(() =>
            {
                var schoolYears = DbManager.GetSchoolYears();
                schoolYears.Insert(0, new SchoolYear { IsNull = true });
                cbSchoolYear.DataSource = schoolYears;
                // The current selection's year first, else the current school year.
                cbSchoolYear.SelectedItem = _boardingEnrollment != null ? _boardingEnrollment.Enrollment.SchoolYear : DbManager.GetCurrentSchoolYear();

                // Runs btnLoadData_Click, so the grid uses the year just selected and the search
                // text, which is empty at this point.
                btnLoadData.PerformClick();

                foreach (DataGridViewRow row in dgvItems.Rows)
                {
                    // Matching relies on the entity's Equals. The loop has no break, so if several
                    // rows match, the last one stays current.
                    if (row.DataBoundItem is BoardingEnrollment be && be.Equals(_boardingEnrollment))
                    {
                        row.Selected = true;
                        // Setting CurrentCell moves the grid's current row to this row and scrolls
                        // it into view.
                        dgvItems.CurrentCell = row.Cells[0];
                    }
                }
            }));
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            var schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            // Passes 0 when the combo has no selection; with the placeholder selected, the
            // placeholder's own id is passed.
            dgvItems.DataSource = DbManager.GetBoardingEnrollments(schoolYear?.id ?? 0, tbSearchTerm.Text.Trim());
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingEnrollment boardingEnrollment)
            {
                // Reloaded so the caller gets the stored state.
                boardingEnrollment = DbManager.GetBoardingEnrollment(boardingEnrollment.id);
                // A null reload result keeps the picker open, with no message.
                if (boardingEnrollment == null)
                    return;

                switch (_appUI)
                {
                    case AppUI.BoardingFeePay:
                        ((fBoardingFeePay)_callerForm).LoadBoardingEnrollment(boardingEnrollment);
                        Close();
                        break;
                    case AppUI.BoardingAffectation:
                        ((fBoardingAffectation)_callerForm).LoadBoardingEnrollment(boardingEnrollment);
                        Close();
                        break;
                    // Any other AppUI value shows a message and leaves the picker open.
                    default:
                        Helper.MsgBox("Formulaire non pris en charge.");
                        break;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une souscription.");
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingEnrollment boardingEnrollment)
            {
                boardingEnrollment = DbManager.GetBoardingEnrollment(boardingEnrollment.id);
                if (boardingEnrollment == null)
                    return;
                OFH.OpenShowForm(() => new vfBoardingEnrollment(boardingEnrollment));
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une souscription.");
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Panel panel1;
        private Label label1;
        private ComboBox cbSchoolYear;
        private Label label2;
        private TextBox tbSearchTerm;
        private Button btnLoadData;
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

        /// <summary>
        /// Builds the controls in code. Columns bind by DataPropertyName; for example, Column4
        /// shows enrollmentDate as dd/MM/yyyy. The grid is added before both panels, and WinForms
        /// docks the last-added control first, so the filled grid takes the space the top and
        /// bottom panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.cbSchoolYear = new ComboBox();
            this.label2 = new Label();
            this.tbSearchTerm = new TextBox();
            this.btnLoadData = new Button();
            this.panel3 = new Panel();
            this.btnPost = new Button();
            this.btnOpen = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).BeginInit();
            this.panel1.SuspendLayout();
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
            this.dgvItems.Location = new Point(0, 48);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(628, 304);
            this.dgvItems.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "StudentStr";
            this.Column2.HeaderText = "Elève";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "ClassStr";
            this.Column3.HeaderText = "Classe";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "enrollmentDate";
            this.Column4.HeaderText = "Date";
            this.Column4.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column4.Name = "Column4";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbSchoolYear);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbSearchTerm);
            this.panel1.Controls.Add(this.btnLoadData);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(628, 48);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(84, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Année scolaire";
            // 
            // cbSchoolYear
            // 
            this.cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSchoolYear.FormattingEnabled = true;
            this.cbSchoolYear.Location = new Point(12, 20);
            this.cbSchoolYear.Name = "cbSchoolYear";
            this.cbSchoolYear.Size = new Size(97, 21);
            this.cbSchoolYear.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(112, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(108, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Terme de recherche";
            // 
            // tbSearchTerm
            // 
            this.tbSearchTerm.Location = new Point(115, 20);
            this.tbSearchTerm.Name = "tbSearchTerm";
            this.tbSearchTerm.Size = new Size(200, 22);
            this.tbSearchTerm.TabIndex = 11;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Location = new Point(321, 18);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new Size(75, 23);
            this.btnLoadData.TabIndex = 30;
            this.btnLoadData.Text = "Charger";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += btnLoadData_Click;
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
            // wfChooseBoardingEnrollment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(628, 380);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.ShowIcon = false;
            this.Text = "Choisir une souscription :: Internat";
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "wfChooseBoardingEnrollment";
            this.Load += wfChooseBoardingEnrollment_Load;
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).EndInit();
            this.ResumeLayout(false);
        }
    }
}
