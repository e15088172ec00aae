/*
 * Checks, through the role-permission and password-change screens, that what is entered is stored
 * in the database and read back. The permission test saves a grant for a role and reopens the
 * screen to see it reloaded. It then makes a user holding that role the session's connected user,
 * so DbManager.CheckCustomPermission answers for them, and restores the previous user afterwards.
 * The password test submits a weak password and checks the stored hash is unchanged, then submits
 * a strong one and checks it validates against the new stored hash and salt.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Torsatix.View.Wizard.UserForms;
using Xunit;
using static Tests.Boarding.Bo;
using static Tests.TorsatixMain.Tm;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.TorsatixMain
{
    /// <summary>Roles' permissions and the password change.</summary>
    [Collection("db")]
    public class UserTests
    {
        /// <summary>
        /// Returns the second cell (the check value) of the grid row whose Tag equals the given
        /// permission; Single throws if that permission has no row or has several.
        /// </summary>
        private static DataGridViewCell Permission(Form screen, CustomPermissionName permission) =>
            screen.Get<DataGridView>("dgvPermissions").Rows.Cast<DataGridViewRow>().Single(r => (CustomPermissionName)r.Tag == permission).Cells[1];

        [Fact]
        public void RolePermissions_AreSavedAndReadBack_AndGrantedToTheRolesUsers()
        {
            var role = Add(new Role { code = "TM-R", name = "TM-Rôle", isActive = true, createdAt = Now });
            var user = Add(new User { code = "TM-U", username = "tm-user", active = true, createdAt = Now });
            // Linking the user to the role lets the later check, made as this user, see the role's
            // grant.
            Add(new UserRole { userId = user.id, roleId = role.id, createdAt = Now });
            using (var screen = Show(new wfRolePermission()))
            {
                // Saving before a role is chosen must be refused with exactly this one message.
                Assert.Equal(new[] { "Veuillez choisir un rôle." }, screen.Press("btnSave"));
                screen.Get<ComboBox>("cbRole").Choose(role);
                Permission(screen, CustomPermissionName.BoardingStat).Value = true;
                Assert.Equal(new[] { Ok }, screen.Press("btnSave"));
            }
            // A fresh screen instance shows the grant was reloaded from the database and not kept
            // from the first screen.
            using (var again = Show(new wfRolePermission()))
            {
                again.Get<ComboBox>("cbRole").Choose(role);
                Assert.Equal(true, Permission(again, CustomPermissionName.BoardingStat).Value);
                // An unticked permission must read back false, so only the ticked one was granted.
                Assert.Equal(false, Permission(again, CustomPermissionName.LibraryStat).Value);
            }

            // The connected user is session state shared by the whole process, so it is saved here
            // and restored in finally even when an assertion fails.
            var admin = Session.ConnectedUser;
            try
            {
                Session.ConnectedUser = user;
                Assert.True(DbManager.CheckCustomPermission(CustomPermissionName.BoardingStat));
                Assert.False(DbManager.CheckCustomPermission(CustomPermissionName.LibraryStat));
            }
            finally
            {
                Session.ConnectedUser = admin;
            }
        }

        [Fact]
        public void Password_IsChangedOnlyToAStrongOne()
        {
            // HashPassword returns a pair: Item1 is stored as the password hash and Item2 as the
            // salt.
            var hash = Helper.HashPassword("Ancien@2024");
            var user = Add(new User { code = "TM-P", username = "tm-pwd", password = hash.Item1, pwdSalt = hash.Item2, active = true, createdAt = Now });
            using var screen = Show(new wfUpdatePassword(user));
            screen.Get<TextBox>("tbOldPassword").Text = "Ancien@2024";
            screen.Get<TextBox>("tbNewPassword").Text = screen.Get<TextBox>("tbConfirmPassword").Text = "faible";
            Assert.Equal(new[] { "Le mot de passe doit avoir au moins 8 caractères" }, screen.Press("btnValidate"));
            // The refused attempt must leave the stored hash as it was.
            Assert.Equal(hash.Item1, Rows<User>(x => x.id == user.id).Single().password);

            screen.Get<TextBox>("tbNewPassword").Text = screen.Get<TextBox>("tbConfirmPassword").Text = "Nouveau@2025";
            Assert.Equal(new[] { "Mot de passe modifié avec succès." }, screen.Press("btnValidate"));
            var stored = Rows<User>(x => x.id == user.id).Single();
            // Only a hash is stored, so the new password is checked through ValidatePassword with
            // the stored salt rather than by comparing text.
            Assert.True(Helper.ValidatePassword("Nouveau@2025", stored.password, stored.pwdSalt));
        }
    }
}
