/*
 * Adds or edits a general class record. Both constructors bind the designation, bulletin type and
 * school period combos to shared tables, and the second one switches the form to edit mode with an
 * existing record. Load defers its work to the UI message queue. There it fetches options and
 * cycles, then either fills every list for a new entry or pins section, option and cycle to the
 * record's own values. Validate checks the inputs in a fixed order, then inserts or updates
 * through DbManager and marks success for the caller.
 */
using Shared.Common;
using DataTables = Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Update
{
    public partial class ufGeneralClass : Form, ICalledForm
    {
        /// <summary>
        /// Set only by the edit constructor; read in Load to prefill the fields and in Validate for
        /// the id to update.
        /// </summary>
        private GeneralClass _generalClass;
        private bool _update;
        private List<Option> _options;
        private List<Cycle> _cycles;
        /// <summary>
        /// Exposed through ICalledForm.SuccessOperation and set true only after a successful insert
        /// or update.
        /// </summary>
        private bool _successOperation;
        public ufGeneralClass()
        {
            InitializeComponent();
            InitializeComboBox();
        }

        private void InitializeComboBox()
        {
            this.cbDesignation.DataSource = DataTables.DtSource.ClassDesignationDt;
            this.cbDesignation.ValueMember = "value";
            this.cbDesignation.DisplayMember = "display";

            this.cbBulletinType.DataSource = DataTables.DtSource.BulletinTypeDt;
            this.cbBulletinType.ValueMember = "value";
            this.cbBulletinType.DisplayMember = "display";

            this.cbSchoolPeriod.DataSource = DataTables.DtSource.ResultTypeDt;
            this.cbSchoolPeriod.ValueMember = "value";
            this.cbSchoolPeriod.DisplayMember = "display";
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the static combo bindings exist before edit
        /// mode is flagged.
        /// </summary>
        public ufGeneralClass(GeneralClass generalClass) : this()
        {
            _update = true;
            _generalClass = generalClass;
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        /// <summary>
        /// The first failing rule supplies the single error message shown. The display order is
        /// converted only when every earlier rule passes.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            byte designation = (byte)this.cbDesignation.SelectedValue;
            Section section = this.cbSection.SelectedItem as Section;
            Option option = this.cbOption.SelectedItem as Option;
            Cycle cycle = this.cbCycle.SelectedItem as Cycle;
            BulletinType bulletinType = (BulletinType)this.cbBulletinType.SelectedValue;
            SchoolPeriod schoolPeriod = (SchoolPeriod)this.cbSchoolPeriod.SelectedValue;

            byte displayOrder = 0;
            string errorMessage = null;

            if (section == null)
                errorMessage = "Section invalide.";
            else if (section.withOption && option == null && cycle == null)
                errorMessage = "Option requise pour cette section.";
            else if (!section.withOption && option != null)
                errorMessage = "Cette section n'accepte pas d'option d'étude.";
            else if (designation > section.classLimit)
                errorMessage = $"La désignation dépasse la limite de {section.classLimit}.";
            else if (schoolPeriod == SchoolPeriod.None)
                errorMessage = "Période scolaire invalide.";
            else
            {
                // A value outside 0 to 255 makes the conversion throw, and that is reported as an
                // invalid display order.
                try { displayOrder = Convert.ToByte(this.nudShowOrder.Value.ToString()); }
                catch { errorMessage = "Ordre d’affichage invalide."; }
            }

            if (errorMessage == null)
            {
                bool success = false;
                if (!_update)
                {
                    // A duplicate matching on designation, section id and option id shows an error
                    // and leaves success false, so the form stays open.
                    if (!DbManager.GeneralClassExists(designation, section.id, option?.id))
                        success = DbManager.InsertGeneralClass(designation, section.id, option?.id, cycle?.id, bulletinType, schoolPeriod, displayOrder);
                    else
                        Helper.MsgBox("Désolé, cette classe générale existe déjà.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                    success = DbManager.UpdateGeneralClass(cycle?.id, displayOrder, bulletinType, schoolPeriod, _generalClass.id);

                if (success)
                {
                    _successOperation = true;
                    Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.DialogResult = DialogResult.OK;
                    // A modal form closes once DialogResult is set, so Close is called explicitly
                    // only for a modeless one.
                    if (!this.Modal)
                        this.Close();
                }
            }
            else
                Helper.MsgBox(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void ufGeneralClass_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the loading on the UI thread, so it runs after the Load handler
            // returns.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                _options = DbManager.GetOptions();
                _cycles = DbManager.GetCycles();
                if (!_update)
                {
                    this.LaodCbSections();
                    this.LoadCbOptions();
                    this.LoadCbCycles();
                    // Subscribed after the first explicit fill, so binding the section list does
                    // not trigger a second reload of options and cycles.
                    this.cbSection.SelectedIndexChanged += cbSection_SelectedIndexChanged;
                    this.tbCode.Text = DbManager.GetNextCode(DbTableName.GeneralClass);
                }
                else
                {
                    this.Text = "Modifier une classe";
                    this.lHead.Text = "Modifier une classe";
                    this.tbCode.Text = _generalClass.code;
                    this.cbDesignation.SelectedValue = _generalClass.designation;
                    this.cbDesignation.Enabled = false;
                    this.cbSection.DataSource = new List<Section> { _generalClass.Section };
                    // A missing option or cycle is shown as an IsNull placeholder, so each combo
                    // still has exactly one entry.
                    this.cbOption.DataSource = new List<Option> { _generalClass.Option ?? new Option() { IsNull = true } };
                    this.cbCycle.DataSource = new List<Cycle> { _generalClass.Cycle ?? new Cycle() { IsNull = true } };
                    this.cbBulletinType.SelectedValue = _generalClass.BulletinType;
                    this.cbSchoolPeriod.SelectedValue = _generalClass.SchoolPeriod;
                    this.nudShowOrder.Value = _generalClass.displayOrder;
                }
            }));

        }

        private void cbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCbOptions();
            LoadCbCycles();
        }

        private void LoadCbCycles()
        {
            // Starts from a copy of all cycles and narrows it to the selected section's cycles.
            // For example, a section owning 3 cycles yields 4 entries once the placeholder is
            // added at index 0.
            var data = _cycles.ToList();
            Section section = this.cbSection.SelectedItem as Section;
            if (section != null)
                data = _cycles.Where(cycle => cycle.Section.Equals(section)).ToList();
            data.Insert(0, new Cycle() { IsNull = true });
            this.cbCycle.DataSource = data;
        }

        private void LaodCbSections()
        {
            List<Section> data = DbManager.GetSections();
            data.Insert(0, new Section() { IsNull = true });
            this.cbSection.DataSource = data;
        }

        private void LoadCbOptions()
        {
            Section section = this.cbSection.SelectedItem as Section;
            // The option list is not filtered by section. It is offered only when the section
            // takes options and at least one option exists; otherwise only the placeholder is
            // bound.
            if (section != null && section.withOption && _options.Count > 0)
            {
                List<Option> data = _options.ToList();
                data.Insert(0, new Option() { IsNull = true });
                this.cbOption.DataSource = data;
            }
            else
                this.cbOption.DataSource = new List<Option> { new Option() { IsNull = true } };
        }
    }
}
