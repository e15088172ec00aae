/*
 * Tests the fUser screen end to end. The first test creates a user through its wizard and checks
 * the validation steps in order: password length first, then the choice of a role, then success.
 * It then checks the stored User and UserRole rows, the role name in the list, the details form,
 * and deletion. The second test works on the role tab: it adds, edits and shows a role. It checks
 * that deletion is refused for a system role and for a role that has users, and that an unused
 * role is deleted.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Torsatix.View.Detail;
using Torsatix.View.UC;
using Torsatix.View.Update;
using Torsatix.View.Wizard.UserForms;
using Xunit;
using static Tests.TorsatixViews.Tv;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    /// <summary>
    /// xUnit runs tests of the same collection one after another, so these tests never run
    /// alongside other tests on the shared database.
    /// </summary>
    [Collection("db")]
    public class UserTests
    {
        [Fact]
        public void User_IsCreatedByTheWizardShownAndDeleted()
        {
            // The role is written before the screen opens so that the wizard can offer it in
            // clbRoles.
            var role = Add(new Role { code = "TV-U", name = "Secrétaire TV", isActive = true, createdAt = Now });
            using var form = Show(new fUser());
            form.Press("pbUserWizard");
            var wizard = Opened<wfUser>();
            wizard.Get<TextBox>("tbUsername").Text = "tv.user";
            wizard.Get<TextBox>("tbPassword").Text = "faible";
            // "faible" is shorter than 8 characters and the confirmation box is still empty; the
            // length check is the only message expected.
            Assert.Equal(new[] { "Le mot de passe doit avoir au moins 8 caractères." }, wizard.Press("btnValidate"));
            // The chained assignment puts the same valid password in both boxes, so the next
            // refusal can only come from the role check.
            wizard.Get<TextBox>("tbPassword").Text = wizard.Get<TextBox>("tbConfirmPassword").Text = "Secret@2024";
            Assert.Equal(new[] { "Veuillez choisir au moins un rôle." }, wizard.Press("btnValidate"));
            var roles = wizard.Get<CheckedListBox>("clbRoles");
            roles.SetItemChecked(roles.Items.IndexOf(role), true);
            Assert.Equal(new[] { "Opération effectuée avec succès." }, wizard.Press("btnValidate"));
            // Single also asserts that exactly one user was created by the single successful
            // validation.
            var user = Rows<User>(x => x.username == "tv.user").Single();
            Assert.Equal(role.id, Rows<UserRole>(x => x.userId == user.id).Single().roleId);
            // Column 2 of lvUsers shows role names, so the new user's role appears there.
            Assert.Contains("Secrétaire TV", form.Column("lvUsers", 2));

            form.Pick("lvUsers", user.id);
            form.Press("pbDetailsUser");
            Assert.Equal("Secrétaire TV", Opened<vfUser>().Get<TextBox>("tbRoles").Text);
            // The row is selected again before the delete instead of relying on the selection made
            // before the details form.
            form.Pick("lvUsers", user.id);
            // Yes answers the delete confirmation. Contains is used because the confirmation text
            // comes before the success text.
            Assert.Contains("Opération effectuée avec succès.", form.Press("pbDeleteUser", DialogResult.Yes));
            Assert.Empty(Rows<User>(x => x.id == user.id));
        }

        [Fact]
        public void Role_IsAddedEditedShown_AndDeletedOnlyWhenNotSystemNorUsed()
        {
            using var form = Show(new fUser());
            // The role buttons and the lvRoles list are on tpRole, so that tab is selected first.
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>("tpRole");
            form.Press("pbAddRole");
            var add = Opened<ufRole>();
            // An empty name is refused before anything is written.
            Assert.Equal(new[] { "Nom incorrect." }, add.Press("btnValidate"));
            add.Get<TextBox>("tbName").Text = "Caissier TV";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, add.Press("btnValidate"));
            var role = Rows<Role>(x => x.name == "Caissier TV").Single();

            form.Pick("lvRoles", role.id);
            form.Press("pbUpdateRole");
            var edit = Opened<ufRole>();
            edit.Get<TextBox>("tbDescription").Text = "Encaisse les frais";
            // The message texts are not checked here; the stored description below shows whether
            // the edit was saved.
            edit.Press("btnValidate");
            Assert.Equal("Encaisse les frais", Rows<Role>(x => x.id == role.id).Single().description);

            // Takes the first system role. The details check that follows expects the "admin" user
            // in its user list.
            var admin = Rows<Role>(x => x.isSystem == true).First();
            form.Pick("lvRoles", admin.id);
            form.Press("pbDetailsRole");
            Assert.Contains("admin", Opened<vfRole>().Column("lvUsers", 1));
            form.Pick("lvRoles", admin.id);
            Assert.Equal(new[] { "Rôle système : impossible de le supprimer." }, form.Press("pbDeleteRole", DialogResult.Yes));
            // The role and its UserRole row are written straight to the database, so pbRefreshRole
            // must reload the list before the role can be picked.
            var used = Add(new Role { code = "TV-R", name = "Utilisé TV", isActive = true, createdAt = Now });
            Add(new UserRole { userId = Rows<User>(x => x.username == "admin").Single().id, roleId = used.id, createdAt = Now });
            form.Press("pbRefreshRole");
            form.Pick("lvRoles", used.id);
            // The in-use check is reached because this role is not a system role.
            Assert.Equal(new[] { "Ce rôle d'utilisateurs possède des utilisateurs. Impossible de le supprimer." }, form.Press("pbDeleteRole", DialogResult.Yes));

            form.Pick("lvRoles", role.id);
            Assert.Contains("Opération effectuée avec succès.", form.Press("pbDeleteRole", DialogResult.Yes));
            Assert.Empty(Rows<Role>(x => x.id == role.id));
        }
    }
}
