/*
 * Shows one installment fee entry, passed to the constructor, and records how an extra amount from
 * it is given to another installment. On load, labels are filled from the entry and its fee
 * association, and Validate is disabled if that association's school year is not the current one.
 * The receiving installment enters the combo box only through LoadInstallment, and the chooser
 * opened by the "..." button is handed this form. Validate checks the selection and amount,
 * inserts the detail, and reports success through ICalledForm.SuccessOperation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Shared.DataAccess.Manager.DbManager;
using Shared.DataAccess.Manager;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.Common.Extension;
using Shared.Common.Interface;
using Shared.Common;

namespace Solrerex.SchoolFeesPerception.View.Create
{
    public partial class afInstallmentFeeRepartDetail : Form, ICalledForm
	{
		InstallmentFA _installmentFA;
		/// <summary>
		/// Set to true only after a successful insert; callers read it through the explicit
		/// ICalledForm implementation.
		/// </summary>
		private bool _successOperation = false;
		public afInstallmentFeeRepartDetail(InstallmentFA installmentFA)
        {
			InitializeComponent();
			this._installmentFA = installmentFA;
		}

        bool ICalledForm.SuccessOperation => _successOperation;
        private void afFeeRepartConfigDetail_Load(object sender, EventArgs e)
        {
			// Queues LoadDetailsInfos on the UI thread, so it runs after the Load handler returns
			// rather than inside it.
			this.BeginInvoke(new MethodInvoker(() => {
				LoadDetailsInfos();
			}));
		}

		private void LoadDetailsInfos()
        {
			lCode.Text = "Code : " + this._installmentFA.code;
			lFee.Text = "Frais : " + this._installmentFA.FeeAssociation.Fee.designation;
			lInstallmentNo.Text = "No Tranche : " + this._installmentFA.installmentNumber.ToString("N0");
			lGeneralClass.Text = "Classe : " + this._installmentFA.FeeAssociation.GeneralClass;
			lAmount.Text = "Montant : " + this._installmentFA.AmountDueStr;
			// The remaining amount comes from the database by installment id and is formatted in
			// the installment's own currency.
			var amountRemaining = DbManager.GetAmountRemainingInstallmentFeeRepart(this._installmentFA.id);
			lAmountRemaining.Text = "Mont. restant : " + amountRemaining.FormatCurrency(this._installmentFA.currency);
			lSchoolYear.Text = string.Format("Année scolaire : {0}", this._installmentFA.FeeAssociation.SchoolYear);

			var schoolYear = GetCurrentSchoolYear();
			// On a mismatch the labels stay filled and the form stays open, but Validate is
			// disabled so nothing can be inserted.
			if (!schoolYear.Equals(this._installmentFA.FeeAssociation.SchoolYear))
            {
				Helper.MsgBox("Vous ne pouvez ajouter une configuration de répartition que pour l'année scolaire courante ! Impossible de continuer...",
						MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				btnValidate.Enabled = false;
			}
		}
        private void btnValidate_Click(object sender, EventArgs e)
        {
			var selectedInstallmentFA = cbInstallment.SelectedItem as InstallmentFA;
			if (selectedInstallmentFA == null)
			{
				Helper.MsgBox("Veuillez choisir une tranche de frais.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}

			// Zero and negative amounts are rejected here.
			if (!decimal.TryParse(nudAdditionalAmount.Value.ToString(), out decimal amount) || amount <= 0)
			{
				Helper.MsgBox("Montant additionnel incorrect.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}

			// Source and receiver are compared by id, so an installment cannot receive from
			// itself.
			if (this._installmentFA.id == selectedInstallmentFA.id)
			{
				Helper.MsgBox("La tranche de frais à répartir ne peut pas être la même que celle receveuse.", 
					MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}

			if (InsertInstallmentFeeRepartDetail(this._installmentFA.id, selectedInstallmentFA.id, amount))
			{
				_successOperation = true;
				Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				
				// Setting DialogResult closes a modal form; a form shown non-modally must be
				// closed explicitly.
				DialogResult = DialogResult.OK;

				if (!Modal)
				{
					this.Close();
				}
			}

		}
        internal void LoadInstallment(InstallmentFA installmentFA)
        {
			// A one-item list replaces any earlier choice, and selecting it lets btnValidate_Click
			// read it from SelectedItem.
			this.cbInstallment.DataSource = new List<InstallmentFA>() { installmentFA };
			this.cbInstallment.SelectedItem = installmentFA;
		}

		private void btnChooseInstallment_Click(object sender, EventArgs e)
        {
			InstallmentFA installmentFA = this.cbInstallment.SelectedItem as InstallmentFA;

			// The current selection may be null; the general class of the source installment is
			// passed along with it.
			HelperUtility.OFH.OpenShowForm(
				() => new Wizard.Choose.wfChooseInstallmentFA(Shared.Common.Enumeration.AppUI.InstallmentFeeRepartDetail, this, 
				installmentFA, _installmentFA.FeeAssociation.GeneralClass));
		}
	}
}
