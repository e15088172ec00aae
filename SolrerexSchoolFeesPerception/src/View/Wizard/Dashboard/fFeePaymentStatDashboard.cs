/*
 * Lists the pupils whose payments for a class fee of the current school year are not in order, as
 * computed by BLL.GetFeePaymentNotInOrderDTOs. That call takes the fee association, an optional
 * school class, a punctuality threshold and whether derogations count. On Load the fee combo is
 * filled and wired to refill the school class combo with the classes of the chosen association's
 * general class. Both combos start with an IsNull placeholder entry. Charger binds the returned
 * rows and writes the pupil count and the summed outstanding amount in the fee's currency.
 */
using Shared.Business.Service;
using Shared.Common.Extension;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.Wizard.Dashboard
{
    /// <summary>
    /// Pupils not in order with a class fee of the current school year (optionally one school
    /// class, below a punctuality rate, with or without the derogations): amount due, paid,
    /// outstanding and the latest due date.
    /// </summary>
    public class fFeePaymentStatDashboard : Form
    {
        private Label lHead;
        private Label label1;
        private ComboBox cbFeeAssociation;
        private Label label2;
        private ComboBox cbSchoolClass;
        private Label label3;
        private ComboBox cbPunctualityRate;
        private CheckBox checkWithDerogs;
        private Button btnLoadData;
        private DataGridView dgvStudents;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private Label lCount;

        public fFeePaymentStatDashboard()
        {
            InitializeComponent();
            dgvStudents.AutoGenerateColumns = false;
            cbPunctualityRate.DataSource = Enum.GetValues(typeof(PunctualityRate));
            cbPunctualityRate.FormattingEnabled = true;
            // Shows each enum value by its FormatItem text, while SelectedItem stays the
            // PunctualityRate value that btnLoadData_Click unboxes.
            cbPunctualityRate.Format += (s, e) => e.Value = ((PunctualityRate)e.ListItem).FormatItem();
        }

        private void fFeePaymentStatDashboard_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                var feeAssociations = new List<FeeAssociation>();
                var schoolYear = DbManager.GetCurrentSchoolYear();
                // Without a current school year the list stays empty, so the combo holds only the
                // placeholder.
                if (schoolYear != null)
                    feeAssociations = DbManager.GetFeesAssociations(schoolYearId: schoolYear.id);
                feeAssociations.Insert(0, new FeeAssociation { IsNull = true });
                cbFeeAssociation.DataSource = feeAssociations;
                // Attached only after DataSource is set; the first fill of the class combo comes
                // from the explicit call below.
                cbFeeAssociation.SelectedIndexChanged += (s, e2) => LoadCbSchoolClass();
                LoadCbSchoolClass();
            }));
        }

        private void cbFeeAssociation_Format(object sender, ListControlConvertEventArgs e)
        {
            // The placeholder keeps its default text; real entries read as the fee and its general
            // class joined by a dash.
            if (e.ListItem is FeeAssociation feeAssociation && !feeAssociation.IsNull)
                e.Value = $"{feeAssociation} - {feeAssociation.GeneralClass}";
        }

        private void LoadCbSchoolClass()
        {
            var schoolClasses = new List<SchoolClass>();
            // With the placeholder selected no query runs, so the class combo holds only its own
            // placeholder.
            if (cbFeeAssociation.SelectedItem is FeeAssociation feeAssociation && !feeAssociation.IsNull)
                schoolClasses = DbManager.GetSchoolClasses(generalClassId: feeAssociation.generalClassId);
            schoolClasses.Insert(0, new SchoolClass { IsNull = true });
            cbSchoolClass.DataSource = schoolClasses;
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            var feeAssociation = cbFeeAssociation.SelectedItem as FeeAssociation;
            if (feeAssociation == null)
            {
                Shared.Common.Utility.Helper.MsgBox("Veuillez choisir un frais de classe.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            var schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            var punctualityRate = (PunctualityRate)cbPunctualityRate.SelectedItem;
            // When no school class is selected, id 0 is sent.
            var items = BLL.GetFeePaymentNotInOrderDTOs(feeAssociation.id, schoolClass?.id ?? 0, punctualityRate, checkWithDerogs.Checked);
            dgvStudents.DataSource = items;
            // Nulls in Outstanding count as 0: rows with 150.5, null and 49.5 give "3 élève(s)"
            // and a total of 200 written with two decimals.
            lCount.Text = $"{items.Count} élève(s) - Reste total : {items.Sum(x => x.Outstanding ?? 0):N2} {feeAssociation.currency}";
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            cbFeeAssociation = new ComboBox();
            label2 = new Label();
            cbSchoolClass = new ComboBox();
            label3 = new Label();
            cbPunctualityRate = new ComboBox();
            checkWithDerogs = new CheckBox();
            btnLoadData = new Button();
            dgvStudents = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            lCount = new Label();
            ((System.ComponentModel.ISupportInitialize)dgvStudents).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Paiements non en ordre";
            // 
            // filters
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 40);
            label1.Text = "Frais - Classe";
            cbFeeAssociation.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFeeAssociation.Location = new Point(12, 56);
            cbFeeAssociation.Size = new Size(260, 21);
            cbFeeAssociation.FormattingEnabled = true;
            cbFeeAssociation.Format += cbFeeAssociation_Format;
            label2.AutoSize = true;
            label2.Location = new Point(280, 40);
            label2.Text = "Classe";
            cbSchoolClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolClass.Location = new Point(282, 56);
            cbSchoolClass.Size = new Size(130, 21);
            label3.AutoSize = true;
            label3.Location = new Point(420, 40);
            label3.Text = "Ponctualité (payé moins de)";
            cbPunctualityRate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPunctualityRate.Location = new Point(422, 56);
            cbPunctualityRate.Size = new Size(130, 21);
            checkWithDerogs.AutoSize = true;
            checkWithDerogs.Checked = true;
            checkWithDerogs.Location = new Point(560, 58);
            checkWithDerogs.Text = "Avec dérogations";
            btnLoadData.Location = new Point(680, 55);
            btnLoadData.Size = new Size(75, 23);
            btnLoadData.Text = "Charger";
            btnLoadData.Click += btnLoadData_Click;
            // 
            // dgvStudents
            // 
            dgvStudents.AllowUserToAddRows = false;
            dgvStudents.AllowUserToDeleteRows = false;
            dgvStudents.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvStudents.BackgroundColor = Color.White;
            dgvStudents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvStudents.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5 });
            dgvStudents.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvStudents.Location = new Point(12, 86);
            dgvStudents.MultiSelect = false;
            dgvStudents.RowHeadersVisible = false;
            dgvStudents.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStudents.Size = new Size(743, 300);
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.DataPropertyName = "Student";
            Column1.HeaderText = "Élève";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "AmountDue";
            Column2.DefaultCellStyle.Format = "N2";
            Column2.HeaderText = "Montant dû";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "AmountPaid";
            Column3.DefaultCellStyle.Format = "N2";
            Column3.HeaderText = "Payé";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "Outstanding";
            Column4.DefaultCellStyle.Format = "N2";
            Column4.HeaderText = "Reste";
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "DueDate";
            Column5.DefaultCellStyle.Format = "d";
            Column5.HeaderText = "Date butoir";
            // 
            // lCount
            // 
            lCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lCount.AutoSize = true;
            lCount.Location = new Point(10, 392);
            lCount.Text = "-";
            // 
            // fFeePaymentStatDashboard
            // 
            ClientSize = new Size(767, 412);
            Controls.AddRange(new Control[] { lHead, label1, cbFeeAssociation, label2, cbSchoolClass, label3, cbPunctualityRate, checkWithDerogs, btnLoadData, dgvStudents, lCount });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Statistiques des paiements :: Frais scolaires";
            Load += fFeePaymentStatDashboard_Load;
            ((System.ComponentModel.ISupportInitialize)dgvStudents).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
