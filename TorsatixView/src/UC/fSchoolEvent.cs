/*
 * Lists the school events of the chosen school year in the grid on the data tab and edits one
 * event in the form tab. The field _schoolEvent holds the event being edited: ShowDetail and
 * OpenSchoolEvent set it, InitForm clears it, and btnValidate_Click inserts when it is null and
 * updates otherwise. After a successful save or delete, the grid is reloaded and the form is reset
 * with a new code from DbManager.
 */
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Torsatix.View.UC
{
    public partial class fSchoolEvent : Form
    {
        // Variable de la classe
        SchoolEvent _schoolEvent;

        public fSchoolEvent()
        {
            InitializeComponent();

            // Without this, binding a list would add a column for every public property of
            // SchoolEvent; with it, only the four designer columns show, bound by DataPropertyName
            // to code, title, startDate and endDate.
            dgvData.AutoGenerateColumns = false;
        }

        private void fSchoolEvent_Load(object sender, EventArgs e)
        {
            // Queued with BeginInvoke, so it runs on the UI thread after this Load handler
            // returns. The school year combo must be filled first because LoadDgvData reads its
            // selection.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                LoadCbSchoolYear();
                LoadDgvData();
                LoadCbResponsible();
            }));
        }

        void LoadCbResponsible()
        {
            //Liste des employés
            List<Employee> employees = DbManager.GetEmployees();
            // A placeholder with IsNull set goes at index 0 as the empty choice; InitForm selects
            // index 0 to reset the combo to it.
            employees.Insert(0, new Employee { IsNull = true });
            cbResponsible.DataSource = employees;
        }

        void LoadCbSchoolYear()
        {
            //Liste des années scolaires
            List<SchoolYear> schoolYears = DbManager.GetSchoolYears();
            // The same placeholder trick as the responsible combo, so index 0 is the empty choice.
            schoolYears.Insert(0, new SchoolYear { IsNull = true });
            cbSchoolYear.DataSource = schoolYears;
            //Sélection de l'année scolaire en cours
            SchoolYear schoolYear = DbManager.GetCurrentSchoolYear();
            if (schoolYear != null)
            {
                cbSchoolYear.SelectedItem = schoolYear;
            }
        }

        void LoadDgvData()
        {
            //Liste des événements scolaires de l'année scolaire sélectionnée
            List<SchoolEvent> schoolEvents = new List<SchoolEvent>();
            // If nothing is selected, the grid is bound to an empty list instead of querying.
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            if (schoolYear != null)
            {
                schoolEvents = DbManager.GetSchoolEvents(schoolYear.id);
            }
            dgvData.DataSource = schoolEvents;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string code = tbCode.Text.Trim();
            string title = tbTitle.Text.Trim();
            DateTime? startDate = null;
            DateTime? endDate = null;
            // Parsed as dd/MM/yyyy, matching the 00/00/0000 mask, so "25/12/2024" gives 25
            // December 2024. A partly filled or invalid date fails to parse and leaves the value
            // null.
            if (DateTime.TryParseExact(mtbStartDate.Text, "dd/MM/yyyy",
                                        System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.None, out DateTime resultStartDate))
            {
                startDate = resultStartDate;
            }
            if (DateTime.TryParseExact(mtbEndDate.Text, "dd/MM/yyyy",
                                        System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.None, out DateTime resultEndDate))
            {
                endDate = resultEndDate;
            }
            TimeSpan? startTime = null;
            TimeSpan? endTime = null;
            // The "hh\\:mm" TimeSpan format reads "08:30" as 8 h 30 min. Hours above 23, such as
            // "25:00", fail to parse and leave the value null, as does an empty mask.
            if (TimeSpan.TryParseExact(mtbStartTime.Text, "hh\\:mm",
                                        System.Globalization.CultureInfo.InvariantCulture,
                                        out TimeSpan resultStartTime))
            {
                startTime = resultStartTime;
            }
            if (TimeSpan.TryParseExact(mtbEndTime.Text, "hh\\:mm",
                                        System.Globalization.CultureInfo.InvariantCulture,
                                        out TimeSpan resultEndTime))
            {
                endTime = resultEndTime;
            }
            string location = tbLocation.Text.Trim();
            Employee responsible = cbResponsible.SelectedItem as Employee;
            string organizer = tbOrganizer.Text.Trim();
            string description = tbDescription.Text.Trim();
            string additionnalInfos = tbAdditionnalInfos.Text.Trim();

            //Check
            string error = null;
            // Only the title is checked. Dates and times that failed to parse are sent as null
            // without an error.
            if (title == string.Empty)
            {
                error = "Titre de l'événement incorrect.";
            }

            if (error != null)
            {
                Helper.MsgBox(error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool result = false;
            //Insertion
            if (_schoolEvent == null)
            {
                // If the save returns false, no message is shown here and the form keeps what was
                // typed.
                result = DbManager.InsertSchoolEvent(code, title, description, startDate, endDate, startTime, endTime, location, responsible?.id, organizer, additionnalInfos);
            }
            //Modification
            else
            {
                result = DbManager.UpdateSchoolEvent(_schoolEvent.id, code, title, description, startDate, endDate, startTime, endTime, location, responsible?.id, organizer, additionnalInfos);
            }
            //redirecting
            if (result)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadDgvData();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }

        void ShowDetail()
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                // The row's DataBoundItem is the SchoolEvent from the list that LoadDgvData bound.
                SchoolEvent schoolEvent = dgvData.SelectedRows[0].DataBoundItem as SchoolEvent;
                if (schoolEvent != null)
                {
                    // Fetched again by id to get the full record, Responsible included, rather
                    // than the grid's copy. If it is no longer found, nothing changes.
                    schoolEvent = DbManager.GetSchoolEvent(schoolEvent.id);
                    if (schoolEvent == null) { return; }
                    OpenSchoolEvent(schoolEvent);
                    _schoolEvent = schoolEvent;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un événement.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Affichage de l'événement dans le formulaire
        void OpenSchoolEvent(SchoolEvent schoolEvent)
        {
            _schoolEvent = schoolEvent;

            tbCode.Text = _schoolEvent.code;
            tbTitle.Text = _schoolEvent.title;
            // Written in the same dd/MM/yyyy form that btnValidate_Click parses, so an unchanged
            // date survives a save.
            mtbStartDate.Text = _schoolEvent.startDate.HasValue ? _schoolEvent.startDate.Value.ToString("dd/MM/yyyy") : "";
            mtbEndDate.Text = _schoolEvent.endDate.HasValue ? _schoolEvent.endDate.Value.ToString("dd/MM/yyyy") : "";
            // D2 pads each part to two digits to fit the 00:00 mask, so 8 h 5 min shows as
            // "08:05".
            mtbStartTime.Text = _schoolEvent.startTime.HasValue ?
                string.Format("{0:D2}:{1:D2}", _schoolEvent.startTime.Value.Hours, _schoolEvent.startTime.Value.Minutes) : "";
            mtbEndTime.Text = _schoolEvent.endTime.HasValue ?
                string.Format("{0:D2}:{1:D2}", _schoolEvent.endTime.Value.Hours, _schoolEvent.endTime.Value.Minutes) : "";
            tbLocation.Text = _schoolEvent.location;
            tbOrganizer.Text = _schoolEvent.organizer;
            tbDescription.Text = _schoolEvent.description;
            tbAdditionnalInfos.Text = _schoolEvent.additionnalInfos;
            cbResponsible.SelectedItem = _schoolEvent.Responsible;

            //Redirecting
            tabControl.SelectedTab = tpForm;
        }

        /// <summary>
        /// Wired to both the "Charger" button next to the school year combo and the "Actualiser"
        /// button under the grid.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            //Rachargement des données
            LoadDgvData();
        }

        /// <summary>
        /// The data tab and the form tab each have a "Nouveau" button; both lead to AddNewItem.
        /// </summary>
        private void btnNew1_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }


        private void btnNew2_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }


        void AddNewItem()
        {
            InitForm();

            //Redirecting
            tabControl.SelectedTab = tpForm;
        }

        void InitForm()
        {
            // Clearing _schoolEvent makes the next validation insert. This method also puts the
            // code from GetNextCode for the SchoolEvent table into tbCode. It expects
            // cbResponsible to be already filled, because it selects index 0.
            _schoolEvent = null;
            tbCode.Clear();
            tbTitle.Clear();
            tbLocation.Clear();
            tbOrganizer.Clear();
            tbDescription.Clear();
            tbAdditionnalInfos.Clear();
            mtbStartDate.Text = string.Empty;
            mtbEndDate.Text = string.Empty;
            mtbStartTime.Text = string.Empty;
            mtbEndTime.Text = string.Empty;
            // Index 0 is the IsNull placeholder added in LoadCbResponsible.
            cbResponsible.SelectedIndex = 0;
            ActiveControl = tbCode;

            //Génération du next code
            tbCode.Text = DbManager.GetNextCode(DbTableName.SchoolEvent);
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            //Initialisation du formulaire
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing unless an event was opened through the detail view.
            if (_schoolEvent != null)
            {
                //Confirmation
                if (DialogResult.Yes == Helper.MsgBox("Voulez-vous vraiment supprimer cet événement scolaire ? Cette action est irreversible ! (à noter que cette action n'est que s'il n'existe aucun enregistrement référençant cet événement scolaire).",
                                                       MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                {
                    // Runs only on Yes; No and Cancel (the default button) leave the event in
                    // place. If the delete fails, the form and grid stay unchanged.
                    if (DbManager.DeleteSchoolEvent(_schoolEvent.id))
                    {
                        
                        //Message d'information
                        Helper.MsgBox("Opération de suppression effectuée avec succès !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The grid is reloaded and the form cleared, so the deleted event is no
                        // longer held in _schoolEvent.
                        LoadDgvData();
                        InitForm();
                    };
                }
            }
        }
    }
}
