/*
 * Adds a new school class or edits an existing one, depending on whether a SchoolClass was passed
 * to the constructor. The status list is bound in the constructor. The load handler fills the
 * teacher and classroom lists later through BeginInvoke, each headed by an entry flagged IsNull
 * that stands for "none". For a new class it also lists the general classes. In edit mode that
 * list holds only the class's own general class, and UpdateSchoolClass receives no general class
 * id, so the general class cannot change. Validation requires a general class and a status;
 * teacher, classroom and capacity may be left empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Update
{
    public partial class ufSchoolClass : Form, ICalledForm
    {
        /// <summary>
        /// Null means add mode; otherwise edit mode, and its id picks the row to update.
        /// </summary>
        private SchoolClass _schoolClass;
        private bool _successOperation;

        public ufSchoolClass()
        {
            InitializeComponent();
            // The status list is bound here, before Load, so the values that Load later assigns
            // through SelectedValue can be matched.
            cbStatus.DataSource = DtSource.SchoolClassStatusDt;
            cbStatus.ValueMember = "value";
            cbStatus.DisplayMember = "display";
        }

        public ufSchoolClass(SchoolClass schoolClass) : this()
        {
            _schoolClass = schoolClass;
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        private void ufSchoolClass_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                var teachers = DbManager.GetEmployees();
                // The IsNull placeholder at index 0 becomes the first choice, and with it the
                // default one, in the list.
                teachers.Insert(0, new Employee { IsNull = true });
                cbTeacher.DataSource = teachers;
                var classrooms = DbManager.GetClassrooms();
                classrooms.Insert(0, new Classroom { IsNull = true });
                cbClassroom.DataSource = classrooms;

                if (_schoolClass == null)
                {
                    var generalClasses = DbManager.GetGeneralClasses();
                    generalClasses.Insert(0, new GeneralClass { IsNull = true });
                    cbGeneralClass.DataSource = generalClasses;
                    // A new class starts as Active.
                    cbStatus.SelectedValue = SchoolClassStatus.Active;
                    tbCode.Text = DbManager.GetNextCode(DbTableName.SchoolClass);
                }
                else
                {
                    Text = "Modifier une classe";
                    lHead.Text = "Modifier une classe";
                    tbCode.Text = _schoolClass.code;
                    // The general class of an existing class stays as it is.
                    cbGeneralClass.DataSource = new List<GeneralClass> { _schoolClass.GeneralClass };
                    tbDistinctive.Text = _schoolClass.distinctive;
                    // A class without a teacher uses an IsNull placeholder instead of a null item.
                    cbTeacher.SelectedItem = _schoolClass.Teacher ?? new Employee { IsNull = true };
                    cbClassroom.SelectedItem = _schoolClass.Classroom ?? new Classroom { IsNull = true };
                    // A blank stored status leaves the status list on whatever the binding
                    // selected.
                    if (!string.IsNullOrWhiteSpace(_schoolClass.classStatus))
                        cbStatus.SelectedValue = _schoolClass.Status;
                    // A missing capacity shows as 0, which validation turns back into null.
                    nudCapacity.Value = _schoolClass.nbStudentsCapacity ?? 0;
                }
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var generalClass = cbGeneralClass.SelectedItem as GeneralClass;
            // The "as" cast gives null when SelectedValue is not a boxed SchoolClassStatus, for
            // example when nothing is selected.
            var status = cbStatus.SelectedValue as SchoolClassStatus?;
            string errorMessage = null;
            // The general class is checked first, so only one error message appears at a time.
            if (generalClass == null)
                errorMessage = "Classe générale invalide.";
            else if (status == null)
                errorMessage = "Statut invalide.";
            if (errorMessage != null)
            {
                Helper.MsgBox(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            string distinctive = tbDistinctive.Text.Trim();
            // This is null only when the selected item is not an Employee; the placeholder is an
            // Employee, so its id is passed as it is.
            long? teacherId = (cbTeacher.SelectedItem as Employee)?.id;
            long? classroomId = (cbClassroom.SelectedItem as Classroom)?.id;
            // Zero means "no capacity": 0 gives null and 30 gives 30. Any fractional part is
            // truncated by the decimal-to-int cast, and the 9999 maximum keeps the value within
            // int.
            int? capacity = nudCapacity.Value > 0 ? (int?)nudCapacity.Value : null;
            bool success = _schoolClass == null
                ? DbManager.InsertSchoolClass(generalClass.id, distinctive, teacherId, classroomId, status.Value, capacity)
                : DbManager.UpdateSchoolClass(_schoolClass.id, distinctive, teacherId, classroomId, status.Value, capacity);
            if (success)
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // Setting DialogResult closes a modal form; a modeless one must be closed
                // explicitly.
                if (!Modal) Close();
            }
        }
    }
}
