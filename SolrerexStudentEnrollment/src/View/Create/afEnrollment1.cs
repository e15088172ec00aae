/*
 * A form for recording one enrollment: the user narrows down a class through four linked combo
 * boxes, identifies or types a student and a guardian, then validates. Sections, options, general
 * classes and school classes are fetched once after the form loads, and each child list is then
 * filtered in memory from the current parent selections whenever a parent changes. Typing a
 * registration number, or a call to LoadStudent or LoadGuardian, looks up an existing record,
 * fills and locks its fields, and refreshes the relationship text, which needs both records.
 * Validation checks the class and the required fields, then hands ids and typed values together to
 * DbManager.InsertEnrollment and prints the returned enrollment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.Common;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.Common.Enumeration;
using Reporting.Forms;

namespace Solrerex.StudentEnrollment.View.Create
{
    public partial class afEnrollment1 : Form, ICalledForm
    {
        #region ATTRIBUTES

        /// <summary>
        /// Full lists cached at load time; every Load* filter copies them with ToList before
        /// filtering, so narrowing one combo never shrinks the cache another selection will need
        /// later.
        /// </summary>
        private List<Option> _options;
        private List<GeneralClass> _generalClasses;
        private List<SchoolClass> _schoolClasses;
        /// <summary>
        /// Null means the matching registration-number box found no record, so the fields describe
        /// a new person and are sent as typed values instead of an id.
        /// </summary>
        private Student _student;
        private Guardian _guardian;
        /// <summary>
        /// Stays null when no current year exists; validation and both detail popups then stop
        /// early.
        /// </summary>
        private SchoolYear _currentSchoolYear;
        private bool _successOperation = false;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Explicit interface member, so callers read it only through ICalledForm; it turns true
        /// only after InsertEnrollment returns an enrollment.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;

        #endregion

        #region CONSTRUCTORS

        public afEnrollment1()
        {
            InitializeComponent();
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// BeginInvoke queues the loading for after Load returns, so the form can appear first; the
        /// delegate still runs on the UI thread, which lets it touch the combo boxes directly.
        /// </summary>
        private void afEnrollment1_Load(object sender, EventArgs e)
        {
            // REMARQUE : Arriere plan
            BeginInvoke((MethodInvoker)delegate
            {
                /*REMARQUE: Charger la ComboBox "Section"*/
                LoadCbSections();

                // Lier les événements tardifs
                cbSection.SelectedIndexChanged += (s2, e2) => LoadCbOptions();
                /*REMARQUE FIN: Charger la ComboBox "Section"*/

                /*REMARQUE: Charger la ComboBox "Option"*/
                _options = DbManager.GetOptions();
                LoadCbOptions();

                // Each SelectedIndexChanged handler is attached only after its combo's first
                // DataSource assignment, so that first fill cannot trigger a reload that reads a
                // cached list still null (for example _generalClasses before it is fetched).
                cbOption.SelectedIndexChanged += (s2, e2) => LoadCbGeneralClasses();
                /*REMARQUE FIN: Charger la ComboBox "Option"*/

                /*REMARQUE: Charger la ComboBox "GeneralClass"*/
                _generalClasses = DbManager.GetGeneralClasses();
                LoadCbGeneralClasses();

                cbGeneralClass.SelectedIndexChanged += (s2, e2) => LoadCbSchoolClasses();
                /*REMARQUE FIN: Charger la ComboBox "GeneralClass"*/

                /*REMARQUE: Charger la ComboBox "SchoolClass"*/
                _schoolClasses = DbManager.GetSchoolClasses();
                LoadCbSchoolClasses();
                /*REMARQUE FIN: Charger la ComboBox "SchoolClass"*/

                /*REMARQUE: Charger l’année scolaire courante*/
                _currentSchoolYear = DbManager.GetCurrentSchoolYear();
                // Without a current year the label keeps its designer text ending in "-".
                if (_currentSchoolYear != null) lSchoolYear.Text = "Année scolaire : " + _currentSchoolYear;
                /*REMARQUE FIN: Charger l’année scolaire courante*/
            });
        }

        #endregion

        #region FUNCTIONS

        /// <summary>
        /// A selected general class decides the list alone; otherwise section and option filter
        /// through each school class's GeneralClass. Example: no general class, section id 2 and
        /// option id 5 keep only school classes whose general class has sectionId 2 and optionId 5;
        /// with nothing selected all are kept.
        /// </summary>
        private void LoadCbSchoolClasses()
        {
            var list = _schoolClasses.ToList();
            GeneralClass generalClass = cbGeneralClass.SelectedItem as GeneralClass;
            if (generalClass != null)
            {
                list = list.Where(sc => sc.generalClassId == generalClass.id).ToList();
            }
            else
            {
                Section section = cbSection.SelectedItem as Section;
                if (section != null)
                {
                    list = list.Where(sc => sc.GeneralClass.sectionId == section.id).ToList();
                }

                Option option = cbOption.SelectedItem as Option;
                if (option != null)
                {
                    list = list.Where(sc => sc.GeneralClass.optionId == option.id).ToList();
                }
            }

            // The IsNull entry is inserted at index 0 so it is always the first item shown, ahead
            // of the filtered classes.
            list.Insert(0, new SchoolClass() { IsNull = true });
            cbSchoolClass.DataSource = list;
        }

        /// <summary>
        /// Section and option filters combine with AND; either one missing is skipped. Example:
        /// section 2 alone keeps every general class of section 2 whatever its option.
        /// </summary>
        private void LoadCbGeneralClasses()
        {
            Section section = cbSection.SelectedItem as Section;
            Option option = cbOption.SelectedItem as Option;

            var list = _generalClasses.ToList();
            if (section != null)
            {
                list = list.Where(gc => gc.sectionId == section.id).ToList();
            }
            if (option != null)
            {
                list = list.Where(gc => gc.optionId == option.id).ToList();
            }

            list.Insert(0, new GeneralClass() { IsNull = true });
            cbGeneralClass.DataSource = list;
        }

        /// <summary>
        /// Options depend only on the section; changing the option list in turn drives the
        /// general-class and school-class reloads through the handlers wired at load.
        /// </summary>
        private void LoadCbOptions()
        {
            Section section = cbSection.SelectedItem as Section;

            var list = _options.ToList();
            if (section != null)
            {
                list = list.Where(o => o.sectionId == section.id).ToList(); ;
            }

            list.Insert(0, new Option() { IsNull = true });
            cbOption.DataSource = list;
        }

        /// <summary>
        /// Sections are fetched fresh here rather than cached, because this is the only place they
        /// are read.
        /// </summary>
        private void LoadCbSections()
        {
            var list = DbManager.GetSections();
            list.Insert(0, new Section() { IsNull = true });
            cbSection.DataSource = list;
        }

        public void LoadStudent(Student student)
        {
            _student = student;

            // The handler is detached while the number is written, otherwise the text change would
            // run a lookup by that number and replace the given student with whatever the database
            // returns for it.
            tbRegistNoStudent.TextChanged -= tbRegistNoStudent_TextChanged;
            tbRegistNoStudent.Text = _student.registrationNumber;
            tbRegistNoStudent.TextChanged += tbRegistNoStudent_TextChanged;

            LoadStudentInfos();
        }

        public void LoadGuardian(Guardian guardian)
        {
            _guardian = guardian;

            // Same detach as for the student, so the guardian passed in is kept as is.
            tbRegistNoGuardian.TextChanged -= tbRegistNoGuardian_TextChanged;
            tbRegistNoGuardian.Text = _guardian.registrationNumber;
            tbRegistNoGuardian.TextChanged += tbRegistNoGuardian_TextChanged;

            LoadGuardianInfos();
        }

        /// <summary>
        /// A found guardian fills and locks name, phone and gender; none clears and unlocks them
        /// for a new guardian. The relationship box is never locked, since it belongs to the
        /// student-guardian pair.
        /// </summary>
        private void LoadGuardianInfos()
        {
            if (_guardian != null)
            {
                tbFullNameGuardian.Text = _guardian.fullName;
                tbPhoneNumberGuardian.Text = _guardian.phoneNumber;
                // Only the stored values "male" and "female", after trimming, check a button; any
                // other value leaves both unchecked.
                switch (_guardian.gender.Trim())
                {
                    case "male":
                        rbMaleGuardian.Checked = true;
                        break;
                    case "female":
                        rbFemaleGuardian.Checked = true;
                        break;
                    default:
                        rbMaleGuardian.Checked = false;
                        rbFemaleGuardian.Checked = false;
                        break;
                }

                tbFullNameGuardian.ReadOnly = true;
                tbPhoneNumberGuardian.ReadOnly = true;
                rbMaleGuardian.Enabled = false;
                rbFemaleGuardian.Enabled = false;
            }
            else
            {
                tbFullNameGuardian.Clear();
                tbPhoneNumberGuardian.Clear();
                rbMaleGuardian.Checked = false;
                rbFemaleGuardian.Checked = false;

                tbFullNameGuardian.ReadOnly = false;
                tbPhoneNumberGuardian.ReadOnly = false;
                rbMaleGuardian.Enabled = true;
                rbFemaleGuardian.Enabled = true;
            }

            LoadRelationshipGuardian();
        }

        /// <summary>
        /// A relationship can exist only when both a student and a guardian are set; otherwise the
        /// box is emptied, and it is overwritten each time either record changes.
        /// </summary>
        private void LoadRelationshipGuardian()
        {
            GuardianAssignment ga = null;
            if (_student != null && _guardian != null)
            {
                ga = DbManager.GetGuardianAssignment(_student.id, _guardian.id);
            }

            tbRelationshipGuardian.Text = ga?.relationship;
        }

        /// <summary>
        /// Runs on every keystroke, querying the database each time; a blank box or an unknown
        /// number sets the guardian to null and reopens the fields for typing.
        /// </summary>
        private void tbRegistNoGuardian_TextChanged(object sender, EventArgs e)
        {
            string registrationNumber = tbRegistNoGuardian.Text.Trim();

            Guardian guardian = null;
            if (registrationNumber != string.Empty)
            {
                string _registrationNumber = registrationNumber;
                // Several guardians sharing a number would all be returned; only the first is
                // used.
                guardian = DbManager.GetGuardians(registrationNumber: _registrationNumber).FirstOrDefault();
            }

            _guardian = guardian;
            LoadGuardianInfos();
        }

        private void tbRegistNoStudent_TextChanged(object sender, EventArgs e)
        {
            string registrationNumber = tbRegistNoStudent.Text.Trim();

            Student student = null;
            if (registrationNumber != string.Empty)
            {
                string _registrationNumber = registrationNumber;
                student = DbManager.GetStudents(registrationNumber: _registrationNumber).FirstOrDefault();
            }

            _student = student;
            LoadStudentInfos();
        }

        /// <summary>
        /// Mirrors LoadGuardianInfos for the student: a found record fills and locks names, gender
        /// and birth date, null clears and unlocks them.
        /// </summary>
        private void LoadStudentInfos()
        {
            if (_student != null)
            {
                tbLastNameStudent.Text = _student.lastName;
                tbMiddleNameStudent.Text = _student.middleName;
                tbFirstNameStudent.Text = _student.firstName;

                switch (_student.gender.Trim())
                {
                    case "male":
                        rbMaleStudent.Checked = true;
                        break;
                    case "female":
                        rbFemaleStudent.Checked = true;
                        break;
                    default:
                        rbMaleStudent.Checked = false;
                        rbFemaleStudent.Checked = false;
                        break;
                }

                // The dd/MM/yyyy format fits the 00/00/0000 mask; a missing birth date leaves the
                // mask empty.
                mtbBirthDateStudent.Text = _student.birthDate?.ToString("dd/MM/yyyy") ?? string.Empty;

                tbLastNameStudent.ReadOnly = true;
                tbMiddleNameStudent.ReadOnly = true;
                tbFirstNameStudent.ReadOnly = true;
                rbMaleStudent.Enabled = false;
                rbFemaleStudent.Enabled = false;
                mtbBirthDateStudent.ReadOnly = true;
            }
            else
            {
                tbLastNameStudent.Clear();
                tbMiddleNameStudent.Clear();
                tbFirstNameStudent.Clear();
                rbMaleStudent.Checked = false;
                rbFemaleStudent.Checked = false;
                mtbBirthDateStudent.Text = string.Empty;

                tbLastNameStudent.ReadOnly = false;
                tbMiddleNameStudent.ReadOnly = false;
                tbFirstNameStudent.ReadOnly = false;
                rbMaleStudent.Enabled = true;
                rbFemaleStudent.Enabled = true;
                mtbBirthDateStudent.ReadOnly = false;
            }

            LoadRelationshipGuardian();
        }

        #endregion

        #region EVENTS

        private void btnChooseStudent_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenChooseStudent(AppUI.Enrollment1, this, _student);
        }

        private void btnChooseGuardian_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenChooseGuardian(AppUI.Enrollment1, this, _guardian);
        }

        /// <summary>
        /// Reads every field first, checks them in a fixed order so only the first error is shown,
        /// then inserts.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            if (_currentSchoolYear == null)
            {
                Helper.MsgBox("Aucune année scolaire courante n’est définie.");
                return;
            }

            GeneralClass generalClass = cbGeneralClass.SelectedItem as GeneralClass;
            SchoolClass schoolClass = cbSchoolClass.SelectedItem as SchoolClass;

            string registNoStudent = tbRegistNoStudent.Text.Trim();
            string lastNameStudent = tbLastNameStudent.Text.Trim();
            string middleNameStudent = tbMiddleNameStudent.Text.Trim();
            string firstNameStudent = tbFirstNameStudent.Text.Trim();
            Gender? genderStudent = null;
            // Both buttons share one group box, so at most one is checked; neither checked leaves
            // the gender null.
            if (rbMaleStudent.Checked)
            {
                genderStudent = Gender.Male;
            }
            if (rbFemaleStudent.Checked)
            {
                genderStudent = Gender.Female;
            }
            DateTime? birthDateStudent = null;
            // An incomplete or invalid date leaves birthDateStudent null without raising an error.
            if (DateTime.TryParseExact(mtbBirthDateStudent.Text, "dd/MM/yyyy",
                System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None,
                out DateTime tmp2))
            {
                birthDateStudent = tmp2;
            }

            string registNoGuardian = tbRegistNoGuardian.Text.Trim();
            string fullNameGuardian = tbFullNameGuardian.Text.Trim();
            string phoneNumberGuardian = tbPhoneNumberGuardian.Text.Trim();
            Gender? genderGuardian = null;
            if (rbMaleGuardian.Checked)
            {
                genderGuardian = Gender.Male;
            }
            if (rbFemaleGuardian.Checked)
            {
                genderGuardian = Gender.Female;
            }
            string relationshipGuardian = tbRelationshipGuardian.Text.Trim();

            string err = null;
            // The class must be set before anything else is checked.
            if (generalClass == null && schoolClass == null)
            {
                err = "Classe invalide.";
            }
            else if (_student == null)
            {
                // Names and gender are required only for a new student; first name and birth date
                // stay optional, and an existing student is sent by id.
                if (string.IsNullOrWhiteSpace(lastNameStudent))
                {
                    err = "Nom de l’élève invalide.";
                }
                else if (string.IsNullOrWhiteSpace(middleNameStudent))
                {
                    err = "Post-nom de l’élève invalide.";
                }
                else if (genderStudent == null)
                {
                    err = "Genre de l’élève non spécifié.";
                }
            }
            if (err == null)
            {
                // A guardian, found or typed by full name, needs a relationship; a guardian number
                // with no match and no full name counts as no guardian.
                if (_guardian != null)
                {
                    if (string.IsNullOrWhiteSpace(relationshipGuardian))
                    {
                        err = "Lien tuteur·rice - élève invalide.";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(fullNameGuardian))
                {
                    if (string.IsNullOrWhiteSpace(relationshipGuardian))
                    {
                        err = "Lien tuteur·rice - élève invalide.";
                    }
                }
                else
                {
                    // The confirmation is asked only when Helper.GetNoGuardianChoosenConf returns
                    // true; answering anything but Yes aborts silently, with no error shown.
                    if (Helper.GetNoGuardianChoosenConf())
                    {
                        if (Helper.MsgBox("Aucun tuteur ou tutrice n’a été sélectionné·e comme responsable de l’inscription. Voulez-vous continuer ?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;
                    }
                }
            }
            if (err != null)
            {
                Helper.MsgBox(err);
                return;
            }

            // Ids are null for a new student or guardian, and the typed values are passed in every
            // case, whether or not an id is set.
            Enrollment enrollment = DbManager.InsertEnrollment(generalClass?.id, schoolClass?.id,
                _student?.id, registNoStudent, lastNameStudent, middleNameStudent, firstNameStudent,
                genderStudent, birthDateStudent,
                _guardian?.id, registNoGuardian, fullNameGuardian, phoneNumberGuardian, genderGuardian,
                relationshipGuardian);

            // A null result leaves the form open with its fields unchanged and no success flag.
            if (enrollment != null)
            {
                // Imprimer la fiche d’inscription
                HelperUtility.OFH.OpenPrintForm(() => new pfEnrollment(enrollment));

                // Définir le résultat comme correct et fermer la fenêtre
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes a modal form; the check keeps a result already set.
                if (DialogResult == DialogResult.None) DialogResult = DialogResult.OK;
                // A non-modal form does not close from DialogResult, so it is closed explicitly.
                if (!Modal) Close(); // S’il s’agit d’une fenêtre fille non modale fermée.
            }
        }

        private void pbDetailGeneralClass_Click(object sender, EventArgs e)
        {
            // Statistics are per school year, so nothing is shown without a current one.
            if (_currentSchoolYear == null) return;

            GeneralClass generalClass = cbGeneralClass.SelectedItem as GeneralClass;
            if (generalClass != null)
            {
                try
                {
                    int nbSchoolClasses = DbManager.GetNbSchoolClasses(generalClass.id);
                    // The three values fill capacity, current enrollments and free places in that
                    // order; N0 prints them as whole numbers with group separators, e.g. 1200 as
                    // "1,200" under an English culture.
                    Tuple<int, int, int> stat = DbManager.GetPlacesStatGeneralClass(generalClass.id, _currentSchoolYear.id);
                    Helper.MsgBox(string.Format("Nombre de classes : {0:N0}\n", nbSchoolClasses)
                        + string.Format("Capacité maximale : {0:N0}\n", stat.Item1)
                        + string.Format("Inscriptions en cours : {0:N0}\n", stat.Item2)
                        + string.Format("Places disponibles : {0:N0}", stat.Item3),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same popup as for the general class, without the class count; any exception from the
        /// queries or the message leaves the click without effect.
        /// </summary>
        private void pbDetailSchoolClass_Click(object sender, EventArgs e)
        {
            if (_currentSchoolYear == null) return;

            SchoolClass schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            if (schoolClass != null)
            {
                try
                {
                    Tuple<int, int, int> stat = DbManager.GetPlacesStatSchoolClass(schoolClass.id, _currentSchoolYear.id);
                    Helper.MsgBox(string.Format("Capacité maximale : {0:N0}\n", stat.Item1)
                        + string.Format("Inscriptions en cours : {0:N0}\n", stat.Item2)
                        + string.Format("Places disponibles : {0:N0}", stat.Item3),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                }
            }
        }

        #endregion
    }
}
