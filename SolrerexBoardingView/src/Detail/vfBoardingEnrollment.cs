/*
 * Shows a boarding enrollment in a fixed dialog of labelled, non-editable fields. The constructor
 * only stores the entity. The Load handler copies each value into its control when the form is
 * first shown. Related objects such as the dormitory, room, bed and school year appear empty when
 * absent.
 */
using Shared.DataAccess.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.Detail
{
    /// <summary>
    /// Read-only view of a boarding enrollment. It must come with Enrollment (Student, SchoolYear,
    /// SchoolClass), Dormitory, DormitoryRoom and BoardingBed loaded.
    /// </summary>
    public class vfBoardingEnrollment : Form
    {
        private readonly BoardingEnrollment _boardingEnrollment;

        public vfBoardingEnrollment(BoardingEnrollment boardingEnrollment)
        {
            InitializeComponent();

            // Storing the entity after InitializeComponent is fine because the fields are only
            // filled on Load, which fires later.
            _boardingEnrollment = boardingEnrollment;
        }

        private void vfBoardingEnrollment_Load(object sender, EventArgs e)
        {
            var be = _boardingEnrollment;
            tbCode.Text = be.code;
            tbStudent.Text = be.StudentStr;
            tbClass.Text = be.ClassStr;
            tbSchoolYear.Text = be.Enrollment.SchoolYear?.ToString();
            tbEnrollmentDate.Text = be.enrollmentDate.ToString("dd/MM/yyyy");
            // The status text is shown only when status has a value; otherwise the box stays
            // empty.
            tbStatus.Text = be.status != null ? be.StatusStr : null;
            tbDormitory.Text = be.Dormitory?.ToString();
            tbRoom.Text = be.DormitoryRoom?.ToString();
            tbBed.Text = be.BoardingBed?.ToString();
            // A null active flag shows as unchecked.
            checkActive.Checked = be.active ?? false;
            tbComments.Text = be.comments;
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbSchoolYear;
        private Label label3;
        private TextBox tbStudent;
        private Label label4;
        private TextBox tbClass;
        private Label label5;
        private TextBox tbEnrollmentDate;
        private Label label6;
        private TextBox tbStatus;
        private Label label7;
        private TextBox tbDormitory;
        private Label label8;
        private TextBox tbRoom;
        private Label label9;
        private TextBox tbBed;
        private CheckBox checkActive;
        private Label label11;
        private TextBox tbComments;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every text box is read-only and the check box is disabled, so nothing on the form can be
        /// edited. Value controls take tab indexes 0 to 10, while labels use 100 and above.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbSchoolYear = new TextBox();
            this.label3 = new Label();
            this.tbStudent = new TextBox();
            this.label4 = new Label();
            this.tbClass = new TextBox();
            this.label5 = new Label();
            this.tbEnrollmentDate = new TextBox();
            this.label6 = new Label();
            this.tbStatus = new TextBox();
            this.label7 = new Label();
            this.tbDormitory = new TextBox();
            this.label8 = new Label();
            this.tbRoom = new TextBox();
            this.label9 = new Label();
            this.tbBed = new TextBox();
            this.checkActive = new CheckBox();
            this.label11 = new Label();
            this.tbComments = new TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(24, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(12, 24);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new Size(270, 22);
            this.tbCode.TabIndex = 0;
            this.tbCode.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(295, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(84, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "Année scolaire";
            // 
            // tbSchoolYear
            // 
            this.tbSchoolYear.Location = new Point(298, 24);
            this.tbSchoolYear.Name = "tbSchoolYear";
            this.tbSchoolYear.Size = new Size(270, 22);
            this.tbSchoolYear.TabIndex = 1;
            this.tbSchoolYear.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 49);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Elève";
            // 
            // tbStudent
            // 
            this.tbStudent.Location = new Point(12, 65);
            this.tbStudent.Name = "tbStudent";
            this.tbStudent.Size = new Size(270, 22);
            this.tbStudent.TabIndex = 2;
            this.tbStudent.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(295, 49);
            this.label4.Name = "label4";
            this.label4.Size = new Size(36, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Classe";
            // 
            // tbClass
            // 
            this.tbClass.Location = new Point(298, 65);
            this.tbClass.Name = "tbClass";
            this.tbClass.Size = new Size(270, 22);
            this.tbClass.TabIndex = 3;
            this.tbClass.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(9, 90);
            this.label5.Name = "label5";
            this.label5.Size = new Size(120, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "Date de souscription";
            // 
            // tbEnrollmentDate
            // 
            this.tbEnrollmentDate.Location = new Point(12, 106);
            this.tbEnrollmentDate.Name = "tbEnrollmentDate";
            this.tbEnrollmentDate.Size = new Size(270, 22);
            this.tbEnrollmentDate.TabIndex = 4;
            this.tbEnrollmentDate.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(295, 90);
            this.label6.Name = "label6";
            this.label6.Size = new Size(36, 13);
            this.label6.TabIndex = 105;
            this.label6.Text = "Statut";
            // 
            // tbStatus
            // 
            this.tbStatus.Location = new Point(298, 106);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.Size = new Size(270, 22);
            this.tbStatus.TabIndex = 5;
            this.tbStatus.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 131);
            this.label7.Name = "label7";
            this.label7.Size = new Size(42, 13);
            this.label7.TabIndex = 106;
            this.label7.Text = "Dortoir";
            // 
            // tbDormitory
            // 
            this.tbDormitory.Location = new Point(12, 147);
            this.tbDormitory.Name = "tbDormitory";
            this.tbDormitory.Size = new Size(270, 22);
            this.tbDormitory.TabIndex = 6;
            this.tbDormitory.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(295, 131);
            this.label8.Name = "label8";
            this.label8.Size = new Size(42, 13);
            this.label8.TabIndex = 107;
            this.label8.Text = "Chambre";
            // 
            // tbRoom
            // 
            this.tbRoom.Location = new Point(298, 147);
            this.tbRoom.Name = "tbRoom";
            this.tbRoom.Size = new Size(270, 22);
            this.tbRoom.TabIndex = 7;
            this.tbRoom.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(9, 172);
            this.label9.Name = "label9";
            this.label9.Size = new Size(20, 13);
            this.label9.TabIndex = 108;
            this.label9.Text = "Lit";
            // 
            // tbBed
            // 
            this.tbBed.Location = new Point(12, 188);
            this.tbBed.Name = "tbBed";
            this.tbBed.Size = new Size(270, 22);
            this.tbBed.TabIndex = 8;
            this.tbBed.ReadOnly = true;
            // 
            // checkActive
            // 
            this.checkActive.AutoSize = true;
            this.checkActive.Location = new Point(298, 190);
            this.checkActive.Name = "checkActive";
            this.checkActive.Size = new Size(50, 17);
            this.checkActive.TabIndex = 9;
            this.checkActive.Text = "Actif";
            this.checkActive.UseVisualStyleBackColor = true;
            this.checkActive.Enabled = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(9, 213);
            this.label11.Name = "label11";
            this.label11.Size = new Size(72, 13);
            this.label11.TabIndex = 110;
            this.label11.Text = "Commentaires";
            // 
            // tbComments
            // 
            this.tbComments.Location = new Point(12, 229);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new Size(556, 50);
            this.tbComments.TabIndex = 10;
            this.tbComments.Multiline = true;
            this.tbComments.ReadOnly = true;
            // 
            // vfBoardingEnrollment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(580, 300);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.Text = "Souscription :: Internat";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbSchoolYear);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbStudent);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbClass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbEnrollmentDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbDormitory);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbRoom);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbBed);
            this.Controls.Add(this.checkActive);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbComments);
            this.Name = "vfBoardingEnrollment";
            this.Load += vfBoardingEnrollment_Load;
            this.ResumeLayout(false);
        }
    }
}
