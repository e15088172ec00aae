/*
 * A picker window that lists every employee and hands the chosen one back to the form that opened
 * it. On load it fills the grid from DbManager.GetEmployees and selects the row whose id matches
 * the employee the caller passed in. "Poster" reads the employee again by id. It then casts the
 * caller form to the type tied to the AppUI value, calls that form's LoadEmployee and closes. An
 * AppUI value with no case shows a message and leaves the window open.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.HumanResource.View.Wizard.Choose
{
    /// <summary>
    /// Lists the employees; "Poster" hands the chosen one back to the calling form, chosen by the
    /// AppUI value the caller passed.
    /// </summary>
    public class wfChooseEmployee : Form
    {
        /// <summary>
        /// Decides which caller type btnPost_Click casts _callerForm to, so it must agree with the
        /// form actually passed in.
        /// </summary>
        private AppUI _appUI;
        private Form _callerForm;
        /// <summary>
        /// Employee to preselect; null means no row is preselected.
        /// </summary>
        private Employee _employee;

        public wfChooseEmployee(AppUI appUI, Form callerForm, Employee employee)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = callerForm;
            _employee = employee;
            // Off so the grid shows only the three designer columns bound to code,
            // registrationNumber and FullName, not one column per Employee property.
            dgvEmployees.AutoGenerateColumns = false;
        }

        private void wfChooseEmployee_Load(object sender, EventArgs e)
        {
            // Binding and preselection run later on the UI thread, after the Load handler has
            // returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Rows exist only after this assignment, so the preselection loop below must come
                // after it.
                dgvEmployees.DataSource = DbManager.GetEmployees();

                // The caller's current employee, when there is one, is the selected row.
                foreach (DataGridViewRow row in dgvEmployees.Rows)
                {
                    // Matched by id rather than by reference, because the list holds newly read
                    // objects; the loop does not stop, so if several rows share the id the last
                    // one becomes current.
                    if (_employee != null && row.DataBoundItem is Employee employee && employee.id == _employee.id)
                    {
                        dgvEmployees.CurrentCell = row.Cells[0];
                    }
                }
            }));
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            // With MultiSelect off at most one row is selected; an empty grid or no selection goes
            // to the else message.
            if (dgvEmployees.SelectedRows.Count > 0 && dgvEmployees.SelectedRows[0].DataBoundItem is Employee employee)
            {
                // Re-read so the caller gets the stored state; a deleted employee is not posted.
                employee = DbManager.GetEmployee(employee.id);
                // No message here: the window simply stays open.
                if (employee == null)
                {
                    return;
                }

                // Each case casts _callerForm to the form type tied to that AppUI value; a form of
                // another type throws InvalidCastException.
                switch (_appUI)
                {
                    case AppUI.Leave:
                        ((global::HumanResource.View.UC.fLeave)_callerForm).LoadEmployee(employee);
                        // Closing comes after LoadEmployee, so the caller already holds the
                        // employee when the picker goes away.
                        Close();
                        break;

                    case AppUI.EmployeeWorkSchedule:
                        ((global::HumanResource.View.UC.fEmployeeWorkSchedule)_callerForm).LoadEmployee(employee);
                        Close();
                        break;

                    case AppUI.EmployeeAttendanceRecord:
                        ((wfEmployeeAttendanceRecord)_callerForm).LoadEmployee(employee);
                        Close();
                        break;

                    default:
                        Helper.MsgBox("Formulaire non pris en charge.");
                        break;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un.e employé.e.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private IContainer components = null;
        private DataGridView dgvEmployees;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Panel panel3;
        private Button btnPost;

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
            this.dgvEmployees = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.btnPost = new Button();
            ((ISupportInitialize)(this.dgvEmployees)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvEmployees
            // 
            this.dgvEmployees.AllowUserToAddRows = false;
            this.dgvEmployees.BackgroundColor = SystemColors.Control;
            this.dgvEmployees.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployees.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            this.dgvEmployees.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployees.Dock = DockStyle.Fill;
            this.dgvEmployees.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvEmployees.MultiSelect = false;
            this.dgvEmployees.Name = "dgvEmployees";
            this.dgvEmployees.RowHeadersVisible = false;
            this.dgvEmployees.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployees.TabIndex = 0;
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
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "registrationNumber";
            this.Column2.HeaderText = "Matricule";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "FullName";
            this.Column3.HeaderText = "Nom complet";
            this.Column3.Name = "Column3";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnPost);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(520, 28);
            this.panel3.TabIndex = 1;
            // 
            // btnPost
            // 
            this.btnPost.Dock = DockStyle.Right;
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new Size(75, 28);
            this.btnPost.TabIndex = 0;
            this.btnPost.Text = "Poster";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new EventHandler(this.btnPost_Click);
            // 
            // wfChooseEmployee
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 360);
            this.Controls.Add(this.dgvEmployees);
            this.Controls.Add(this.panel3);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "wfChooseEmployee";
            this.ShowIcon = false;
            this.Text = "Choisir un.e employé.e :: RH";
            this.Load += new EventHandler(this.wfChooseEmployee_Load);
            ((ISupportInitialize)(this.dgvEmployees)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
