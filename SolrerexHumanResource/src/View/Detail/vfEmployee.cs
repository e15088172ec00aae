/*
 * Shows one employee as a two-column table of read-only text boxes, with one labelled row per
 * field. The constructor only stores the employee, and the Load handler copies its properties into
 * the boxes, so a null employee fails at Load rather than at construction. The order of the
 * AddField calls in InitializeComponent sets the row order, since each call takes the next free
 * row.
 */
using Shared.DataAccess.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.HumanResource.View.Detail
{
    /// <summary>
    /// Shows one employee, read-only. The employee comes from DbManager.GetEmployee, which loads
    /// the type and the departments.
    /// </summary>
    public class vfEmployee : Form
    {
        private Employee _employee;

        public vfEmployee(Employee employee)
        {
            InitializeComponent();
            _employee = employee;
        }

        private void vfEmployee_Load(object sender, EventArgs e)
        {
            tbCode.Text = _employee.code;
            tbRegistrationNumber.Text = _employee.registrationNumber;
            tbFullName.Text = _employee.FullName;
            // The null-conditional leaves the box empty when the employee has no type, instead of
            // throwing.
            tbEmployeeType.Text = _employee.EmployeeType?.ToString();
            tbBirthDate.Text = _employee.BirthDate;
            tbPhone.Text = _employee.phone;
            tbEmail.Text = _employee.email;
            tbAddress.Text = _employee.residenceAddress;
            tbHiringDate.Text = _employee.HiringDate;
            tbDepartments.Text = _employee.DepartmentsStr;
            tbNotes.Text = _employee.notes;
        }

        private IContainer components = null;
        private Label lHead;
        private TableLayoutPanel tableLayoutPanel;
        private TextBox tbCode;
        private TextBox tbRegistrationNumber;
        private TextBox tbFullName;
        private TextBox tbEmployeeType;
        private TextBox tbBirthDate;
        private TextBox tbPhone;
        private TextBox tbEmail;
        private TextBox tbAddress;
        private TextBox tbHiringDate;
        private TextBox tbDepartments;
        private TextBox tbNotes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table is added before the header, so the header docks to the top first and the table
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lHead = new Label();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.tbCode = new TextBox();
            this.tbRegistrationNumber = new TextBox();
            this.tbFullName = new TextBox();
            this.tbEmployeeType = new TextBox();
            this.tbBirthDate = new TextBox();
            this.tbPhone = new TextBox();
            this.tbEmail = new TextBox();
            this.tbAddress = new TextBox();
            this.tbHiringDate = new TextBox();
            this.tbDepartments = new TextBox();
            this.tbNotes = new TextBox();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Dock = DockStyle.Top;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Name = "lHead";
            this.lHead.Padding = new Padding(8);
            this.lHead.Text = "Employé.e";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new Padding(8, 0, 8, 8);
            AddField("Code", this.tbCode);
            AddField("Matricule", this.tbRegistrationNumber);
            AddField("Nom complet", this.tbFullName);
            AddField("Type employé.e", this.tbEmployeeType);
            AddField("Date de naissance", this.tbBirthDate);
            AddField("Téléphone", this.tbPhone);
            AddField("E-mail", this.tbEmail);
            AddField("Adresse", this.tbAddress);
            AddField("Date d'engagement", this.tbHiringDate);
            AddField("Départements", this.tbDepartments);
            AddField("Notes", this.tbNotes);
            this.tbNotes.Multiline = true;
            this.tbNotes.Height = 44;
            // 
            // vfEmployee
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(460, 380);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "vfEmployee";
            this.ShowIcon = false;
            this.Text = "Employé.e :: RH";
            this.Load += new EventHandler(this.vfEmployee_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One row of the layout: the label, then the read-only box.
        /// </summary>
        private void AddField(string text, TextBox textBox)
        {
            textBox.ReadOnly = true;
            textBox.Dock = DockStyle.Fill;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // RowCount is read here as the index of the new row, and the label goes in column 0,
            // which is fixed at 130 pixels.
            this.tableLayoutPanel.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left }, 0, this.tableLayoutPanel.RowCount);
            // The post-increment puts the box in the same row as its label, then advances RowCount
            // so the next call starts a new row. For example, the first call fills row 0 and
            // leaves RowCount at 1.
            this.tableLayoutPanel.Controls.Add(textBox, 1, this.tableLayoutPanel.RowCount++);
        }
    }
}
