/*
 * Exercises the department, job position and employee screens by pressing their buttons and
 * filling their controls, then checks the database rows each press leaves behind. NewDepartment
 * and NewJobPosition create rows through their screens and read them back for the tests to build
 * on. The employee test chains them into a payroll run through the pay period list and its pay
 * wizard. The message box texts that Press returns signal success or refusal, and the rows read
 * afterwards confirm what was written or that nothing was.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HumanResource.View.UC;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Solrerex.HumanResource.View.UC;
using Solrerex.HumanResource.View.Wizard;
using Xunit;
using static Tests.Ui;

namespace Tests.HumanResource
{
    using static Hr; // its Opened and Press (the forms the last click opened) before Ui's

    /// <summary>Departments, job positions with their salary and employees made on their screens, then paid.</summary>
    [Collection("db")]
    public class EmployeeTests
    {
        /// <summary>
        /// The message list a successful validation returns: exactly one box with this text, so an
        /// extra warning or error box makes the equality check fail.
        /// </summary>
        private static readonly string[] Success = { "Opération effectuée avec succès." };

        /// <summary>
        /// Creates a department through its screen and returns the stored row; Single fails if
        /// another department already has the name, so each caller passes a distinct one.
        /// </summary>
        private static Department NewDepartment(string name)
        {
            using var form = Show(new fDepartment());
            form.Press("btnNew1");
            form.Get<TextBox>("tbName").Text = name;
            Assert.Equal(Success, form.Press("btnValidate"));
            return Rows<Department>(x => x.name == name).Single();
        }

        /// <summary>
        /// Creates a position with a USD salary starting on 1 January 2024, as the date box reads
        /// day/month/year; the department combo is given the department row itself, created before
        /// this form is shown.
        /// </summary>
        private static JobPosition NewJobPosition(string title, Department department, decimal baseSalary, decimal transportAllowances)
        {
            using var form = Show(new fJobPosition());
            form.Press("btnNew1");
            form.Get<TextBox>("tbTitle").Text = title;
            form.Get<ComboBox>("cbDepartment").SelectedItem = department;
            form.Get<ComboBox>("cbCurrency").SelectedValue = "USD";
            form.Get<NumericUpDown>("nudBaseSalary").Value = baseSalary;
            form.Get<NumericUpDown>("nudTransportAllowances").Value = transportAllowances;
            form.Get<MaskedTextBox>("mtbSalaryStartDate").Text = "01/01/2024";
            Assert.Equal(Success, form.Press("btnValidate"));
            return Rows<JobPosition>(x => x.title == title).Single();
        }

        /// <summary>
        /// Covers a department's whole life: creation gives an active status and a code starting
        /// with D, a missing name is refused without writing a row, an abbreviation edit is stored,
        /// and deletion removes the row.
        /// </summary>
        [Fact]
        public void Department_IsCreatedUpdatedAndDeleted_NotWithoutName()
        {
            var department = NewDepartment("EM-Logistique");
            Assert.Equal(("active", true), (department.status, department.code.StartsWith("D")));

            using var form = Show(new fDepartment());
            form.Press("btnNew1");
            form.Get<TextBox>("tbAbbreviation").Text = "EM-SANS";
            Assert.Equal(new[] { "Nom incorrect." }, form.Press("btnValidate"));
            Assert.Empty(Rows<Department>(x => x.abbreviation == "EM-SANS"));

            // Switching back to the first tab shows the list again, because only a shown button
            // can be clicked; the same step comes before every later selection.
            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            form.Get<DataGridView>("dgvItems").Select(x => ((Department)x).id == department.id);
            form.Press("btnDetail");
            form.Get<TextBox>("tbAbbreviation").Text = "LOG";
            Assert.Equal(Success, form.Press("btnValidate"));
            Assert.Equal("LOG", Rows<Department>(x => x.id == department.id).Single().abbreviation);

            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            form.Get<DataGridView>("dgvItems").Select(x => ((Department)x).id == department.id);
            form.Press("btnDetail");
            // Yes answers the confirmation box; Contains rather than Equal lets the confirmation's
            // text sit in the returned list beside the result.
            Assert.Contains("Opération de suppression effectuée avec succès.", form.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<Department>(x => x.id == department.id));
        }

        /// <summary>
        /// A position's salary row is written with it, with a base of 300 and transport of 20, in
        /// USD from 2024-01-01.
        /// </summary>
        [Fact]
        public void JobPosition_IsCreatedWithItsSalaryChangedInPlace_NotWithoutTitle()
        {
            var position = NewJobPosition("EM-Magasinier", NewDepartment("EM-Entrepôt"), 300, 20);
            var salary = Rows<JobPositionSalary>(x => x.positionId == position.id).Single();
            Assert.Equal(("USD", 300m, 20m, new DateTime(2024, 1, 1)), (salary.currency, salary.baseSalary, salary.transportAllowances.Value, salary.startDate));

            using var form = Show(new fJobPosition());
            form.Get<DataGridView>("dgvItems").Select(x => ((JobPosition)x).id == position.id);
            form.Press("btnDetail");
            Assert.Equal(300m, form.Get<NumericUpDown>("nudBaseSalary").Value);
            // Raising the base to 350 rewrites the one existing salary row rather than adding
            // another, as the following Single requires.
            form.Get<NumericUpDown>("nudBaseSalary").Value = 350;
            Assert.Equal(Success, form.Press("btnValidate"));
            Assert.Equal(350m, Rows<JobPositionSalary>(x => x.positionId == position.id).Single().baseSalary);

            // The form still holds the same position; a base of 100 is refused with the position
            // message, and no salary row of 100 appears.
            form.Get<NumericUpDown>("nudBaseSalary").Value = 100;
            Assert.Equal(new[] { "Poste incorrect." }, form.Press("btnValidate"));
            Assert.Empty(Rows<JobPositionSalary>(x => x.baseSalary == 100));
        }

        /// <summary>
        /// Builds two departments with a position each, creates employees on the screen, pays them
        /// for March 2024, then checks that only an employee without pay records can be deleted.
        /// </summary>
        [Fact]
        public void Employees_MadeOnTheScreens_ArePaid_AndDeletedOnlyWithoutPay()
        {
            var type = Type("EM-Personnel");
            var accounts = NewDepartment("EM-Comptabilité");
            var maintenance = NewDepartment("EM-Maintenance");
            var accountant = NewJobPosition("EM-Comptable", accounts, 600, 50);
            var technician = NewJobPosition("EM-Technicien", maintenance, 400, 30);

            using var form = Show(new fEmployee());
            form.Press("btnNew1");
            form.Get<TextBox>("tbRegistrationNumber").Text = "EM-SANS-NOM";
            // A registration number alone is refused for want of a name; adding a last name, type
            // and department is enough for the save to pass.
            Assert.Equal(new[] { "Nom incorrect." }, form.Press("btnValidate"));
            Assert.Empty(Rows<Employee>(x => x.registrationNumber == "EM-SANS-NOM"));
            form.Get<TextBox>("tbLastName").Text = "EM-Temporaire";
            form.Get<ComboBox>("cbEmployeeType").SelectedItem = type;
            form.Get<ComboBox>("cbDepartment").SelectedItem = accounts;
            Assert.Equal(Success, form.Press("btnValidate"));
            var temporary = Rows<Employee>(x => x.registrationNumber == "EM-SANS-NOM").Single();
            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            form.Get<DataGridView>("dgvItems").Select(x => ((Employee)x).id == temporary.id);
            // This employee has no attendance, pay or leave yet, so the delete goes through.
            form.Press("btnUpdate");
            Assert.Contains("Opération de suppression effectuée avec succès.", form.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<Employee>(x => x.id == temporary.id));
            // Two employees go to the accounting position (600 base + 50 transport) and one to the
            // maintenance position (400 + 30); btnNew2 starts each new entry on the same form.
            foreach (var (name, department, position) in new[] { ("EM-Kabila", accounts, accountant), ("EM-Mbuyi", accounts, accountant), ("EM-Lumbala", maintenance, technician) })
            {
                form.Press("btnNew2");
                form.Get<TextBox>("tbLastName").Text = name;
                form.Get<ComboBox>("cbGender").SelectedValue = Gender.Female;
                form.Get<MaskedTextBox>("mtbHiringDate").Text = "01/02/2023";
                form.Get<ComboBox>("cbEmployeeType").SelectedItem = type;
                form.Get<ComboBox>("cbDepartment").SelectedItem = department;
                form.Get<ComboBox>("cbJobPosition").SelectedItem = position;
                Assert.Equal(Success, form.Press("btnValidate"));
            }
            var lumbala = Rows<Employee>(x => x.lastName == "EM-Lumbala").Single();
            // The combo's Female value is stored as "female", the hiring status starts as
            // "ongoing", and 01/02/2023 is read as 1 February.
            Assert.Equal(("female", "ongoing", new DateTime(2023, 2, 1)), (lumbala.gender, lumbala.hiringStatus, lumbala.hiringDate.Value));

            // The period is written directly rather than through its screen, so the wizard has a
            // period to select.
            var period = Add(new PayPeriod { designation = "EM-Paie", startDate = new DateTime(2024, 3, 1), endDate = new DateTime(2024, 3, 31), daysWorked = 21, createdAt = Now, createdBy = Session.ConnectedUser.id });
            using var list = Show(new fPayPeriod());
            list.Get<DataGridView>("dgvItems").Select(x => ((PayPeriod)x).id == period.id);
            list.Press("btnPay");
            var pay = Opened<wfMultiPayEmployee>();
            pay.Get<ComboBox>("cbEmployeeType").SelectedItem = type;
            // Loading by type alone picks up all three employees, each with the base and transport
            // amounts of their position's salary.
            pay.Press("btnLoad");
            var rows = pay.Get<DataGridView>("dgvRemunerations").Items<EmployeeRemunerationDetail_FG>();
            // Rows are expected in name order, not in the order they were created above; the full
            // name is trimmed because only the last name was set.
            Assert.Equal(new[] { ("EM-Kabila", "EM-Comptabilité", 600m, 50m), ("EM-Lumbala", "EM-Maintenance", 400m, 30m), ("EM-Mbuyi", "EM-Comptabilité", 600m, 50m) },
                rows.Select(x => (x.employeeFullName.Trim(), x.departmentName, x.baseSalary.Value, x.transportAllowances.Value)));
            Assert.Equal(Success, pay.Press("btnValidate"));
            var remuneration = Rows<Remuneration>(x => x.payPeriodId == period.id).Single();
            // Validation writes one remuneration for the period with three items linked to a
            // position salary, one per employee.
            Assert.Equal(3, Rows<RemunerationItem>(x => x.remunerationId == remuneration.id && x.positionSalaryId != null).Count);

            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            form.Get<DataGridView>("dgvItems").Select(x => ((Employee)x).id == lumbala.id);
            form.Press("btnUpdate");
            // The update view still shows the technician position chosen when the employee was
            // created.
            Assert.Equal(technician.id, ((JobPosition)form.Get<ComboBox>("cbJobPosition").SelectedItem).id);
            // The pay just saved counts as a record, so the delete is refused and the employee row
            // stays.
            Assert.Contains("Cet employé a des enregistrements (présences, paies ou congés) : il ne peut pas être supprimé.", form.Press("btnDelete", DialogResult.Yes));
            Assert.Single(Rows<Employee>(x => x.id == lumbala.id));
        }
    }
}
