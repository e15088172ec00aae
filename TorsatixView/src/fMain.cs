/*
 * Runs the main MDI window that hosts every module screen and routes menu clicks to them. The
 * constructor stores the window in Session.MainForm so code elsewhere can reach it, and sets up a
 * one-shot timer that clears the status-bar error text. Load defers its work through BeginInvoke:
 * it shows the user name, opens the menu screen, then checks the current school year and exchange
 * rate. OpenForm<T> keeps one child per type and records each child's window state in _formStates,
 * which fMain_MdiChildActivate reapplies when a child is activated. Most public Open* methods and
 * click handlers only forward a form type or factory to HelperUtility.OFH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ob.ExpenseMS.View.UC;
using System.Windows.Forms;
using Solrerex.HumanResource.View.UC;
using Solrerex.Library.View.UC;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View;

public partial class fMain : Form, IMyFormHandler {
    /// <summary>
    /// Last known WindowState of each MDI child, keyed by form instance. OpenForm writes it when
    /// focus leaves a child and reads it when that child comes back. fMain_MdiChildActivate also
    /// reads it.
    /// </summary>
    Dictionary<Form, FormWindowState> _formStates;
    /// <summary>
    /// One-shot timer that empties tsslError some time after ShowErrorMessage sets it; see the Tick
    /// handler below.
    /// </summary>
    private System.Windows.Forms.Timer _errorClearTimer;
    public fMain() {
        // Must run first, because tsslError, lConnectedUser and the menus are created inside it
        // and are null until then.
        this.InitializeComponent();

        // Filled only by OpenForm, so it is empty until a form opened that way loses focus.
        _formStates = new();

        // Published before Load so other screens can call back into this window, for example
        // ShowErrorMessage or the Open* methods, as soon as they exist.
        Shared.Common.Session.MainForm = this;

        // Replaces the designer placeholders "Error" and "User" so nothing misleading shows before
        // Load fills in the real user name.
        tsslError.Text = string.Empty;
        lConnectedUser.Text = "-";

        // Interval is in milliseconds, so 5000 means the error text stays about 5 seconds. A
        // Windows Forms timer ticks on the UI thread, so the handler can touch tsslError directly.
        _errorClearTimer = new System.Windows.Forms.Timer { Interval = 5000 };
        // Stopping inside Tick makes the timer fire once per Start. Without the Stop it would keep
        // clearing the label every 5 seconds.
        _errorClearTimer.Tick += (s, e) => {
            tsslError.Text = string.Empty;
            _errorClearTimer.Stop();
        };
    }

    #region [Application Events]

    /// <summary>
    /// Needs Session.ConnectedUser to be set before this form loads; if it is null, reading
    /// username throws.
    /// </summary>
    private void fMain_Load(object sender, EventArgs e) {
        // BeginInvoke posts the work to the message queue, so it runs after Load returns and the
        // main window is on screen. The message boxes below then appear over a visible window
        // instead of before it.
        this.BeginInvoke(() => {
            lConnectedUser.Text = Shared.Common.Session.ConnectedUser.username;

            // Opens the menu first, so the school-year warning and the exchange-rate question come
            // up on top of it. The school-year warning is shown before the exchange-rate question.
            OpenMenu();
            CurrentSchoolYearSetted();
            ExchangeRateSetted();
        });
    }

    /// <summary>
    /// Checks whether a current exchange rate exists for the currency code "CDF". If none exists,
    /// it asks the user whether to enter one now; answering No leaves the system without a current
    /// rate until it is set elsewhere.
    /// </summary>
    private void ExchangeRateSetted() {
        if(!DbManager.HasCurrentExchangeRate(@"CDF")) {
            if(Helper.MsgBox("Il n'existe aucun taux de change courant USD-CDF, voulez-vous spécifiez le taux d'échange ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // Opens the add-rate dialog through OFH and hands the result to the callback. The
                // success message depends only on the callback receiving a non-null ExchangeRate.
                HelperUtility.OFH.ShowDialogAndGetResult<ExchangeRate>(new Wizard.InputDialogs.idAddExchangeRate() { StartPosition = FormStartPosition.CenterParent }, exchangeRate => {
                    if(exchangeRate != null) {
                        Helper.MsgBox("Configuration de taux de change effectuée avec succès !");
                    }
                });
            }
        }
    }

    /// <summary>
    /// Only warns; startup goes on even when no current school year is set.
    /// </summary>
    private void CurrentSchoolYearSetted() {
        if(!DbManager.HasCurrentSchoolYear()) {
            Helper.MsgBox("Aucune année scolaire n'est définie comme courante. Veuillez configurer l'année scolaire courante pour que le système soit fonctionnel !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    #endregion [Application Events]

    #region [Common Methodes]

    /// <summary>
    /// Keeps at most one child per type T: an existing instance is reactivated rather than
    /// duplicated. OfType&lt;T&gt; also matches subclasses of T, so a derived form already open
    /// counts as T.
    /// </summary>
    public void OpenForm<T>() where T : Form {
        var frm = this.MdiChildren.OfType<T>().FirstOrDefault();

        // Saves the state of the child that is about to lose focus, so switching back later can
        // restore it (for example, Maximized).
        if(this.ActiveMdiChild != null) {
            _formStates[this.ActiveMdiChild] = this.ActiveMdiChild.WindowState;
        }

        // Reuse path: an instance of T already exists among the MDI children.
        if(frm != null) {
            this.ActivateMdiChild(frm);

            // Restores the saved state unless the child is currently minimized. If it is minimized
            // or has no saved entry, it is forced to Normal. Example: A was Maximized when B
            // opened, so _formStates[A] = Maximized; calling OpenForm<A> later maximizes A again.
            if(_formStates.ContainsKey(frm) && frm.WindowState != FormWindowState.Minimized) {
                frm.WindowState = _formStates[frm];
            } else {
                frm.WindowState = FormWindowState.Normal;
            }

            // Brings the reused child above its siblings in the MDI client area after activation.
            frm.BringToFront();
        } else {
            // Needs T to have a public parameterless constructor. Without one, Activator throws
            // MissingMethodException at run time, not at compile time.
            frm = Activator.CreateInstance<T>();

            // MdiParent is set, so this form opens as an MDI child inside this container and is
            // found again by the MdiChildren lookup above.
            frm.MdiParent = this;
            // Shows the child in the taskbar but without its own icon in the caption.
            frm.ShowInTaskbar = true;
            frm.ShowIcon = false;

            // fAbout keeps its designer size. Every other new child is made 50 px narrower and 80
            // px shorter than the client area; with the designer size 838×450 that gives 788×370.
            // The empty catch discards any exception from setting the size, and the form opens at
            // its default size.
            if(!(frm is fAbout)) {
                try {
                    frm.Width = this.ClientSize.Width - 50;
                    frm.Height = this.ClientSize.Height - 80;
                } catch {
                }
            }
            // CenterScreen asks for the new child to be centred when it is first shown.
            frm.StartPosition = FormStartPosition.CenterScreen;

            // Show is non-modal, so OpenForm returns at once and the child lives inside this
            // container until closed.
            frm.Show();
        }
    }

    /// <summary>
    /// Writes the message to the red italic status label; an empty or null message simply blanks
    /// it.
    /// </summary>
    public void ShowErrorMessage(string message) {
        tsslError.Text = message;

        // Stop then Start restarts the countdown, so every new message gets the full 5 seconds.
        // Example: a message at t=0 and another at t=3 means the label clears at t=8, not t=5. The
        // catch discards any exception from the timer calls.
        try {
            _errorClearTimer.Stop();
            _errorClearTimer.Start();
        } catch { }
    }

    /// <summary>
    /// Shows the exception in a modal wizard centred on screen. ShowDialog blocks the caller until
    /// the user closes it.
    /// </summary>
    public void NotManagedException(Exception ex) {
        var wf = new Wizard.Errors.wfNotManagedException(ex) { StartPosition = FormStartPosition.CenterScreen };
        wf.ShowDialog();
    }

    /// <summary>
    /// The chooser dialogs are passed to OFH.OpenShowForm as factory lambdas, so the dialog is only
    /// built when that call runs the lambda. The trailing filters (school year, class, guardian)
    /// default to null.
    /// </summary>
    public void OpenChooseEnrollment(AppUI appUI, Form formCaller, Enrollment enrollment, SchoolYear? schoolYear = null, GeneralClass? generalClass = null, Guardian? guardian = null) {
        HelperUtility.OFH.OpenShowForm(() => new Wizard.ChooseDialogs.wfChooseEnrollment(appUI, formCaller, enrollment, schoolYear, generalClass, guardian));
    }

    /// <summary>
    /// Same pattern as the enrollment chooser; the student filter is optional.
    /// </summary>
    public void OpenChooseGuardian(AppUI appUI, Form formCaller, Guardian guardian, Student? student = null) {
        HelperUtility.OFH.OpenShowForm(() => new Wizard.ChooseDialogs.wfChooseGuardian(appUI, formCaller, guardian, student));
    }

    /// <summary>
    /// Opens the user chooser with the calling form and the current user value.
    /// </summary>
    public void OpenChooseUser(AppUI appUI, Form formCaller, User user) {
        HelperUtility.OFH.OpenShowForm(() => new Wizard.ChooseDialogs.wfChooseUser(appUI, formCaller, user));
    }

    /// <summary>
    /// Student chooser, optionally narrowed by school year and guardian.
    /// </summary>
    public void OpenChooseStudent(AppUI appUI, Form formCaller, Student student, SchoolYear? schoolYear = null, Guardian? guardian = null) {
        HelperUtility.OFH.OpenShowForm(() => new Wizard.ChooseDialogs.wfChooseStudent(appUI, formCaller, student, schoolYear, guardian));
    }

    /// <summary>
    /// Detail and update views take the entity to show; creation is again deferred through a
    /// factory lambda.
    /// </summary>
    public void OpenEnrollmentDetail(Enrollment enrollment) {
        HelperUtility.OFH.OpenShowForm(() => new Solrerex.StudentEnrollment.View.Detail.vfEnrollment(enrollment));
    }

    public void OpenSchoolClassDetail(SchoolClass schoolClass) {
        HelperUtility.OFH.OpenShowForm(() => new Detail.vfSchoolClass(schoolClass));
    }

    public void OpenLessonDetail(Lesson lesson) {
        HelperUtility.OFH.OpenShowForm(() => new Solrerex.CourseMonitoring.View.UC.fLesson(lesson));
    }

    /// <summary>
    /// The extra true argument is passed to the update form's constructor; its meaning is set by
    /// ufTeachingCourse.
    /// </summary>
    public void OpenTeachingCourseDetail(TeachingCourse teachingCourse) {
        HelperUtility.OFH.OpenShowForm(() => new Solrerex.CourseMonitoring.View.Update.ufTeachingCourse(teachingCourse, true));
    }

    public void OpenTeachingScheduleDetail(TeachingSchedule teachingSchedule) {
        HelperUtility.OFH.OpenShowForm(() => new Solrerex.CourseMonitoring.View.Detail.vfTeachingSchedule(teachingSchedule));
    }

    #endregion [Common Methodes]

    #region [II. UC - Boarding]

    /// <summary>
    /// Boarding openers. Each one passes only a form type to OFH.OpenUCForm, and the menu handlers
    /// further down call these methods.
    /// </summary>
    public void OpenBoardingStat() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.Other.fBoardingStat>();
    }

    public void OpenBoardingBuilding() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingBuilding>();
    }

    public void OpenBoardingDormitory() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fDormitory>();
    }

    public void OpenBoardingDormitoryRoom() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fDormitoryRoom>();
    }

    public void OpenBoardingBed() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingBed>();
    }

    public void OpenBoardingFee() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingFee>();
    }

    public void OpenBoardingFeeClass() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingFeeGeneralClass>();
    }

    public void OpenBoardingPayment() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingFeePay>();
    }

    public void OpenBoardingEnrollment() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingEnrollment>();
    }

    public void OpenBoardingAffectation() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingAffectation>();
    }

    #endregion [II. UC - Boarding]

    #region [III. UC - Library]

    /// <summary>
    /// Library openers, called from the Library menu handlers below.
    /// </summary>
    public void OpenLibraryBook() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Library.View.UC.fBook>();
    }

    public void OpenLibraryBorrow() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Library.View.UC.fBookIssue>();
    }

    public void OpenLibraryStat() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Library.View.Other.fLibraryStat>();
    }

    #endregion [III. UC - Library]

    #region [IV. UC - SchoolFeesPerception]

    /// <summary>
    /// School-fee openers. The fee-payment statistics screen is also reachable from the Perception
    /// frais "Statistiques" menu item.
    /// </summary>
    public void OpenFeeAssociation() {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeeAssociation>();
    }

    public void OpenFeePayment() {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeePayment>();
    }

    public void OpenFeeDerogation() {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeePaymentDerogation>();
    }

    public void OpenSchoolFeesPerceptionStat() {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.Wizard.Dashboard.fFeePaymentStatDashboard>();
    }

    /// <summary>
    /// Opens the detail view of one payment record; the form is built from the record passed in.
    /// </summary>
    public void OpenFeePaymentRecord(FeePaymentRecord feePaymentRecord) {
        HelperUtility.OFH.OpenShowForm(() => new Solrerex.SchoolFeesPerception.View.Detail.vfFeePaymentRecord(feePaymentRecord));
    }

    #endregion [IV. UC - SchoolFeesPerception]

    #region [Detail]

    /// <summary>
    /// Opens the user detail view for any user; profilToolStripMenuItem_Click uses the same form
    /// for the connected user.
    /// </summary>
    public void OpenUser(User user) {
        HelperUtility.OFH.OpenShowForm(() => new Detail.vfUser(user));
    }
    #endregion [Detail]

    #region [V. UC - Transport]

    /// <summary>
    /// Transport detail forms. ufDriverVehicle receives true as its second constructor argument,
    /// like ufTeachingCourse.
    /// </summary>
    public void OpenVehicleDetail(Vehicle vehicle) {
        HelperUtility.OFH.OpenShowForm(() => new Solrerex.Transport.View.Detail.vfVehicle(vehicle));
    }

    public void OpenDriverVehicleDetail(DriverVehicle driverVehicle) {
        HelperUtility.OFH.OpenShowForm(() => new Solrerex.Transport.View.Update.ufDriverVehicle(driverVehicle, true));
    }

    #endregion [V. UC - Transport]

    #region [UI Events]

    /// <summary>
    /// Runs on every child activation, including those not started through OpenForm. It reapplies
    /// the saved state unless the child is minimized, mirroring the check in OpenForm so a child
    /// reactivated by clicking it gets its remembered size back.
    /// </summary>
    private void fMain_MdiChildActivate(object sender, EventArgs e) {
        if(this.ActiveMdiChild != null) {
            var currentForm = this.ActiveMdiChild;

            if(_formStates.ContainsKey(currentForm) && currentForm.WindowState != FormWindowState.Minimized) {
                currentForm.WindowState = _formStates[currentForm];
            }
        }
    }
    #endregion [UI Events]

    #region [Menubar Events]

    private void parentToolStripMenuItem_Click(object sender, EventArgs e) {

    }

    private void sectionToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fSection>();
    }

    private void optionToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fOption>();
    }

    private void cycleToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fCycle>();
    }

    private void classeToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fClass>();
    }

    private void applicationToolStripMenuItem_Click(object sender, EventArgs e) {
        // Opens the organisation wizard only if the connected user holds the
        // Entreprise_Configuration custom permission; otherwise it shows an error box. The using
        // block disposes the modal dialog once it closes.
        if(DbManager.CheckCustomPermission(CustomPermissionName.Entreprise_Configuration)) {
            using(var wf = new Wizard.Configuration.wfOrganisation()) { wf.ShowDialog(); }
        } else { Helper.MsgBox("Vous n'avez pas les autorisations nécessaires pour effectuer cette action !", MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    private void paramètresToolStripMenuItem_Click(object sender, EventArgs e) {
        // Opens the general settings wizard as a dialog owned by this window. The second argument
        // is an empty action, so no follow-up work is supplied for after the dialog.
        HelperUtility.OFH.OpenShowDialogForm(this, () => { }, () => new Wizard.Configuration.wfConfiguration());
    }

    private void utilisateurToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fUser>();
    }

    /// <summary>
    /// Wired to the "Tuteur" menu item.
    /// </summary>
    private void parentToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fGuardian>();
    }

    private void fraisDinscriptionToolStripMenuItem_Click(object sender, EventArgs e) {
    }

    private void inscriptionToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.StudentEnrollment.View.UC.fEnrollment>();
    }

    private void occupationClasseToolStripMenuItem_Click(object sender, EventArgs e) {
        // Places-per-class configuration, opened like any other child through OpenUCForm.
        HelperUtility.OFH.OpenUCForm<Wizard.Configuration.wfOCC>();
    }

    /// <summary>
    /// Wired to "Affectation tuteur".
    /// </summary>
    private void parentéToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fGuardianAssignment>();
    }

    private void catégorieFraisToolStripMenuItem_Click(object sender, EventArgs e) {
    }

    private void fraisToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFee>();
    }

    private void elèveToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fStudent>();
    }

    private void abandonToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.StudentEnrollment.View.UC.fStudentAbandonment>();
    }

    private void fraisDeClasseToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeeAssociation>();
    }

    private void compteBancaireToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fBankAccount>();
    }

    private void registreDePrésencesToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fStudentAttendanceBook>();
    }

    private void paiementToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeePayment>();
    }

    private void elèveToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.StudentEnrollment.View.Wizard.Stat.wfEnrollmentStat1>();
    }

    private void paiementToolStripMenuItem2_Click(object sender, EventArgs e) {

    }

    private void livreToolStripMenuItem_Click(object sender, EventArgs e) {

    }

    private void employéToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.HumanResource.View.UC.fEmployee>();
    }

    private void typeEmployéToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fEmployeeType>();
    }

    private void payrollToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.HumanResource.View.UC.fPayPeriod>();
    }

    private void véhiculeToolStripMenuItem_Click(object sender, EventArgs e) {

    }

    private void ligneDeBusToolStripMenuItem_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Forwards to the public opener defined in the Transport region.
    /// </summary>
    private void souscriptionsToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenBusSubscription();
    }
    #endregion [Menubar Events]

    #region [I. UC - DISCIPLINE]

    /// <summary>
    /// Discipline screens from the PellaLor namespace.
    /// </summary>
    private void catégorietypeInfractionToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fOffenseCategoryType>();
    }

    private void infractionsanctionToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fOffense>();
    }

    private void pointagePrésencesToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fPresenceStudentPointing>();
    }

    #endregion [I. UC - DISCIPLINE]

    #region [II. UC - COURSE MONITORING]

    /// <summary>
    /// Course-monitoring list screens, each opened through OpenUCForm.
    /// </summary>
    private void leçonToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fLesson>();
    }

    private void enseignementToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fTeachingCourse>();
    }

    private void coursToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fCourse>();
    }

    private void catégorieCoursToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fCourseCategory>();
    }

    private void suiviDeCoursToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fFollowCourse>();
    }

    #endregion [II. UC - COURSE MONITORING]

    #region [II. UC - EXPENSE RECORDS]

    /// <summary>
    /// Wired to the menu item labelled "Taux de change": it opens the exchange-rate screen, while
    /// tauxDeChangeToolStripMenuItem, labelled "Devise", opens the currency screen. The field names
    /// and the labels run crosswise.
    /// </summary>
    private void deviseToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Wizard.fExchangeRate>();
    }

    private void joursFériésToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fPublicHoliday>();
    }

    /// <summary>
    /// Classroom list under "Gestion des classes".
    /// </summary>
    private void salleDeClasseToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fClassroom>();
    }

    private void catégorieDépenseToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<ob.ExpenseMS.View.UC.fExpenseCategory>();
    }

    /// <summary>
    /// Forwards to OpenExpense, which opens the fExpense screen.
    /// </summary>
    private void dépensesToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenExpense();
    }

    private void départementToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fDepartment>();
    }
    #endregion [II. UC - EXPENSE RECORDS]

    #region [Menubar Events]

    private void evénementScolaireToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fSchoolEvent>();
    }

    /// <summary>
    /// Role permissions screen under Configuration &gt; Permissions.
    /// </summary>
    private void rôleUtilisateurToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Wizard.UserForms.wfRolePermission>();
    }

    /// <summary>
    /// Boarding accommodation handlers forward to the public boarding openers above.
    /// </summary>
    private void dortoirToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenBoardingDormitory();
    }

    private void chambreToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenBoardingDormitoryRoom();
    }

    private void bâtimentToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenBoardingBuilding();
    }

    private void litToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenBoardingBed();
    }

    /// <summary>
    /// Wired to fraisSouscriptionToolStripMenuItem, whose label is "Frais" under Internat &gt;
    /// Finance.
    /// </summary>
    private void boardingFeeToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenBoardingFee();
    }

    private void fraisClasseToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenBoardingFeeClass();
    }

    /// <summary>
    /// "Perception frais" under Internat &gt; Finance opens the boarding fee payment screen.
    /// </summary>
    private void paiementToolStripMenuItem3_Click(object sender, EventArgs e) {
        OpenBoardingPayment();
    }

    /// <summary>
    /// Dormitory-to-class configuration under Internat &gt; Configuration.
    /// </summary>
    private void dortoirClasseToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.Wizard.wfDormitoryGeneralClassConfig>();
    }

    private void souscriptionToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenBoardingEnrollment();
    }

    private void affectationToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenBoardingAffectation();
    }

    /// <summary>
    /// Internat "Menu" item: opens the boarding dashboard.
    /// </summary>
    private void tableauDeBordToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.Other.fBoardingDashboard>();
    }

    private void statistiquesToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenBoardingStat();
    }

    private void donnéesDeBaseToolStripMenuItem3_Click(object sender, EventArgs e) {

    }

    private void rapportSTatistiquesToolStripMenuItem_Click(object sender, EventArgs e) {

    }
    #endregion [Menubar Events]

    #region [Menubar Events] Transport

    private void tableauDeBordToolStripMenuItem1_Click(object sender, EventArgs e) {

    }

    private void aProposToolStripMenuItem1_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Transport base-data handlers forward to the public transport openers below.
    /// </summary>
    private void ligneDeBusToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenBusLine();
    }

    private void véhiculeToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenVehicle();
    }

    private void pointDarrêtToolStripMenuItem_Click_1(object sender, EventArgs e) {
        OpenBusStop();
    }

    /// <summary>
    /// Wired to "Période frais".
    /// </summary>
    private void fraisToolStripMenuItem4_Click(object sender, EventArgs e) {
        OpenBusSubscriptionFeePeriod();
    }

    /// <summary>
    /// Wired to "Frais - Ligne de bus".
    /// </summary>
    private void fraisClasseToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenBusLineFee();
    }

    /// <summary>
    /// Public transport openers, used by the menu handlers around them and callable through the
    /// main-form reference.
    /// </summary>
    public void OpenBusSubscription() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.UC.fBusSubscription>();
    }

    public void OpenBusLine() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.UC.fBusLine>();
    }

    public void OpenVehicle() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.UC.fVehicle>();
    }

    public void OpenBusStop() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.UC.fBusStop>();
    }

    public void OpenReportStatTransport() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.Other.fTransportStat>();
    }

    public void OpenBusSubscriptionFeePeriod() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.UC.fBusSubscriptionFeePeriod>();
    }

    public void OpenBusLineFee() {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.UC.fBusSubscriptionFeeBusLine>();
    }

    private void rapportStatistiquesToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenReportStatTransport();
    }

    /// <summary>
    /// Transport "Menu" item: opens the transport dashboard.
    /// </summary>
    private void tableauDeBordToolStripMenuItem2_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.Other.fTransportDashboard>();
    }
    #endregion [Menubar Events] Transport


    #region [Menubar Events] Ressources Humaines
    /// <summary>
    /// HR "Menu" item: opens the HR dashboard.
    /// </summary>
    private void tableauDeBordToolStripMenuItem4_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.HumanResource.View.Other.fHRDashboard>();
    }

    private void employéToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenEmployee();
    }

    private void typeEmployéToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenEmployeeType();
    }

    private void posteDeTravailToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenJobPosition();
    }

    private void départementToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenDepartment();
    }

    private void présenceToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenEmployeeAttendanceLog();
    }

    private void horaireDeTravailToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenWorkSchedule();
    }

    private void congéToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenLeave();
    }

    private void joursFériésToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenPublicHolidays();
    }

    private void payrollToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenPayroll();
    }

    private void rapportStatistiquesToolStripMenuItem3_Click(object sender, EventArgs e) {
        OpenReportStatHR();
    }

    /// <summary>
    /// fEmployee resolves through the Solrerex.HumanResource.View.UC using directive.
    /// </summary>
    public void OpenEmployee() {
        HelperUtility.OFH.OpenUCForm<fEmployee>();
    }

    public void OpenEmployeeType() {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fEmployeeType>();
    }

    public void OpenJobPosition() {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fJobPosition>();
    }

    public void OpenDepartment() {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fDepartment>();
    }

    public void OpenEmployeeAttendanceLog() {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fEmployeeAttendanceLog>();
    }

    public void OpenWorkSchedule() {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fEmployeeWorkSchedule>();
    }

    /// <summary>
    /// Shared by the Congé menu item and congéToolStripMenuItem2_Click.
    /// </summary>
    public void OpenLeave() {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fLeave>();
    }

    public void OpenPublicHolidays() {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fPublicHoliday>();
    }

    /// <summary>
    /// Opens the pay-period screen; it is wired to the "Période de paie" item.
    /// </summary>
    public void OpenPayroll() {
        HelperUtility.OFH.OpenUCForm<Solrerex.HumanResource.View.UC.fPayPeriod>();
    }

    public void OpenReportStatHR() {
        HelperUtility.OFH.OpenUCForm<Solrerex.HumanResource.View.Other.fHRStat>();
    }
    #endregion [Menubar Events] Ressources Humaines

    #region [Menubar Events] Library

    private void rapportStatistiquesToolStripMenuItem2_Click(object sender, EventArgs e) {
        OpenLibraryStat();
    }

    private void empruntToolStripMenuItem_Click_1(object sender, EventArgs e) {
        OpenLibraryBorrow();
    }

    private void livreToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenLibraryBook();
    }

    private void tableauDeBordToolStripMenuItem3_Click(object sender, EventArgs e) {
        // fLibraryDashboard resolves through the Solrerex.Library.View.UC using directive.
        HelperUtility.OFH.OpenUCForm<fLibraryDashboard>();
    }
    #endregion [Menubar Events] Library

    #region [Menubar Events] School Fees Perception

    /// <summary>
    /// Fee base data under Perception frais &gt; Données de base.
    /// </summary>
    private void typeFraisToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeeType>();
    }

    private void fraisToolStripMenuItem2_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFee>();
    }

    /// <summary>
    /// Wired to "Frais - Classe"; it opens the same fee-association screen as OpenFeeAssociation.
    /// </summary>
    private void fraisToolStripMenuItem5_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeeAssociation>();
    }

    /// <summary>
    /// Forwards to OpenEnrollment, which opens the fEnrollment screen.
    /// </summary>
    private void inscriptionToolStripMenuItem3_Click(object sender, EventArgs e) {
        OpenEnrollment();
    }

    private void ecoleToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fSchool>();
    }

    private void paiementFraisToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeePayment>();
    }

    private void abandonToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenStudentAbandonment();
    }

    /// <summary>
    /// HR "Rapports et statistiques" item: opens the HR statistics screen.
    /// </summary>
    private void rapportsEtStatistiquesToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenReportStatHR();
    }

    private void rapportsEtStatistiquesToolStripMenuItem1_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Inscription "Menu" item: opens the enrollment dashboard.
    /// </summary>
    private void tableauDeBordToolStripMenuItem1_Click_1(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.StudentEnrollment.View.UC.fStudentEnrollmentDashboard>();
    }

    /// <summary>
    /// Enrollment and course-monitoring openers; the statistics handlers just below call the two
    /// Stat methods.
    /// </summary>
    public void OpenEnrollment() {
        HelperUtility.OFH.OpenUCForm<Solrerex.StudentEnrollment.View.UC.fEnrollment>();
    }

    public void OpenStudentAbandonment() {
        HelperUtility.OFH.OpenUCForm<Solrerex.StudentEnrollment.View.UC.fStudentAbandonment>();
    }

    public void OpenEnrollmentStat1() {
        HelperUtility.OFH.OpenUCForm<Solrerex.StudentEnrollment.View.Wizard.Stat.wfEnrollmentStat1>();
    }

    public void OpenEnrollmentStat2() {
        HelperUtility.OFH.OpenUCForm<Solrerex.StudentEnrollment.View.Wizard.Stat.wfEnrollmentStat2>();
    }

    public void OpenLesson() {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fLesson>();
    }

    public void OpenTeachingCourse() {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fTeachingCourse>();
    }

    public void OpenTeachingSchedule() {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fTeachingSchedule>();
    }

    public void OpenFollowCourse() {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fFollowCourse>();
    }

    public void OpenSchoolAwards() {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.Wizard.wfSchoolAwards>();
    }

    /// <summary>
    /// "Répartition élèves" maps to the first enrollment statistics wizard.
    /// </summary>
    private void statistiques1ToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenEnrollmentStat1();
    }

    /// <summary>
    /// "Stat. périodique" maps to the second enrollment statistics wizard.
    /// </summary>
    private void statistiques2ToolStripMenuItem_Click(object sender, EventArgs e) {
        OpenEnrollmentStat2();
    }
    #endregion [Menubar Events] School Fees Perception

    /// <summary>
    /// Advanced school-year settings under Configuration &gt; Paramétrage avancé.
    /// </summary>
    private void subdivisionAnnéeScolaireToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Configuration.fSchoolYearSubdivision>();
    }

    private void périodeÉvaluationScolaireToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Configuration.fSchoolYearEvaluationPeriod>();
    }

    private void classePériodeÉvaluationToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Configuration.fGeneralClassEvaluationPeriod>();
    }

    /// <summary>
    /// Classroom chooser, built lazily through a factory lambda like the other choosers.
    /// </summary>
    public void OpenChooseClassroom(AppUI appUI, Form formCaller, Classroom classroom) {
        HelperUtility.OFH.OpenShowForm(() => new Wizard.ChooseDialogs.wfChooseClassroom(appUI, formCaller, classroom));
    }

    /// <summary>
    /// Wired to "Période d'horaire de cours".
    /// </summary>
    private void périodeHToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Configuration.fCourseSchedulePeriod>();
    }

    private void listingToolStripMenuItem_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// "Horaire de cours" opens the teaching schedule screen.
    /// </summary>
    private void horaireDeCoursToolStripMenuItem_Click_1(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fTeachingSchedule>();
    }

    private void palmarèsScolaireToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.Wizard.wfSchoolAwards>();
    }

    private void périodeDeCoursToolStripMenuItem1_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Course-monitoring "Menu" item: opens that module's dashboard.
    /// </summary>
    private void tsmiCourseMonitoringDashboard_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fCourseMonitoringDashboard>();
    }

    private void dérogationDeFraisToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fFeePaymentDerogation>();
    }

    /// <summary>
    /// Wired to "Conf. répartition frais".
    /// </summary>
    private void confRépartitionFraisToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.UC.fInstallmentFeeRepart>();
    }

    /// <summary>
    /// Perception frais "Menu" item: opens the fee-perception dashboard.
    /// </summary>
    private void dashboardPaymentMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.Wizard.Dashboard.fSchoolFeesPerceptionDashboard>();
    }

    private void catégorietypeInfractionToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fOffenseCategoryType>();
    }

    private void statistiquesToolStripMenuItem2_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.SchoolFeesPerception.View.Wizard.Dashboard.fFeePaymentStatDashboard>();
    }

    private void infractionsanctionToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenOffenseSanction();
    }

    private void registreDePrésencesToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenStudentAttendanceBooks();
    }

    private void pointagePrésencesToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenPresencesPointing();
    }

    private void catégorietypeInfractionToolStripMenuItem_Click_1(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fOffenseCategoryType>();
    }

    /// <summary>
    /// Discipline "Menu" item: opens the discipline dashboard.
    /// </summary>
    private void disciplineDashboardMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<PellaLor.UC.Other.fDisciplineDashboard>();
    }

    /// <summary>
    /// Public discipline openers, used by the handlers above and by the Statistiques item.
    /// </summary>
    public void OpenOffenseSanction() {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fOffense>();
    }

    public void OpenPresencesPointing() {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fPresenceStudentPointing>();
    }

    public void OpenStudentAttendanceBooks() {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fStudentAttendanceBook>();
    }

    public void OpenDisciplineStats() {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.Other.fDisciplineStat>();
    }

    /// <summary>
    /// fExpense resolves through the ob.ExpenseMS.View.UC using directive.
    /// </summary>
    public void OpenExpense() {
        HelperUtility.OFH.OpenUCForm<fExpense>();
    }

    public void OpenExpenseStat() {
        HelperUtility.OFH.OpenUCForm<Solrerex.ExpenseMS.View.UC.Others.fExpenseStat>();
    }

    private void statistiquesToolStripMenuItem3_Click(object sender, EventArgs e) {
        OpenDisciplineStats();
    }

    private void catégorieDépenseToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<fExpenseCategory>();
    }

    /// <summary>
    /// Dépense "Menu" item: opens the expense dashboard.
    /// </summary>
    private void tableauDeBordToolStripMenuItem5_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.ExpenseMS.UC.Others.fExpenseDashboard>();
    }

    private void statistiquesToolStripMenuItem4_Click(object sender, EventArgs e) {
        OpenExpenseStat();
    }

    private void bâtimentToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.Structure.fSchoolBuilding>();
    }

    /// <summary>
    /// Déconnexion closes the main window; what follows depends on the code that showed it.
    /// </summary>
    private void déconnexionToolStripMenuItem_Click(object sender, EventArgs e) {
        this.Close();
    }

    private void modifierMotDePasseToolStripMenuItem_Click(object sender, EventArgs e) {
        // Reloads the connected user from the database by id, with true as the second argument,
        // rather than using the session copy. A null result ends the handler silently.
        var user = DbManager.GetUser(Shared.Common.Session.ConnectedUser.id, true);
        if(user == null) return;

        // The password dialog is modal and is disposed by the using block when closed.
        using(var wf = new Wizard.UserForms.wfUpdatePassword(user)) { wf.ShowDialog(); }
    }

    private void profilToolStripMenuItem_Click(object sender, EventArgs e) {
        // Same reload as the password handler; the detail view gets the freshly loaded user.
        var user = DbManager.GetUser(Shared.Common.Session.ConnectedUser.id, true);
        if(user == null) return;

        HelperUtility.OFH.OpenShowForm(() => new Detail.vfUser(user));
    }

    private void réseauToolStripMenuItem_Click(object sender, EventArgs e) {
        // Network settings run as a modal dialog, disposed after closing.
        using(var wf = new Wizard.Configuration.wfNetworkConfig()) { wf.ShowDialog(); }
    }

    private void menuToolStripMenuItem_Click_1(object sender, EventArgs e) {
        OpenMenu();
    }

    /// <summary>
    /// Builds a new maximized fMenu child every call, without the single-instance lookup of
    /// OpenForm. Each click on the "Menu" bar item, plus the one at Load, adds another instance.
    /// </summary>
    private void OpenMenu() {
        new View.Others.fMenu { WindowState = FormWindowState.Maximized, MdiParent = this }.Show();
    }

    /// <summary>
    /// Administrative-entity screens under Structure &gt; Entité administrative: country, province,
    /// city, district, then neighbourhood.
    /// </summary>
    private void paysToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Other.AdministrativeEntity.fCountry>();
    }

    private void provinceToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Other.AdministrativeEntity.fProvince>();
    }

    private void villeterritoireToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Other.AdministrativeEntity.fCity>();
    }

    private void districtToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Other.AdministrativeEntity.fDistrict>();
    }

    private void quartiervillageToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.Other.AdministrativeEntity.fNeighborhood>();
    }

    private void ecoleToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fSchool>();
    }

    private void langueToolStripMenuItem_Click_1(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Other.fLanguage>();
    }

    /// <summary>
    /// Wired to "Année scolaire" under Structure.
    /// </summary>
    private void annéeScolaireToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fSchoolYear>();
    }

    private void classificationDeweyToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Library.View.UC.fDeweyClassification>();
    }

    private void congéToolStripMenuItem1_Click(object sender, EventArgs e) {
        OpenLeave();
    }

    private void typeCongéToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.HumanResource.View.UC.fLeaveType>();
    }

    /// <summary>
    /// Boarding base data under Internat &gt; Données de base.
    /// </summary>
    private void typeDaffectationToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingAffectationType>();
    }

    private void genreToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fBoardingGender>();
    }

    private void deviseToolStripMenuItem1_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Room and dormitory status screens; the form names are used as they stand.
    /// </summary>
    private void statutChambreToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fDormitoryRoomStatuse>();
    }

    private void statutDortoirToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fDormitoryStatuse>();
    }

    private void typeDortoirToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Boarding.View.UC.fDormitoryType>();
    }

    private void rémunérationToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<HumanResource.View.UC.fRemuneration>();
    }

    private void typeSanctionToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<PellaLor.View.UC.fSanctionType>();
    }

    /// <summary>
    /// Wired to "Année scolaire - Subdivision".
    /// </summary>
    private void annéeScolaireSubdivisionASToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Configuration.fSchoolYearSchoolYearSubdivision>();
    }

    private void evaluationToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.CourseMonitoring.View.UC.fTeachingCourseEvaluation>();
    }

    private void evenementScolaireToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<UC.fSchoolEvent>();
    }

    /// <summary>
    /// Wired to the item labelled "Devise" (see deviseToolStripMenuItem_Click for the crosswise
    /// naming).
    /// </summary>
    private void tauxDeChangeToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<View.UC.Other.fCurrency>();
    }

    /// <summary>
    /// Opens the about form through OpenUCForm.
    /// </summary>
    private void aProposToolStripMenuItem9_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<fAbout>();
    }

    private void chauffeurVéhiculeToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.UC.fDriverVehicle>();
    }

    /// <summary>
    /// Wired to "Paiment frais - soucript." under Transport.
    /// </summary>
    private void paimentFraisSoucriptToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenUCForm<Solrerex.Transport.View.UC.fBusSubscriptionPay>();
    }

    /// <summary>
    /// Quick actions open their creation forms as dialogs owned by this window and centred on
    /// screen. Each passes an empty action as the follow-up.
    /// </summary>
    private void paiementFraisToolStripMenuItem1_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenShowDialogForm(this, () => { }, () => new Solrerex.SchoolFeesPerception.View.Create.afFeePayment1() { StartPosition = FormStartPosition.CenterScreen });
    }

    private void inscriptionDélèveToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenShowDialogForm(this, () => { }, () => new Solrerex.StudentEnrollment.View.Create.afEnrollment1() { StartPosition = FormStartPosition.CenterScreen });
    }

    /// <summary>
    /// Multiple payment opens the fee-payment wizard instead of the single-payment creation form.
    /// </summary>
    private void paiementMultipleToolStripMenuItem_Click(object sender, EventArgs e) {
        HelperUtility.OFH.OpenShowDialogForm(this, () => { }, () => new Solrerex.SchoolFeesPerception.View.Wizard.wfFeePayment() { StartPosition = FormStartPosition.CenterScreen });
    }
}
