/*
 * Lets a user review, edit and save pay figures for many employees in one pay period through an
 * editable grid. Combo boxes for period, employee type, department and job position pick which
 * rows DbManager returns, and btnLoad_Click binds those rows and shows the period's stored notes.
 * The BindingList bound to the grid is the state shared by loading, the tick-all and tick-none
 * links and btnValidate_Click, which each read whatever list is bound at that moment.
 * btnValidate_Click sends only ticked rows, the period id and the trimmed notes to
 * DbManager.UpdateRemunerations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.Common.DataTables;
using Shared.Common.Utility;

namespace Solrerex.HumanResource.View.Wizard
{
    public partial class wfMultiPayEmployee : Form
    {
        #region ATTRIBUTS

        /// <summary>
        /// The period given to the constructor, which may be null. It decides what LoadCbPayPeriods
        /// offers.
        /// </summary>
        private PayPeriod _payPeriod;

        #endregion

        #region CONSTRUCTEURS

        /// <summary>
        /// Takes the period to work on, or null to let the user choose among the open periods.
        /// Nothing is queried here; the lists and the grid columns are filled only after the form's
        /// Load event has run.
        /// </summary>
        public wfMultiPayEmployee(PayPeriod payPeriod)
        {
            // InitializeComponent creates dgvRemunerations, so it must run before the grid is
            // configured.
            InitializeComponent();
            // Only stored here; LoadCbPayPeriods reads it later, from the work queued by the Load
            // handler, so the value is in place before it is needed.
            _payPeriod = payPeriod;
            // Without this, binding a list would add a column for every public property of
            // EmployeeRemunerationDetail_FG next to the columns built in LoadDgvColumns.
            dgvRemunerations.AutoGenerateColumns = false;
        }

        #endregion

        #region PRIVATE METHODS
        #region EVENEMENTS

        /// <summary>
        /// The queued work still runs on the UI thread, and each DbManager call in it returns its
        /// list directly, so the window waits on each query in turn before it can respond.
        /// </summary>
        private void wfMultiPayEmployee_Load(object sender, EventArgs e)
        {
            // BeginInvoke posts this work to the message queue, so it runs after Load returns
            // rather than inside it. Order matters here: the grid columns must exist before any
            // data is bound. Departments are bound before job positions because the position list
            // is filtered by the selected department.
            BeginInvoke((MethodInvoker)(() => {
                // AddRange appends to any columns already present, so a second call would add a
                // second full set; in the code shown it runs only from here.
                LoadDgvColumns();
                // Nothing reads the period selection until the user loads the grid or saves, so
                // this call does not depend on the combos filled after it.
                LoadCbPayPeriods();
                // After this call the department combo holds its first entry, and
                // LoadCbJobPositions below reads that selection to filter positions.
                LoadCbDepartments();
                // Employee types depend on no other combo; only the column build has to come
                // before this call.
                LoadCbEmployeeType();
                // Runs once here for the initial department selection; every later run comes from
                // the handler attached below.
                LoadCbJobPositions();
                // The handler is attached only after the department and position lists are loaded,
                // so binding the department list does not trigger an extra reload of positions.
                // Each later department change rebuilds the position list, which drops the
                // position chosen before.
                cbDepartment.SelectedIndexChanged += (s2, e2) => {
                    // Each run queries the database again and rebinds cbJobPosition; the grid
                    // itself is not reloaded until the user asks for it.
                    LoadCbJobPositions();
                };
            }));
        }

        #endregion

        #region CHARGER

        /// <summary>
        /// Builds every grid column by hand. Each DataPropertyName must name a property of
        /// EmployeeRemunerationDetail_FG, or that column stays empty. Setting Frozen on a column
        /// also freezes every column to its left, so the hidden id columns sit inside the frozen
        /// block. The tick box, Matricule and Nom complet stay in view while scrolling sideways.
        /// The currency combo takes its values from DtSource.CurrencyDt, and a bound value missing
        /// from its value column makes the grid raise DataError. Day and hour counts leave
        /// DecimalPlaces at its default of zero, so they show whole numbers, while money columns
        /// use two places. Only the exchange rate refuses negatives; every other numeric column
        /// goes down to the negative of its maximum.
        /// </summary>
        private void LoadDgvColumns()
        {
            // Add all columns
            dgvRemunerations.Columns.AddRange(
                new DataGridViewCheckBoxColumn()
                {
                    HeaderText = "",
                    DataPropertyName = "Checked",
                    Visible = true,
                    ReadOnly = false,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells, 
                    Frozen = true
                },

                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "ID",
                    DataPropertyName = "employeeId", 
                    Visible = false
                },

                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Type ID",
                    DataPropertyName = "etId", 
                    Visible = false
                },
                
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Department ID",
                    DataPropertyName = "departmentId", 
                    Visible = false
                },
                
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Job Position ID",
                    DataPropertyName = "jobPositionId", 
                    Visible = false
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Position Salary ID",
                    DataPropertyName = "jpsId", 
                    Visible = false
                },
                
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Remuneration ID",
                    DataPropertyName = "remunerationId", 
                    Visible = false
                },
                
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Rem. Item Code",
                    DataPropertyName = "remItemCode", 
                    Visible = false
                },
                             
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Matricule",
                    DataPropertyName = "employeeRegistNo",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    ReadOnly = true, 
                    Frozen = true
                },
                
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Nom complet",
                    DataPropertyName = "employeeFullName",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    MinimumWidth = 150,
                    ReadOnly = true, 
                    Frozen = true
                },

                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Type employé.e",
                    DataPropertyName = "etName",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    ReadOnly = true
                },

                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Poste",
                    DataPropertyName = "jobPositionTitle",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    ReadOnly = true
                },

                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Département",
                    DataPropertyName = "departmentName",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells, 
                    ReadOnly = true
                },

                new DataGridViewComboBoxColumn()
                {
                    HeaderText = "Devise",
                    DataPropertyName = "currency",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DataSource = DtSource.CurrencyDt,
                    DisplayMember = "display",
                    ValueMember = "value",
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Taux de change (CDF)",
                    DataPropertyName = "exchangeRate",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = 0M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Salaire de base",
                    DataPropertyName = "baseSalary",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Nb. jours travaillés",
                    DataPropertyName = "nbDaysWorked",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Nb. jours congé circonstanciel",
                    DataPropertyName = "nbDaysOffCircumstance",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Congé circonstanciel",
                    DataPropertyName = "circumstantialLeave",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Nb. jours congé annuel",
                    DataPropertyName = "nbDaysAnnualLeave",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Congé annuel",
                    DataPropertyName = "annualLeave",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Nb. jours congé maladie",
                    DataPropertyName = "nbDaysOffSick",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Paiement maladie",
                    DataPropertyName = "illnessPay",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Nb. jours fériés travaillés",
                    DataPropertyName = "nbHolidaysWorked",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Jours fériés",
                    DataPropertyName = "publicHolidays",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Nb. jours d'absence",
                    DataPropertyName = "nbDaysAbsent",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Indemnités transport",
                    DataPropertyName = "transportAllowances",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Indemnités logement",
                    DataPropertyName = "housingAllowances",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Allocations familiales",
                    DataPropertyName = "familyAllowances",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Nb. heures supp.",
                    DataPropertyName = "overtimeHours",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Heures supp.",
                    DataPropertyName = "overtime",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Primes",
                    DataPropertyName = "bonuses",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Autres avantages",
                    DataPropertyName = "otherBenefits",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Déductions fiscales",
                    DataPropertyName = "taxDeductions",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Remboursement déduit",
                    DataPropertyName = "reimbursementDeduction",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Autres déductions",
                    DataPropertyName = "otherDeductions",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Autres réductions",
                    DataPropertyName = "otherDiscounts",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "IPR",
                    DataPropertyName = "incomeTax",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Taux d'imposition",
                    DataPropertyName = "taxRate",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "QPO",
                    DataPropertyName = "employeeSocialSecurity",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "QPP",
                    DataPropertyName = "employerSocialSecurity",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Ajustement rétroactif",
                    DataPropertyName = "retroactiveAdjustment",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Crédit",
                    DataPropertyName = "credit",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Avance",
                    DataPropertyName = "advance",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Ajustement salaire",
                    DataPropertyName = "salaryAdjustment",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Salaire net à payer",
                    DataPropertyName = "netPayable",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn()
                {
                    HeaderText = "Salaire net arrondi",
                    DataPropertyName = "netRounded",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    ThousandsSeparator = true,
                    DecimalPlaces = 2,
                    Maximum = 999999999999.00M,
                    Minimum = -999999999999.00M,
                },

                new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn()
                {
                    HeaderText = "Date de paiement",
                    DataPropertyName = "payDate",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    Format = DateTimePickerFormat.Custom,
                    CustomFormat = "dd/MM/yyyy HH:mm:ss",
                },

                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Notes",
                    DataPropertyName = "notes",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, 
                    MinimumWidth = 50
                }
            );
        }

        /// <summary>
        /// Lists the positions for the selected department. The as cast gives null when the
        /// selected item is not a Department, and null is then passed as the department id. As with
        /// the other filter lists, a placeholder marked IsNull goes first.
        /// </summary>
        private void LoadCbJobPositions()
        {
            // The ?.id call raises no exception when nothing is selected; GetJobPositions then
            // receives a null id.
            var lstJobPositions = DbManager.GetJobPositions((cbDepartment.SelectedItem as Department)?.id);
            // Inserting at index 0 puts the placeholder first, and binding a list to a combo
            // selects its first item, so the placeholder is what shows after each reload.
            lstJobPositions.Insert(0, new JobPosition() { IsNull = true });
            // The new list replaces the one bound before; the old JobPosition objects are no
            // longer offered.
            cbJobPosition.DataSource = lstJobPositions;
        }

        /// <summary>
        /// Fills the employee-type filter from a single query and binds it once per form load.
        /// </summary>
        private void LoadCbEmployeeType()
        {
            var lstEmployeeTypes = DbManager.GetEmployeeTypes();
            lstEmployeeTypes.Insert(0, new EmployeeType() { IsNull = true });
            cbEmployeeType.DataSource = lstEmployeeTypes;
        }

        /// <summary>
        /// Fills the department filter once per form load; the job-position list reads whichever
        /// department this leaves selected.
        /// </summary>
        private void LoadCbDepartments()
        {
            var lstDepartments = DbManager.GetDepartments();
            lstDepartments.Insert(0, new Department() { IsNull = true });
            cbDepartment.DataSource = lstDepartments;
        }

        /// <summary>
        /// When a period was passed to the constructor, the combo holds only that period and the
        /// user cannot switch to another. Otherwise it lists the pay periods that are not closed,
        /// after a placeholder entry marked IsNull.
        /// </summary>
        private void LoadCbPayPeriods()
        {
            // Starts empty so the fixed-period branch can add to it; the other branch replaces it
            // with the query's list.
            var lstPayPeriodes = new List<PayPeriod>();
            if (_payPeriod != null)
            {
                // No placeholder is added in this branch, so the combo has exactly one entry.
                lstPayPeriodes.Add(_payPeriod);
            }
            else
            {
                // Only periods with closed set to false are requested; btnValidate_Click still
                // checks closed before saving.
                lstPayPeriodes = DbManager.GetPayPeriods(closed: false);
                lstPayPeriodes.Insert(0, new PayPeriod() { IsNull = true });
            }
            // Binding selects the first entry: the given period in one branch, the placeholder in
            // the other.
            cbPayPeriod.DataSource = lstPayPeriodes;
            if (_payPeriod != null)
            {
                // With a single entry, binding has already selected this same object; the
                // assignment selects it again.
                cbPayPeriod.SelectedItem = _payPeriod;
            }
        }

        /// <summary>
        /// Replaces the grid's data with a fresh list from the database each time, so any unsaved
        /// edits and ticks are lost. Filters with no selection are passed as null ids. With no
        /// period selected, an empty list is bound and the grid clears.
        /// </summary>
        private void LoadDgvRemunerations()
        {
            // A direct cast: a null selection stays null, while an item of any other type would
            // throw InvalidCastException.
            var period = (PayPeriod)cbPayPeriod.SelectedItem;
            // This empty list is what gets bound when the period test below fails.
            BindingList<EmployeeRemunerationDetail_FG> allList = new BindingList<EmployeeRemunerationDetail_FG>();

            if (period != null)
            {
                // These casts give null for a combo with no selection, and the ?.id calls below
                // then pass null for that filter.
                var etype = (EmployeeType)cbEmployeeType.SelectedItem;
                var department = (Department)cbDepartment.SelectedItem;
                var jobPosition = (JobPosition)cbJobPosition.SelectedItem;

                // The four ids go to the query in this order: period, employee type, department,
                // job position. Wrapping the result in a BindingList lets the tick links and
                // btnValidate_Click recover it by casting DataSource.
                allList = new BindingList<EmployeeRemunerationDetail_FG>(DbManager.GetEmployeeRemunerationDetail_FGs(
                    period.id,
                    etype?.id,
                    department?.id,
                    jobPosition?.id));
            }

            // Included by default
            foreach (var item in allList)
            {
                // Every loaded row starts ticked, so Validate saves all of them unless the user
                // unticks some.
                item.Checked = true;
            }
            // Assigning DataSource replaces every row with the new list's items; tick-all,
            // tick-none and btnValidate_Click all read this same list back through DataSource.
            dgvRemunerations.DataSource = allList;
        }

        #endregion

        /// <summary>
        /// Saves only the ticked rows for the selected period, together with the trimmed notes. It
        /// stops with a message when no period is selected, when the period is closed, or when
        /// nothing is ticked. The success message appears only when UpdateRemunerations returns
        /// true.
        /// </summary>
        private async void btnValidate_Click(object sender, EventArgs e)
        {
            // The period is read at click time, not at load time, and its id is sent with whatever
            // rows are bound now.
            var payperiod = (PayPeriod)cbPayPeriod.SelectedItem;

            // Each check below returns before any database call is made.
            if (payperiod == null)
            {
                Helper.MsgBox("Veuillez choisir une période de paie.");
                return;
            }
            // closed is read from the object held by the combo, as it was when the list was bound;
            // it is not fetched again here.
            if (payperiod.closed)
            {
                Helper.MsgBox("Cette période de paie a déjà été cloturée.");
                return;
            }

            // A grid with no bound list counts as empty and ends at the no-remuneration message
            // below.
            var sourceList = dgvRemunerations.DataSource as BindingList<EmployeeRemunerationDetail_FG> ?? new BindingList<EmployeeRemunerationDetail_FG>();
            // The ticked rows are copied into a separate list. The grid stays bound to the full
            // list and keeps showing unticked rows after saving.
            sourceList = new BindingList<EmployeeRemunerationDetail_FG>(sourceList.Where(x => x.Checked == true).ToList());

            // Reached both when no list is bound and when every row is unticked.
            if (sourceList.Count == 0)
            {
                Helper.MsgBox("Aucune rémunération.");
                return;
            }

            // The list passed holds the same item objects the grid edits, so values typed into the
            // grid are what get saved. While the await is pending the form stays responsive, and
            // nothing here disables the button.
            var updated = await DbManager.UpdateRemunerations(
                payperiod.id,
                sourceList,
                tbNotes.Text.Trim());

            // When the update returns false, no message is shown from here.
            if (updated)
            {
                // The Asterisk value shows the information icon with the success message.
                Helper.MsgBox("Opération effectuée avec succès.", boxIcon: MessageBoxIcon.Asterisk);
            }
        }

        private void dgvRemunerations_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the grid from the database, dropping unsaved edits. The notes box is left as it
        /// is.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Uses the filter selections as they are now, which may differ from those of the last
            // load, and every reloaded row starts ticked again.
            LoadDgvRemunerations();
        }

        /// <summary>
        /// Loads the grid first, then the notes stored for the selected period.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Runs before the notes lookup, so the grid is refreshed even when no notes exist for
            // the period.
            LoadDgvRemunerations();

            // Show current notes
            var period = (PayPeriod)cbPayPeriod.SelectedItem;
            if (period != null)
            {
                // A separate query from the grid's, keyed only by period id, so the type,
                // department and position filters do not change which notes are shown.
                var remuneration = DbManager.GetRemunerationByPayPeriod(period.id);
                // The type test is false for null. When the period has no stored remuneration, the
                // notes box keeps its previous text.
                if (remuneration is Remuneration)
                {
                    // Overwrites anything typed in the notes box since the last load.
                    tbNotes.Text = remuneration.notes;
                }
            }
        }

        /// <summary>
        /// Fills the read-only period fields under the grid. It runs whenever the selection
        /// changes, including when the list is first bound.
        /// </summary>
        private void cbPayPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same direct cast as elsewhere; the else branch handles an empty selection.
            var period = (PayPeriod)cbPayPeriod.SelectedItem;

            if (period != null)
            {
                // The dd/MM/yyyy output has the same ten-character shape as the 00/00/0000 mask on
                // both date boxes. In the format and in the mask, the slash stands for the
                // culture's date separator.
                mtbStartDate.Text = period.startDate.ToString("dd/MM/yyyy");
                mtbEndDate.Text = period.endDate.ToString("dd/MM/yyyy");
                // Day counts with no value show as 0.
                nudTotalWorkableDays.Value = period.totalWorkableDays ?? 0;
                // Assigning a Value outside a NumericUpDown's Minimum and Maximum throws
                // ArgumentOutOfRangeException, so each stored count must fit the range set on its
                // box.
                nudDaysWorked.Value = period.daysWorked ?? 0;
                nudPublicHolidays.Value = period.publicHolidays ?? 0;
                nudNonWorkableDays.Value = period.nonWorkableDays ?? 0;
            }
            else
            {
                // Clearing the fields keeps an earlier period's values from staying on screen.
                mtbStartDate.Text = string.Empty;
                mtbEndDate.Text = string.Empty;
                // Zero must lie within each box's range for these resets to succeed.
                nudTotalWorkableDays.Value = 0;
                nudDaysWorked.Value = 0;
                nudPublicHolidays.Value = 0;
                nudNonWorkableDays.Value = 0;
            }
        }

        /// <summary>
        /// Ticks every row currently loaded, whatever filters were used to load it. Refresh
        /// repaints the grid so the new tick state shows at once.
        /// </summary>
        private void llAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no list bound, the fallback is an empty list and the loop ticks nothing.
            var sourceList = dgvRemunerations.DataSource as BindingList<EmployeeRemunerationDetail_FG> ?? new BindingList<EmployeeRemunerationDetail_FG>();

            foreach (var item in sourceList)
            {
                // Changes the item objects directly; btnValidate_Click reads Checked from these
                // same objects.
                item.Checked = true;
            }
            dgvRemunerations.Refresh();
        }

        /// <summary>
        /// Unticks every loaded row. The same repaint applies as in llAll_LinkClicked.
        /// </summary>
        private void llNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same fallback as llAll_LinkClicked: with no list bound nothing is unticked.
            var sourceList = dgvRemunerations.DataSource as BindingList<EmployeeRemunerationDetail_FG> ?? new BindingList<EmployeeRemunerationDetail_FG>();

            foreach (var item in sourceList)
            {
                // After this, btnValidate_Click stops at its no-remuneration message until at
                // least one row is ticked again.
                item.Checked = false;
            }
            dgvRemunerations.Refresh();
        }
        #endregion
    }
}
