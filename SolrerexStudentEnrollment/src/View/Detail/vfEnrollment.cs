/*
 * Shows one enrolment read-only. The constructor fills a two-column table with label and value
 * pairs taken from the entity it is given. The print button reads the enrolment again by id and
 * opens its print form from that fresh copy, not from the object passed in.
 */
using Reporting.Forms;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.StudentEnrollment.View.Detail
{
    /// <summary>
    /// An enrolment: the pupil, the class, the school year, the date, the status and the
    /// guardian; the enrolment form can be printed.
    /// </summary>
    public class vfEnrollment : Form
    {
        private readonly Enrollment _enrollment;

        private Label lHead;
        private TableLayoutPanel tlpInfos;
        private Button btnPrint;

        public vfEnrollment(Enrollment enrollment)
        {
            _enrollment = enrollment;
            // InitializeComponent creates tlpInfos, so it must run before any AddLine call.
            InitializeComponent();
            AddLine("Code", enrollment.code);
            AddLine("Matricule", enrollment.RegistNoStudent);
            AddLine("Élève", enrollment.FullNameStudent);
            AddLine("Genre", enrollment.GenderStudent);
            // A null birth date gives a null value, and AddLine shows it as "-".
            AddLine("Date de naissance", enrollment.Student.birthDate?.ToString("dd/MM/yyyy"));
            AddLine("Classe", enrollment.SchoolClass?.ToString());
            AddLine("Année scolaire", enrollment.SchoolYear?.ToString());
            AddLine("Date d'inscription", enrollment.enrollmentDate.ToString("dd/MM/yyyy"));
            // A null or empty status is shown as "-" instead of being converted from its database
            // value.
            AddLine("Statut", string.IsNullOrEmpty(enrollment.status) ? null : enrollment.status.FromDbValue<EnrollmentStatus>().FormatItem());
            AddLine("Tuteur", enrollment.Guardian?.ToString());
            AddLine("Abandon", enrollment.HasAbandonment ? "Oui" : "Non");
        }

        private void AddLine(string label, string value)
        {
            // Each call adds two labels; with ColumnCount 2 the table places them as the name and
            // value cells of one row.
            tlpInfos.Controls.Add(new Label { Text = label, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 4, 12, 4) });
            // Null, empty or whitespace-only values are shown as "-".
            tlpInfos.Controls.Add(new Label { Text = string.IsNullOrWhiteSpace(value) ? "-" : value, AutoSize = true, Margin = new Padding(3, 4, 3, 4) });
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var enrollment = DbManager.GetEnrollment(_enrollment.id);
            // If the enrolment can no longer be read, the print button does nothing and shows no
            // message.
            if (enrollment != null)
                HelperUtility.OFH.OpenPrintForm(() => new pfEnrollment(enrollment));
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            tlpInfos = new TableLayoutPanel();
            btnPrint = new Button();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Inscription";
            // 
            // tlpInfos
            // 
            tlpInfos.AutoSize = true;
            tlpInfos.ColumnCount = 2;
            tlpInfos.Location = new Point(12, 40);
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrint.Location = new Point(377, 330);
            btnPrint.Size = new Size(75, 23);
            btnPrint.Text = "Imprimer";
            btnPrint.Click += btnPrint_Click;
            // 
            // vfEnrollment
            // 
            ClientSize = new Size(464, 364);
            Controls.AddRange(new Control[] { lHead, tlpInfos, btnPrint });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Inscription";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
