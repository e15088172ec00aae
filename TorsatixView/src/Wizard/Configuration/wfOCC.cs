/*
 * Lets the user review and edit the number of places for each class in a chosen school year. On
 * load it fetches the current school year, fills the year combo box, then fills the grid for the
 * selected year; the Charger button refills the grid for whatever year is selected. Valider
 * collects each row's class id and place count into a dictionary and sends them to
 * DbManager.UpdateOCCs, but only when the selected year matches the current school year.
 */
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.Common.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.Configuration
{
    public partial class wfOCC : Form
    {
        /// <summary>
        /// Set once during load and used both to preselect the combo box and to gate saving.
        /// </summary>
        private SchoolYear _currentSchoolYear = null;
        public wfOCC()
        {
            InitializeComponent();
        }

        private void fwOCC_Load(object sender, EventArgs e)
        {
            // Queues the loading to run after the Load handler returns, rather than inside it.
            BeginInvoke((MethodInvoker)delegate
            {
                _currentSchoolYear = DbManager.GetCurrentSchoolYear();
                LoadCbSchoolYear();
                LoadDgvConfigs();
            });
        }

        private void LoadCbSchoolYear()
        {
            List<SchoolYear> schoolYears = DbManager.GetSchoolYears(null);
            // A placeholder entry marked IsNull is put first in the list.
            schoolYears.Insert(0, new SchoolYear() { IsNull = true });

            cbSchoolYear.DataSource = schoolYears;
            if (_currentSchoolYear != null)
            {
                cbSchoolYear.SelectedItem = _currentSchoolYear;
            }
        }

        private void LoadDgvConfigs()
        {
            List<OccupationClassConfig> configs = new List<OccupationClassConfig>();
            // If nothing is selected, the cast yields null and the grid is cleared with no rows.
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            if (schoolYear != null)
            {
                configs = DbManager.GetOccupationClassConfigs(schoolYear.id);
            }

            dgvConfigs.Rows.Clear();
            if (configs.Count > 0)
            {
                int rowIndex = 0;
                dgvConfigs.SuspendLayout();

                foreach (OccupationClassConfig item in configs)
                {
                    dgvConfigs.Rows.Add(new object[]
                    {
                        item.SchoolClass.ToString(),
                        item.studentsMaxNumber
                    });

                    // The class id is kept in the row Tag and later becomes the dictionary key on
                    // save; rowIndex tracks the added row because the grid was cleared just
                    // before.
                    dgvConfigs.Rows[rowIndex].Tag = item.SchoolClass.id;

                    rowIndex++;
                }

                dgvConfigs.ResumeLayout();
                colDgvNbPlaces.ReadOnly = false;
            }
            else
            {
                // With no rows there is nothing to edit, so the place column is locked.
                colDgvNbPlaces.ReadOnly = true;
            }
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            Dictionary<long, int?> dictionary = new Dictionary<long, int?>();
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;

            // The year test uses the == operator between the stored current year and the selected
            // item.
            if (_currentSchoolYear == schoolYear && dgvConfigs.Rows.Count > 0 && dgvConfigs.Rows[0].Tag != null)
            {
                foreach (DataGridViewRow row in dgvConfigs.Rows)
                {
                    long id = Convert.ToInt64(row.Tag);
                    int? nbPlaces = null;
                    try
                    {
                        object colValue = row.Cells["colDgvNbPlaces"].Value;
                        if (colValue != null && colValue != DBNull.Value)
                        {
                            // The cell value is converted through decimal, so 12.0 becomes 12; a
                            // conversion failure is swallowed and leaves null.
                            nbPlaces = Convert.ToInt32(Convert.ToDecimal(colValue));
                        }
                    }
                    catch
                    {
                    }

                    // A class id appearing twice would make Add throw.
                    dictionary.Add(id, nbPlaces);
                }

                if (DbManager.UpdateOCCs(_currentSchoolYear.id, dictionary))
                {
                    Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Helper.MsgBox("Une erreur est survenue lors de l'opération de modification. Veuillez actualiser les données, puis réessayez ; Et si l'erreur persiste, veuillez contacter l'équipe de support/développement pour dépannage.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                string message = null;
                // A year mismatch is reported in preference to an empty grid.
                if (_currentSchoolYear != schoolYear)
                {
                    message = "Année scolaire incorrecte.";
                }
                else if (dgvConfigs.Rows.Count == 0 || dgvConfigs.Rows[0].Tag == null)
                {
                    message = "Grille de données vide.";
                }

                if (message != null)
                {
                    Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvConfigs();
        }
    }
}
