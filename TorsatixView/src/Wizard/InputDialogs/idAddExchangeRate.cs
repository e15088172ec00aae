/*
 * Collects a new exchange rate and saves it through DbManager.InsertExchangeRate. Load binds both
 * drop-downs to the currencies from DbManager.GetCurrencies, with a blank placeholder first.
 * "Valider" checks the inputs in order, shows the first failing rule and stops there. A caller
 * that gets OK can read the saved entity; otherwise _result is null.
 */
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.InputDialogs
{
    /// <summary>
    /// Input of a new exchange rate: the currency, the reference currency it is counted against
    /// (CDF against USD by default), the rate and its adoption date. It closes with OK once the
    /// rate is saved, and _result holds it.
    /// </summary>
    public class idAddExchangeRate : Form, IResultForm<ExchangeRate>
    {
        /// <summary>
        /// Assigned only by the insert, so it stays null after a cancel or when the insert returns
        /// null.
        /// </summary>
        private ExchangeRate _exchangeRate;
        private IContainer components;
        private Label label1;
        private ComboBox cbCurrency;
        private Label label2;
        private ComboBox cbReferenceCurrency;
        private Label label3;
        private NumericUpDown nudRate;
        private Label label4;
        private DateTimePicker dtpAdoptionDate;
        private Label label5;
        private TextBox tbDescription;
        private Button btnValidate;
        private Button btnCancel;

        public ExchangeRate _result => _exchangeRate;

        public idAddExchangeRate()
        {
            InitializeComponent();
        }

        private void idAddExchangeRate_Load(object sender, EventArgs e)
        {
            // Posted with BeginInvoke, so the lists are filled only after the Load handler has
            // returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                List<Currency> currencies = DbManager.GetCurrencies();
                // The placeholder has IsNull set, so each list has a first entry even when no
                // currency is stored; validation refuses it as the currency.
                currencies.Insert(0, new Currency() { IsNull = true });
                cbCurrency.DataSource = currencies;
                cbCurrency.SelectedItem = currencies.FirstOrDefault(x => x.isoCode == "CDF") ?? currencies[0];
                // A separate copy, because two combo boxes bound to the same list object share one
                // currency manager and would always show the same item.
                List<Currency> referenceCurrencies = currencies.ToList();
                cbReferenceCurrency.DataSource = referenceCurrencies;
                cbReferenceCurrency.SelectedItem = referenceCurrencies.FirstOrDefault(x => x.isoCode == "USD") ?? referenceCurrencies[0];
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            Currency currency = cbCurrency.SelectedItem as Currency;
            Currency referenceCurrency = cbReferenceCurrency.SelectedItem as Currency;
            decimal rate = nudRate.Value;
            DateTime adoptionDate = dtpAdoptionDate.Value.Date;
            string description = tbDescription.Text.Trim();
            string msgError = null;

            // E.g. choosing CDF against CDF at a rate of 2800 fails the second rule; CDF against
            // USD at 0 fails the third.
            if (currency == null || currency.IsNull)
                msgError = "Veuillez choisir la devise.";
            else if (referenceCurrency != null && referenceCurrency.id == currency.id)
                msgError = "La devise de référence doit différer de la devise.";
            else if (rate <= 0)
                msgError = "Taux de change invalide.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            _exchangeRate = DbManager.InsertExchangeRate(currency.id, referenceCurrency?.id, rate, adoptionDate, description);
            // When the insert returns null the dialog stays open with the inputs kept, so the user
            // can retry or cancel.
            if (_exchangeRate != null)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            cbCurrency = new ComboBox();
            label2 = new Label();
            cbReferenceCurrency = new ComboBox();
            label3 = new Label();
            nudRate = new NumericUpDown();
            label4 = new Label();
            dtpAdoptionDate = new DateTimePicker();
            label5 = new Label();
            tbDescription = new TextBox();
            btnValidate = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)nudRate).BeginInit();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 9);
            label1.Name = "label1";
            label1.Size = new Size(40, 13);
            label1.Text = "Devise";
            //
            // cbCurrency
            //
            cbCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCurrency.FormattingEnabled = true;
            cbCurrency.Location = new Point(12, 25);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.Size = new Size(260, 21);
            cbCurrency.TabIndex = 0;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(9, 52);
            label2.Name = "label2";
            label2.Size = new Size(112, 13);
            label2.Text = "Devise de référence";
            //
            // cbReferenceCurrency
            //
            cbReferenceCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cbReferenceCurrency.FormattingEnabled = true;
            cbReferenceCurrency.Location = new Point(12, 68);
            cbReferenceCurrency.Name = "cbReferenceCurrency";
            cbReferenceCurrency.Size = new Size(260, 21);
            cbReferenceCurrency.TabIndex = 1;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(9, 95);
            label3.Name = "label3";
            label3.Size = new Size(212, 13);
            label3.Text = "Taux (devise pour une devise de référence)";
            //
            // nudRate
            //
            nudRate.DecimalPlaces = 4;
            nudRate.Location = new Point(12, 111);
            nudRate.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            nudRate.Name = "nudRate";
            nudRate.Size = new Size(120, 22);
            nudRate.TabIndex = 2;
            nudRate.TextAlign = HorizontalAlignment.Right;
            nudRate.ThousandsSeparator = true;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new Point(9, 139);
            label4.Name = "label4";
            label4.Size = new Size(92, 13);
            label4.Text = "Date d'adoption";
            //
            // dtpAdoptionDate
            //
            dtpAdoptionDate.Format = DateTimePickerFormat.Short;
            dtpAdoptionDate.Location = new Point(12, 155);
            dtpAdoptionDate.Name = "dtpAdoptionDate";
            dtpAdoptionDate.Size = new Size(120, 22);
            dtpAdoptionDate.TabIndex = 3;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new Point(9, 183);
            label5.Name = "label5";
            label5.Size = new Size(66, 13);
            label5.Text = "Description";
            //
            // tbDescription
            //
            tbDescription.Location = new Point(12, 199);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new Size(260, 44);
            tbDescription.TabIndex = 4;
            //
            // btnValidate
            //
            btnValidate.Location = new Point(116, 253);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 5;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnCancel
            //
            btnCancel.Location = new Point(197, 253);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Annuler";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // idAddExchangeRate
            //
            AcceptButton = btnValidate;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 291);
            Controls.Add(label1);
            Controls.Add(cbCurrency);
            Controls.Add(label2);
            Controls.Add(cbReferenceCurrency);
            Controls.Add(label3);
            Controls.Add(nudRate);
            Controls.Add(label4);
            Controls.Add(dtpAdoptionDate);
            Controls.Add(label5);
            Controls.Add(tbDescription);
            Controls.Add(btnValidate);
            Controls.Add(btnCancel);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "idAddExchangeRate";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Nouveau taux de change";
            Load += idAddExchangeRate_Load;
            ((ISupportInitialize)nudRate).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
