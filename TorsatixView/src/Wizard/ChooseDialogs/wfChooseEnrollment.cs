/*
 * Lets the user pick one enrollment and either hand it back to the form that opened the dialog or
 * open it in a detail view. On load it fills a chain of filter combo boxes (school year, section,
 * option, general class, school class), and each selection change re-filters the next level from
 * lists cached in fields. A general class passed to the constructor pins section, option and
 * general class to that single value. The load button queries enrollments matching the filters,
 * search term and optional guardian. Post reloads the selected enrollment, passes it to the caller
 * form chosen by the AppUI value, then closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Solrerex.Boarding.View.UC;
using Solrerex.Library.View.Create;
using Solrerex.StudentEnrollment.View.Detail;
using Solrerex.TMS.View.Create;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Wizard.ChooseDialogs
{
    public partial class wfChooseEnrollment : Form
    {
        /// <summary>
        /// Cached lists filled once in the Load handler and filtered in memory by the LoadCb
        /// methods, so they must be set before those methods run.
        /// </summary>
        private List<Option> _options;
        private List<GeneralClass> _generalClasses;
        private List<SchoolClass> _schoolClasses;
        private SchoolYear? _schoolYear;
        private GeneralClass? _generalClass;
        /// <summary>
        /// When set, restricts the enrollment query in btnLoadData_Click to this guardian's id.
        /// </summary>
        private Guardian? _guardian;
        /// <summary>
        /// Selects the cast applied to _callerForm in btnPost_Click, so it must match that form's
        /// real type or the cast throws InvalidCastException.
        /// </summary>
        private AppUI _appUI;
        private Form _callerForm;
        /// <summary>
        /// Enrollment to preselect: its filters are restored, the grid loaded and its row selected.
        /// </summary>
        private Enrollment? _enrollment;

        public wfChooseEnrollment(AppUI appUI, Form callerForm, Enrollment? enrollment = null, SchoolYear? schoolYear = null, GeneralClass? generalClass = null, Guardian? guardian = null)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = callerForm;
            _enrollment = enrollment;
            _schoolYear = schoolYear;
            _generalClass = generalClass;
            _guardian = guardian;
            // Only the four designer columns, bound by DataPropertyName, are shown; no columns are
            // generated from Enrollment's properties.
            dgvEnrollments.AutoGenerateColumns = false;
        }

        private void wfChooseEnrollment_Load(object sender, EventArgs e)
        {
            // Queues the filling on the UI thread so it runs after the Load handler has returned.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                LoadCbSchoolYear();
                LoadCbSection();
                // Each SelectedIndexChanged handler is attached only after the level above is
                // filled, and just before the next cached list is set, so no LoadCb method runs
                // while the list it reads is still null.
                cbSection.SelectedIndexChanged += (s2, e2) =>
                {
                    LoadCbOption();
                };
                // With a fixed general class the option list holds only its option, or an IsNull
                // placeholder when it has none.
                _options = _generalClass != null ? [_generalClass.Option ?? new() { IsNull = true }] : DbManager.GetOptions();
                LoadCbOption();
                cbOption.SelectedIndexChanged += (s2, e2) =>
                {
                    LoadCbGeneralClass();
                };
                _generalClasses = _generalClass != null ? [_generalClass] : DbManager.GetGeneralClasses();
                LoadCbGeneralClass();
                cbGeneralClass.SelectedIndexChanged += (s2, e2) =>
                {
                    LoadCbSchoolClass();
                };
                // Passes null as the id when no general class is fixed.
                _schoolClasses = DbManager.GetSchoolClasses(generalClassId: _generalClass?.id);
                LoadCbSchoolClass();

                // Combos are set top to bottom because each assignment reloads the next combo's
                // DataSource through the handlers above, which would reset a lower selection made
                // earlier.
                if (_enrollment != null)
                {
                    cbSchoolYear.SelectedItem = _enrollment.SchoolYear;
                    cbSection.SelectedItem = _enrollment.SchoolClass.GeneralClass.Section;
                    cbOption.SelectedItem = _enrollment.SchoolClass.GeneralClass.Option;
                    cbGeneralClass.SelectedItem = _enrollment.SchoolClass.GeneralClass;
                    cbSchoolClass.SelectedItem = _enrollment.SchoolClass;
                    tbSearchTerm.Text = _enrollment.Student.FullName;
                    // PerformClick runs btnLoadData_Click synchronously, so the grid is filled
                    // before the rows are searched.
                    btnLoadData.PerformClick();
                    foreach (DataGridViewRow row in dgvEnrollments.Rows)
                    {
                        if (row.DataBoundItem is Enrollment enrollment && enrollment.Equals(_enrollment))
                        {
                            row.Selected = true;
                            // Makes the matched row the current one as well as selected, then
                            // scrolls it to the top of the view.
                            dgvEnrollments.CurrentCell = dgvEnrollments.Rows[row.Index].Cells[0];
                            dgvEnrollments.FirstDisplayedScrollingRowIndex = row.Index;
                        }
                    }
                }

            }));
        }
        /// <summary>
        /// Builds the school class list from the narrowest filter selected: general class first,
        /// then option, then section. For example, with only a section selected, a class is kept
        /// when its general class's sectionId equals that section's id.
        /// </summary>
        private void LoadCbSchoolClass()
        {
            var schoolClasses = new List<SchoolClass>();
            if (_generalClass == null)
            {
                schoolClasses = _schoolClasses.ToList();
                var section = cbSection.SelectedItem as Section;
                var option = cbOption.SelectedItem as Option;
                var generalClass = cbGeneralClass.SelectedItem as GeneralClass;
                if (section != null || option != null || generalClass != null)
                {
                    if (generalClass != null)
                    {
                        schoolClasses = schoolClasses.Where(sc => sc.generalClassId == generalClass.id).ToList();
                    }
                    else if (option != null)
                    {
                        schoolClasses = schoolClasses.Where(sc => sc.GeneralClass.optionId == option.id).ToList();
                    }
                    else if (section != null)
                    {
                        schoolClasses = schoolClasses.Where(sc => sc.GeneralClass.sectionId == section.id).ToList();
                    }
                }
            }
            else
            {
                // With a fixed general class the list is fetched again from DbManager on each call
                // instead of using _schoolClasses.
                schoolClasses = DbManager.GetSchoolClasses(generalClassId: _generalClass.id);
            }
            // The IsNull placeholder is inserted after filtering, so it is always at index 0.
            schoolClasses.Insert(0, new() { IsNull = true });
            cbSchoolClass.DataSource = schoolClasses;
        }
        /// <summary>
        /// Filters the cached general classes by option when one is selected, otherwise by section.
        /// </summary>
        private void LoadCbGeneralClass()
        {
            if (_generalClass == null)
            {
                var generalCalsses = _generalClasses.ToList();
                var section = cbSection.SelectedItem as Section;
                var option = cbOption.SelectedItem as Option;
                if (section != null || option != null)
                {
                    if (option != null)
                    {
                        generalCalsses = generalCalsses.Where(gc => gc.optionId == option.id).ToList();
                    }
                    else if (section != null)
                    {
                        generalCalsses = generalCalsses.Where(gc => gc.sectionId == section.id).ToList();
                    }
                }
                generalCalsses.Insert(0, new() { IsNull = true });
                cbGeneralClass.DataSource = generalCalsses;
            }
            else
            {
                // A single entry with no placeholder, so the pinned general class cannot be
                // changed.
                cbGeneralClass.DataSource = new List<GeneralClass> { _generalClass };
            }
        }
        /// <summary>
        /// Filters the cached options by the selected section's id, then adds the placeholder
        /// first.
        /// </summary>
        private void LoadCbOption()
        {
            if (_generalClass == null)
            {
                var options = _options.ToList();
                var section = cbSection.SelectedItem as Section;
                if (section != null)
                {
                    options = options.Where(o => o.sectionId == section.id).ToList();
                }
                options.Insert(0, new() { IsNull = true });
                cbOption.DataSource = options;
            }
            else
            {
                cbOption.DataSource = new List<Option> { _generalClass.Option ?? new() { IsNull = true } };
            }
        }
        /// <summary>
        /// Sections are fetched from DbManager on each call; with a fixed general class only its
        /// section is offered.
        /// </summary>
        private void LoadCbSection()
        {
            if (_generalClass == null)
            {
                var sections = DbManager.GetSections();
                sections.Insert(0, new() { IsNull = true });
                cbSection.DataSource = sections;
            }
            else
            {
                cbSection.DataSource = new List<Section> { _generalClass.Section };
            }
        }
        /// <summary>
        /// The year combo only ever offers one year: the one passed in, or else the current year
        /// from DbManager.
        /// </summary>
        private void LoadCbSchoolYear()
        {
            var currentSchoolYear = _schoolYear ?? DbManager.GetCurrentSchoolYear();
            if (currentSchoolYear == null)
            {
                Helper.MsgBox("Année scoalaire courante non définie.",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Close();
            }
            cbSchoolYear.DataSource = new List<SchoolYear> { currentSchoolYear! };
            cbSchoolYear.SelectedItem = currentSchoolYear;
        }

        /// <summary>
        /// Queries enrollments for the selected year and filters; without a selected year the grid
        /// is bound to an empty list, clearing it.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            var enrollments = new List<Enrollment>();
            var schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            if (schoolYear != null)
            {
                var section = cbSection.SelectedItem as Section;
                var option = cbOption.SelectedItem as Option;
                var generalClass = cbGeneralClass.SelectedItem as GeneralClass;
                var schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
                // The search term is trimmed before it is passed as searchKey.
                var tf = tbSearchTerm.Text.Trim();
                enrollments = DbManager.GetEnrollments(
                    schoolYearId: schoolYear.id,
                    schoolClassId: schoolClass?.id,
                    generalClassId: generalClass?.id,
                    sectionId: section?.id,
                    searchKey: tf,
                    guardianId: _guardian?.id,
                    optionId: option?.id);
            }

            dgvEnrollments.DataSource = enrollments;
        }

        /// <summary>
        /// Sends the selected enrollment to the caller form through its LoadEnrollment method, then
        /// closes this dialog.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (dgvEnrollments.SelectedRows.Count > 0)
            {
                if (dgvEnrollments.SelectedRows[0].DataBoundItem is Enrollment enrollment)
                {
                    // The row holds a query result, so the enrollment is fetched again by id; if
                    // that returns null, nothing happens and no message is shown.
                    enrollment = DbManager.GetEnrollment(enrollment.id);
                    if (enrollment == null)
                    {
                        return;
                    }
                    switch (_appUI)
                    {
                        case AppUI.fBoardingEnrollment:
                            ((fBoardingEnrollment)_callerForm).LoadEnrollment(enrollment);
                            Close();
                            return;
                        case AppUI.afIssueBook:
                            ((afIssueBook)_callerForm).LoadEnrollment(enrollment);
                            Close();
                            return;
                        case AppUI.afBusSubscription:
                            ((afBusSubscription)_callerForm).LoadEnrollment(enrollment);
                            Close();
                            return;
                        case AppUI.ufFeePaymentDerogation:
                            ((Solrerex.SchoolFeesPerception.View.Update.ufFeePaymentDerogation)_callerForm).LoadEnrollment(enrollment);
                            Close();
                            return;
                        case AppUI.afFeePayment1:
                            ((Solrerex.SchoolFeesPerception.View.Create.afFeePayment1)_callerForm).LoadEnrollment(enrollment);
                            Close();
                            return;
                        // For an unlisted AppUI value a message is shown and the dialog stays
                        // open.
                        default:
                            Helper.MsgBox("Formulaire non pris en charge.",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                    }
                }
            }
            // Reached when no row is selected or the row is not bound to an Enrollment.
            Helper.MsgBox("Veuillez choisir une inscription.",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Opens the selected enrollment, fetched again by id, in a vfEnrollment detail form
        /// through HelperUtility.OFH.OpenShowForm; this dialog stays open.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dgvEnrollments.SelectedRows.Count > 0)
            {
                if (dgvEnrollments.SelectedRows[0].DataBoundItem is Enrollment enrollment)
                {
                    enrollment = DbManager.GetEnrollment(enrollment.id);
                    if (enrollment == null)
                    {
                        return;
                    }
                    HelperUtility.OFH.OpenShowForm(() => new vfEnrollment(enrollment));
                    return;
                }
            }
            Helper.MsgBox("Veuillez choisir une inscription.",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
    }
}
