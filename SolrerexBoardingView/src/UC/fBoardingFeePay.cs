/*
 * Lists boarding fee payments and edits one payment record. The Données tab fills a grid from the
 * school year, class, fee and search term filters. The Formulaire tab builds a payment in cascade:
 * an enrollment, then a fee for that enrollment's class, then an installment of that fee, then pay
 * detail lines collected in a bound grid and saved together by DbManager.UpdateBoardingFeePay. The
 * field _boardingFeePay holds the shared state: while it is null the form is a new payment and the
 * combo handlers cascade; once set, the form shows a stored payment and those handlers and the
 * choose buttons change behaviour. Chooser forms receive this form, and the public Load methods
 * place a chosen item into a combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC;

public partial class fBoardingFeePay : Form
{ private readonly Shared.DataAccess.Entity.Student? _student;
    /// <summary>
    /// Null means a new payment is being entered. It is set by the constructor, by ShowDetail, or
    /// by cbInstallment_SelectedIndexChanged when a stored payment matches the selection, and
    /// InitForm clears it.
    /// </summary>
    private Shared.DataAccess.Entity.BoardingFeePay? _boardingFeePay;

    public fBoardingFeePay()
    {
        InitializeComponent();

        // Off so that only the designer columns show, each bound through its DataPropertyName to a
        // property of the entity.
        dgvItems.AutoGenerateColumns = false;
        dgvPayDetails.AutoGenerateColumns = false;

        // Both combos bind to shared tables with "display" and "value" columns, so later code
        // selects entries by assigning SelectedValue.
        cbStatus.DataSource = Shared.Common.DataTables.DtSource.BoardingFeePayStatusDt;
        cbStatus.DisplayMember = "display";
        cbStatus.ValueMember = "value";

        cbCurrency.DataSource = Shared.Common.DataTables.DtSource.CurrencyDt;
        cbCurrency.DisplayMember = "display";
        cbCurrency.ValueMember = "value";

        // Binds an empty BindingList at once, so the casts to BindingList in btnValidate_Click and
        // LoadBoardingFeePayDetail find one even before InitForm runs.
        dgvPayDetails.DataSource = new BindingList<Shared.DataAccess.Entity.BoardingFeePayDetail>();
    }

    /// <summary>
    /// The given payment is opened on the form once Load runs.
    /// </summary>
    public fBoardingFeePay(Shared.DataAccess.Entity.BoardingFeePay boardingFeePay) : this()
    {
        _boardingFeePay = boardingFeePay;
    }

    /// <summary>
    /// The student narrows the school year and class filter lists, and Load searches the grid by
    /// the student's registration number.
    /// </summary>
    public fBoardingFeePay(Shared.DataAccess.Entity.Student student) : this()
    {
        _student = student;
    }
    private void fBoardingFee_Load(object sender, EventArgs e)
    {
        // Queues the work to run after the Load handler returns. The filter combos are filled
        // first because LoadDgvItems, reached through btnLoadData, reads their selections.
        this.BeginInvoke(new MethodInvoker(() =>
        {
            LoadCbSchoolYear();

            LoadCbGeneralClass();

            LoadCbBoardingFee();

            if (_boardingFeePay != null) OpenBoardingFeePay(_boardingFeePay);
            else InitForm();

            if (_student != null)
            {
                // Fills the search box first and then runs the same path as the Charger button, so
                // the grid loads already filtered on this student.
                tbSearchTermData.Text = _student.registrationNumber;
                btnLoadData.PerformClick();
            }
        }));
    }
    private void LoadCbBoardingFee()
    {
        List<Shared.DataAccess.Entity.BoardingFee> boardingFees = Shared.DataAccess.Manager.DbManager.GetBoardingFees();
        // An IsNull placeholder at index 0 is the entry the combo shows first.
        boardingFees.Insert(0, new Shared.DataAccess.Entity.BoardingFee { IsNull = true });

        cbBoardingFeeData.DataSource = boardingFees;
    }
    private void LoadCbGeneralClass()
    {
        List<Shared.DataAccess.Entity.GeneralClass> generalClasses;

        // Null when no student was given, so the class query is then not narrowed.
        long? idStudent = _student?.id;

        generalClasses = Shared.DataAccess.Manager.DbManager
            .GetGeneralClasses(idStudent: idStudent);

        generalClasses.Insert(0, new Shared.DataAccess.Entity.GeneralClass { IsNull = true });

        cbGeneralClassData.DataSource = generalClasses;
    }
    private void LoadCbSchoolYear()
    {
        List<Shared.DataAccess.Entity.SchoolYear> schoolYears = Shared.DataAccess.Manager.DbManager
            .GetSchoolYears(studentId: _student?.id);

        Shared.DataAccess.Entity.SchoolYear? currentSchoolYear = Shared.DataAccess.Manager.DbManager.GetCurrentSchoolYear();

        // The placeholder is added only when there is no current year; otherwise the current year
        // is selected after binding, which relies on the list holding an item equal to it.
        if (currentSchoolYear == null)
        {
            schoolYears.Insert(0, new Shared.DataAccess.Entity.SchoolYear { IsNull = true });
        }

        cbSchoolYearData.DataSource = schoolYears;

        if (currentSchoolYear != null)
        {
            cbSchoolYearData.SelectedItem = currentSchoolYear;
        }
    }
    /// <summary>
    /// If the school year combo has no selection, the grid is bound to an empty list. Class and fee
    /// pass null ids when their combos hold no entity of the right type.
    /// </summary>
    private void LoadDgvItems()
    {
        List<Shared.DataAccess.Entity.BoardingFeePay> boardingFeePays = new();

        if (cbSchoolYearData.SelectedItem is Shared.DataAccess.Entity.SchoolYear schoolYear)
        {
            Shared.DataAccess.Entity.GeneralClass? generalClass = cbGeneralClassData.SelectedItem as Shared.DataAccess.Entity.GeneralClass;

            Shared.DataAccess.Entity.BoardingFee? boardingFee = cbBoardingFeeData.SelectedItem as Shared.DataAccess.Entity.BoardingFee;

            string searchTerms = tbSearchTermData.Text.Trim();

            boardingFeePays = Shared.DataAccess.Manager.DbManager.GetBoardingFeePays(schoolYear.id, classId: generalClass?.id, boardingFeeId: boardingFee?.id, searchTerms: searchTerms);
        }
        dgvItems.DataSource = boardingFeePays;
    }
    /// <summary>
    /// Checks run in order, and the first failure is the only message shown. For an opened payment,
    /// saving needs either an unsaved line (id &lt;= 0) or changed comments; a new payment passes
    /// that check even with no lines.
    /// </summary>
    private void btnValidate_Click(object sender, EventArgs e)
    {
        Shared.DataAccess.Entity.BoardingEnrollment? boardingEnrollment = cbSubscription.SelectedItem as Shared.DataAccess.Entity.BoardingEnrollment;

        Shared.DataAccess.Entity.BoardingFeeInstallment? installment = cbInstallment.SelectedItem as Shared.DataAccess.Entity.BoardingFeeInstallment;

        string comments = tbComments.Text.Trim();
        BindingList<Shared.DataAccess.Entity.BoardingFeePayDetail> dataSource = (BindingList<Shared.DataAccess.Entity.BoardingFeePayDetail>)dgvPayDetails.DataSource;

        string? dataErrorMessage = null;

        if (boardingEnrollment == null)
        {
            dataErrorMessage = "Veuillez choisir une souscription à l’internat.";
        }
        else if (installment == null)
        {
            dataErrorMessage = "Veuillez choisir une tranche de frais.";
        }
        else if (!dataSource.Any(x => x.id <= 0) && _boardingFeePay != null && _boardingFeePay.comments == comments)
        {
            dataErrorMessage = "Aucun paiement n’a été effectué.";
        }
        if (dataErrorMessage != null)
        {
            Shared.Common.Utility.Helper.MsgBox(dataErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return;
        }

        // Every line in the grid, saved or new, is sent as a DTO along with the enrollment id,
        // installment id and comments. A null result shows nothing and leaves the form as it is.
        Shared.DataAccess.Entity.BoardingFeePay? boardingFeePay = Shared.DataAccess.Manager.DbManager
            .UpdateBoardingFeePay(boardingEnrollment.id, installment.id, comments, dataSource.Select(x => new Shared.Business.DTO.BoardingFeePayDetailDTO(x)).ToList());

        if (boardingFeePay != null)
        {
            Shared.Common.Utility.Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            // The list is reloaded and the form reset before printing, so the print step refetches
            // the payment by the returned id instead of reading form state.
            LoadDgvItems();

            InitForm();

            if (checkAutoPrint.Checked)
            {
                boardingFeePay = Shared.DataAccess.Manager.DbManager.GetBoardingFeePay(boardingFeePay.id);

                if (boardingFeePay != null)
                {
                    Shared.Common.Utility.HelperUtility.OFH.OpenPrintForm<Reporting.Forms.pfBoardingFeePay>(() => new(boardingFeePay));
                }
                else
                {
                    Shared.Common.Utility.Helper.MsgBox("Paiement introuvable, impression impossible.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
    private void btnDetail_Click(object sender, EventArgs e)
    {
        ShowDetail();
    }
    private void ShowDetail()
    {
        // The payment is refetched by id so the form shows stored data. If the fetch returns null,
        // nothing happens. _boardingFeePay is set before OpenBoardingFeePay so the combo handlers
        // fired there skip their new-payment logic.
        if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Shared.DataAccess.Entity.BoardingFeePay boardingFeePay)
        {
            boardingFeePay = Shared.DataAccess.Manager.DbManager.GetBoardingFeePay(boardingFeePay.id);
            if (boardingFeePay == null) return;
            _boardingFeePay = boardingFeePay;
            OpenBoardingFeePay(boardingFeePay);
        }
        else
        {
            Shared.Common.Utility.Helper.MsgBox("Veuillez choisir un paiement de frais.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
    }
    /// <summary>
    /// Expects _boardingFeePay to be set already. Each combo gets a one-item list holding the
    /// stored related entity, so the user cannot pick another one, and with the field set the
    /// cascade handlers raised by these assignments do nothing.
    /// </summary>
    private void OpenBoardingFeePay(Shared.DataAccess.Entity.BoardingFeePay boardingFeePay)
    {
        tabControl.SelectedTab = tpForm;

        tbCode.Text = boardingFeePay.code;

        cbSubscription.DataSource = new List<Shared.DataAccess.Entity.BoardingEnrollment> { boardingFeePay.BoardingEnrollment };

        cbFee.DataSource = new List<Shared.DataAccess.Entity.BoardingFeeGeneralClass> { boardingFeePay.BoardingFeeInstallment.BoardingFeeGeneralClass };

        cbInstallment.DataSource = new List<Shared.DataAccess.Entity.BoardingFeeInstallment> { boardingFeePay.BoardingFeeInstallment };

        cbCurrency.SelectedValue = boardingFeePay.currency;

        cbStatus.SelectedValue = boardingFeePay.Status;

        // The amounts are the stored ones, assigned after the combo lists.
        nudAmountDue.Value = boardingFeePay.amountDue;

        // Setting either amount raises its ValueChanged handler, which recomputes the remaining
        // amount.
        nudAmountPaid.Value = boardingFeePay.amountPaid;

        // Written as dd/MM/yyyy to fit the 00/00/0000 mask. The created and updated dates further
        // down use the culture's short date instead.
        mtbFirstPay.Text = boardingFeePay.firstPayDate.ToString("dd/MM/yyyy");

        mtbLastPay.Text = boardingFeePay.lastPayDate.ToString("dd/MM/yyyy");

        tbComments.Text = boardingFeePay.comments;

        mtbCreatedAt.Text = boardingFeePay.createdAt.ToShortDateString();

        // The combo is disabled, so only its Text is used here, to show the username. It is empty
        // when there is no user.
        cbCreatedBy.Text = boardingFeePay.UserCreatedBy?.username;

        mtbUpdatedAt.Text = boardingFeePay.updatedAt?.ToShortDateString() ?? string.Empty;

        cbUpdatedBy.Text = boardingFeePay.UserUpdatedBy?.username;

        LoadDgvPayDetails();
    }
    /// <summary>
    /// With no opened payment the list is empty. A fresh BindingList is always bound so unsaved
    /// lines can later be added or removed in place. The Détails tab is brought forward only when
    /// lines exist.
    /// </summary>
    private void LoadDgvPayDetails()
    {
        List<Shared.DataAccess.Entity.BoardingFeePayDetail> items = new();

        if (_boardingFeePay != null)
        {
            items = Shared.DataAccess.Manager.DbManager.GetBoardingFeePayDetails(boardingFeePayId: _boardingFeePay.id);
        }

        dgvPayDetails.DataSource = new BindingList<Shared.DataAccess.Entity.BoardingFeePayDetail>(items);

        if (items.Count > 0) tcDetails.SelectedTab = tpPayments;
    }
    private void btnRefresh_Click(object sender, EventArgs e)
    {
        LoadDgvItems();
    }
    private void btnNew1_Click(object sender, EventArgs e)
    {
        AddNewItem();
    }
    private void btnNew2_Click(object sender, EventArgs e)
    {
        AddNewItem();
    }
    /// <summary>
    /// Both Nouveau buttons reset the form and then switch to the Formulaire tab.
    /// </summary>
    private void AddNewItem()
    {
        InitForm();
        tabControl.SelectedTab = tpForm;
    }
    /// <summary>
    /// _boardingFeePay is cleared first because the DataSource assignments below can raise the
    /// combos' SelectedIndexChanged handlers, which only cascade while it is null.
    /// </summary>
    private void InitForm()
    {
        _boardingFeePay = null;

        tbCode.Clear();

        cbSubscription.DataSource = new List<Shared.DataAccess.Entity.BoardingEnrollment> { new Shared.DataAccess.Entity.BoardingEnrollment { IsNull = true } };

        cbFee.DataSource = new List<Shared.DataAccess.Entity.BoardingFeeGeneralClass> { new Shared.DataAccess.Entity.BoardingFeeGeneralClass { IsNull = true } };

        cbInstallment.DataSource = new List<Shared.DataAccess.Entity.BoardingFeeInstallment> { new Shared.DataAccess.Entity.BoardingFeeInstallment { IsNull = true } };

        // The default currency and the Caution status are the starting values of every new
        // payment.
        cbCurrency.SelectedValue = "CDF";

        cbStatus.SelectedValue = Shared.Common.Enumeration.BoardingFeePayStatus.Caution;

        nudAmountDue.Value = 0;

        nudAmountPaid.Value = 0;

        mtbFirstPay.Text = string.Empty;

        mtbLastPay.Text = string.Empty;

        tbComments.Clear();

        mtbCreatedAt.Text = string.Empty;

        cbCreatedBy.Text = string.Empty;

        mtbUpdatedAt.Text = string.Empty;

        cbUpdatedBy.Text = string.Empty;

        // With _boardingFeePay now null, this binds an empty pay detail list.
        LoadDgvPayDetails();

        // Clears focus so that no field shows as selected after the reset.
        ActiveControl = null;

        tcDetails.SelectedTab = tpPayments;

        // The next code is fetched last and only shown read-only. btnValidate_Click does not send
        // it.
        tbCode.Text = Shared.DataAccess.Manager.DbManager.GetNextCode(Shared.Common.Enumeration.DbTableName.BoardingFeePay);
    }
    private void btnInitForm_Click(object sender, EventArgs e)
    {
        InitForm();
    }
    /// <summary>
    /// Deleting a payment is refused: the handler only shows a message.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        Shared.Common.Utility.Helper.MsgBox("Opération invalide.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
    }
    /// <summary>
    /// Ajouter pay detail. If SelectedValue is null, ToString throws, the catch leaves currency
    /// null, and the error message follows.
    /// </summary>
    private void btnOpenClassFee_Click(object sender, EventArgs e)
    {
        string? currency = null;

        try
        {
            currency = cbCurrency.SelectedValue.ToString();
        }
        catch { }

        if (currency == null)
        {
            Shared.Common.Utility.Helper.MsgBox("Devise incorrecte.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return;
        }
        using Wizard.Others.wfBoardingFeePayDetail wf = new(new Shared.DataAccess.Entity.BoardingFeePay { currency = currency });
        wf.Owner = this;
        wf.ShowDialog();
    }
    private void btnLoadData_Click(object sender, EventArgs e)
    {
        LoadDgvItems();
    }

    #region User interfaces functions override
    /// <summary>
    /// Each loader binds a one-item list and selects it. The binding raises the combo's
    /// SelectedIndexChanged, so in new-payment mode the next combo in the cascade is refilled.
    /// </summary>
    public void LoadBoardingEnrollment(Shared.DataAccess.Entity.BoardingEnrollment boardingEnrollment)
    {
        cbSubscription.DataSource = new List<Shared.DataAccess.Entity.BoardingEnrollment> { boardingEnrollment };
        cbSubscription.SelectedItem = boardingEnrollment;
    }
    public void LoadBoardingFeeGeneralClass(Shared.DataAccess.Entity.BoardingFeeGeneralClass bfgc)
    {
        cbFee.DataSource = new List<Shared.DataAccess.Entity.BoardingFeeGeneralClass> { bfgc };
        cbFee.SelectedItem = bfgc;
    }
    public void LoadBoardingFeeInstallment(Shared.DataAccess.Entity.BoardingFeeInstallment installment)
    {
        cbInstallment.DataSource = new List<Shared.DataAccess.Entity.BoardingFeeInstallment> { installment };
        cbInstallment.SelectedItem = installment;
    }
    public void LoadBoardingFeePayDetail(Shared.DataAccess.Entity.BoardingFeePayDetail pBoardingFeePayDetail)
    {
        // A copy, bound afresh below: a line inserted into the bound list makes Mono's grid scroll
        // to a row it does not hold yet (when the grid is too short to show every line), which
        // throws before the dialog closes.
        BindingList<Shared.DataAccess.Entity.BoardingFeePayDetail> items = new((dgvPayDetails.DataSource as BindingList<Shared.DataAccess.Entity.BoardingFeePayDetail>)?.ToList() ?? new());

        // IndexOf compares with Equals. An edited line found at index 2 is replaced there; a line
        // not found goes to index 0, at the top of the grid.
        int index = items.IndexOf(pBoardingFeePayDetail);
        if (index >= 0)
        {
            items[index] = pBoardingFeePayDetail;
        }
        else
        {
            items.Insert(0, pBoardingFeePayDetail);
        }

        dgvPayDetails.DataSource = items;
        dgvPayDetails.Refresh();
    }
    #endregion

    /// <summary>
    /// For a new payment it opens the enrollment chooser with the current selection and this form.
    /// For an opened payment it shows the stored enrollment in a detail view instead.
    /// </summary>
    private void btnChooseBoardingEnrollment_Click(object sender, EventArgs e)
    {
        if (_boardingFeePay == null)
        {
            Shared.DataAccess.Entity.BoardingEnrollment? boardingEnrollment = cbSubscription.SelectedItem as Shared.DataAccess.Entity.BoardingEnrollment;

            Shared.Common.Utility.HelperUtility.OFH.OpenShowForm<Boarding.View.Wizard.Choose.wfChooseBoardingEnrollment>(() => new(Shared.Common.Enumeration.AppUI.BoardingFeePay, this, boardingEnrollment));
        }
        else
        {
            Shared.Common.Utility.HelperUtility.OFH.OpenShowForm<Detail.vfBoardingEnrollment>(() => new(_boardingFeePay.BoardingEnrollment));
        }
    }

    private void btnChooseBoardingFee_Click(object sender, EventArgs e)
    {
        if (_boardingFeePay == null)
        {
            Shared.DataAccess.Entity.BoardingEnrollment? boardingEnrollment = cbSubscription.SelectedItem as Shared.DataAccess.Entity.BoardingEnrollment;
            // The IsNull placeholder is still a BoardingEnrollment, so this branch is reached only
            // when the combo has no selection at all. It then opens the enrollment chooser.
            if (boardingEnrollment == null)
            {
                Shared.Common.Utility.Helper.MsgBox("Veuillez choisir une souscription d'internat.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                btnChooseEnrollment.PerformClick();
                return;
            }
            Shared.DataAccess.Entity.BoardingFeeGeneralClass? boardingFeeGeneralClass = cbFee.SelectedItem as Shared.DataAccess.Entity.BoardingFeeGeneralClass;

            Shared.Common.Utility.HelperUtility.OFH.OpenShowForm<Boarding.View.Wizard.Choose.wfChooseBoardingFeeGeneralClass>(() => new(Shared.Common.Enumeration.AppUI.BoardingFeePay, boardingEnrollment, this, boardingFeeGeneralClass));
        }
        else
        {
            Shared.Common.Utility.HelperUtility.OFH.OpenShowForm<Detail.vfBoardingFeeGeneralClass>(() => new(_boardingFeePay.BoardingFeeInstallment.BoardingFeeGeneralClass));
        }
    }

    /// <summary>
    /// A saved line (id &gt; 0) is refetched by id, and if that returns null nothing happens. An
    /// unsaved line on a new payment gets a stub payment with the current currency. An unsaved line
    /// on an opened payment is passed as it is.
    /// </summary>
    private void btnEditPayDetail_Click(object sender, EventArgs e)
    {
        if (dgvPayDetails.SelectedRows.Count > 0 && dgvPayDetails.SelectedRows[0].DataBoundItem is Shared.DataAccess.Entity.BoardingFeePayDetail pBoardingFeePayDetail)
        {
            if (pBoardingFeePayDetail.id > 0)
            {
                pBoardingFeePayDetail = Shared.DataAccess.Manager.DbManager.GetBoardingFeePayDetail(pBoardingFeePayDetail.id);
                if (pBoardingFeePayDetail == null) return;
            }
            else if (_boardingFeePay == null)
            {
                string? currency = null;

                try
                {
                    currency = cbCurrency.SelectedValue.ToString();
                }
                catch { }

                if (currency == null)
                {
                    Shared.Common.Utility.Helper.MsgBox("Devise incorrecte.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                pBoardingFeePayDetail.BoardingFeePay = new Shared.DataAccess.Entity.BoardingFeePay { currency = currency };
            }

            using Wizard.Others.wfBoardingFeePayDetail wf = new(pBoardingFeePayDetail);
            wf.Owner = this;
            wf.ShowDialog();
        }
    }

    private void btnDetelePayDetail_Click(object sender, EventArgs e)
    {
        // Saved lines (id > 0) cannot be removed here. Only unsaved lines are taken out of the
        // bound list, after a Yes.
        if (dgvPayDetails.SelectedRows.Count > 0 && dgvPayDetails.SelectedRows[0].DataBoundItem is Shared.DataAccess.Entity.BoardingFeePayDetail pBoardingFeePayDetail)
        {
            if (pBoardingFeePayDetail.id > 0)
            {
                Shared.Common.Utility.Helper.MsgBox("Opération invalide.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (Shared.Common.Utility.Helper.MsgBox("Supprimer ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    BindingList<Shared.DataAccess.Entity.BoardingFeePayDetail> items = (dgvPayDetails.DataSource as BindingList<Shared.DataAccess.Entity.BoardingFeePayDetail>)!;
                    items.Remove(pBoardingFeePayDetail);
                    dgvPayDetails.Refresh();
                }
            }
        }
    }

    /// <summary>
    /// Only for a new payment: loads the chosen fee's installments behind a placeholder and
    /// switches the currency to the fee's currency. A failed currency assignment is swallowed,
    /// which leaves the previous currency in place.
    /// </summary>
    private void cbFee_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (_boardingFeePay == null)
        {
            if (cbFee.SelectedItem is Shared.DataAccess.Entity.BoardingFeeGeneralClass boardingFeeGeneralClass)
            {
                List<Shared.DataAccess.Entity.BoardingFeeInstallment> installments = Shared.DataAccess.Manager.DbManager
                    .GetBoardingFeeInstallments(boardingFeeGeneralClassId: boardingFeeGeneralClass.id);

                installments.Insert(0, new Shared.DataAccess.Entity.BoardingFeeInstallment { IsNull = true });

                cbInstallment.DataSource = installments;

                try
                {
                    cbCurrency.SelectedValue = boardingFeeGeneralClass.currency;
                }
                catch { }
            }
        }
    }

    /// <summary>
    /// Remaining = due − paid. For example, due 50 000 and paid 20 000 gives 30 000. Both amount
    /// handlers recompute it, so it follows whichever value changed.
    /// </summary>
    private void nudAmountDue_ValueChanged(object sender, EventArgs e)
    {
        nudAmountRemaining.Value = nudAmountDue.Value - nudAmountPaid.Value;
    }

    private void nudAmountPaid_ValueChanged(object sender, EventArgs e)
    {
        nudAmountRemaining.Value = nudAmountDue.Value - nudAmountPaid.Value;
    }

    /// <summary>
    /// Only for a new payment: lists the fees for the enrollment's school year and general class,
    /// restricted to the current school year, with a placeholder first.
    /// </summary>
    private void cbSubscription_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (_boardingFeePay == null)
        {
            if (cbSubscription.SelectedItem is Shared.DataAccess.Entity.BoardingEnrollment boardingEnrollment)
            {
                List<Shared.DataAccess.Entity.BoardingFeeGeneralClass> boardingFeeGeneralClasses = Shared.DataAccess.Manager.DbManager
                    .GetBoardingFeeGeneralClasses(schoolYearId: boardingEnrollment.Enrollment.schoolYearId,
                                                            classId: boardingEnrollment.Enrollment.SchoolClass.generalClassId,
                                                            isCurrentSchoolYear: true);
                boardingFeeGeneralClasses.Insert(0, new Shared.DataAccess.Entity.BoardingFeeGeneralClass { IsNull = true });

                cbFee.DataSource = boardingFeeGeneralClasses;
            }
        }
    }

    /// <summary>
    /// Prints only when a payment is open; a new, unsaved form does nothing.
    /// </summary>
    private void btnPrintItem_Click(object sender, EventArgs e)
    {
        if (_boardingFeePay == null) return;

        Shared.Common.Utility.HelperUtility.OFH.OpenPrintForm<Reporting.Forms.pfBoardingFeePay>(() => new(_boardingFeePay));
    }

    /// <summary>
    /// Mirrors btnChooseBoardingFee_Click one step down: it needs a fee first, otherwise it opens
    /// the fee chooser. An opened payment shows its stored installment instead.
    /// </summary>
    private void btnChooseInstallment_Click(object sender, EventArgs e)
    {
        if (_boardingFeePay == null)
        {
            Shared.DataAccess.Entity.BoardingFeeGeneralClass? bfgc = cbFee.SelectedItem as Shared.DataAccess.Entity.BoardingFeeGeneralClass;
            if (bfgc == null)
            {
                Shared.Common.Utility.Helper.MsgBox("Veuillez choisir un frais.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                btnChooseBoardingFee.PerformClick();
                return;
            }
            Shared.DataAccess.Entity.BoardingFeeInstallment? selectedItem = cbInstallment.SelectedItem as Shared.DataAccess.Entity.BoardingFeeInstallment;
            
            Shared.Common.Utility.HelperUtility.OFH.OpenShowForm<Boarding.View.Wizard.Choose.wfChooseBoardingFeeInstallment>(() => new(Shared.Common.Enumeration.AppUI.BoardingFeePay, this, bfgc, selectedItem));
        }
        else
        {
            Shared.Common.Utility.HelperUtility.OFH.OpenShowForm<Boarding.View.Wizard.wfBoardingFeeInstallment>(() => new(_boardingFeePay.BoardingFeeInstallment));
        }
    }

    private void cbInstallment_SelectedIndexChanged(object sender, EventArgs e)
    {
        Shared.DataAccess.Entity.BoardingEnrollment? boardingEnrollment = cbSubscription.SelectedItem as Shared.DataAccess.Entity.BoardingEnrollment;
        Shared.DataAccess.Entity.BoardingFeeGeneralClass? bfgc = cbFee.SelectedItem as Shared.DataAccess.Entity.BoardingFeeGeneralClass;
        Shared.DataAccess.Entity.BoardingFeeInstallment? boardingFeeInstallment = cbInstallment.SelectedItem as Shared.DataAccess.Entity.BoardingFeeInstallment;

        // Runs only for a new payment: an open one keeps its stored amounts, and opening it again
        // from here (OpenBoardingFeePay refills this combo) would never end.
        if (_boardingFeePay != null) return;
        // When all three are chosen, the first stored payment for this enrollment, fee and
        // installment is opened, so the same installment is not entered twice. Otherwise the
        // amount due is set to the installment amount: for 150 000, due is 150 000, paid is 0 and
        // remaining is 150 000.
        if (boardingEnrollment != null && bfgc != null && boardingFeeInstallment != null)
        {
            Shared.DataAccess.Entity.BoardingFeePay? boardingFeePay = Shared.DataAccess.Manager.DbManager.
                GetBoardingFeePays(boardingEnrollmentId: boardingEnrollment.id,
                                    boardingFeeGeneralClassId: bfgc.id,
                                    boardingFeeInstallmentId: boardingFeeInstallment.id).FirstOrDefault();

            if (boardingFeePay != null)
            {
                _boardingFeePay = boardingFeePay;
                OpenBoardingFeePay(boardingFeePay);
            }
            else
            {
                nudAmountDue.Value = boardingFeeInstallment.amount;

                nudAmountPaid.Value = 0;
            }            
        }
        else
        {
            // If any of the three combos holds no entity, both amounts go back to zero, and so
            // does the remaining amount.
            nudAmountDue.Value = 0;
            nudAmountPaid.Value = 0;
        }
    }
}
