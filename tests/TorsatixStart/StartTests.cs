/*
 * Drives the real program entry point inside a test. Run starts a WinForms timer, then invokes
 * Torsatix.Program.Main by reflection, which blocks in its own message loop while each tick runs
 * the head of a queue of steps. A step that returns false is retried on the next tick and one that
 * returns true is dequeued, so steps run strictly in order. Steps click through BeginInvoke so
 * that a modal window does not block the tick, and stray message boxes are recorded in _told and
 * dismissed. Each test first sets the terms-accepted setting, which decides whether the terms
 * window comes before login.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Shared.Common;
using Shared.Common.Utility;
using Torsatix.View;
using Xunit;

namespace Tests.TorsatixStart
{
    /// <summary>
    /// The program's start as Torsatix.Program.Main runs it: terms of use, splash, login, main
    /// window. A timer on the same thread plays the user, one step per tick; each step returns true
    /// when done. Message boxes that no step awaits are answered No and their texts kept.
    /// </summary>
    [Collection("db")]
    public class StartTests
    {
        /// <summary>
        /// Texts of the message boxes the tick dismissed, in order; tests assert on them after Run
        /// returns.
        /// </summary>
        private readonly List<string> _told = new List<string>();

        /// <summary>
        /// Only visible forms count, so a hidden form of the same type is ignored; the result is
        /// null when none is up.
        /// </summary>
        private static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);

        /// <summary>
        /// Searches the whole control tree; Single throws when the name is absent or repeated, and
        /// the throw fails the step.
        /// </summary>
        private static Control Find(Control parent, string name) => parent.Controls.Find(name, true).Single();

        /// <summary>A menu item's click, as when it is chosen in its open menu (PerformClick needs the menu shown under Mono).</summary>
        private static Action MenuItem(Form form, string name) => ClickOf((ToolStripItem)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));

        /// <summary>
        /// Raises the item's Click handlers by invoking its protected OnClick through reflection;
        /// the returned action does nothing until it is called.
        /// </summary>
        private static Action ClickOf(ToolStripItem item) => () => typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });

        /// <summary>Clicks later, from the message loop, so that a modal window it opens does not block the step.</summary>
        private static void Click(Control owner, Action click) => owner.BeginInvoke(click);

        /// <summary>
        /// Writes the cgu_accepted setting through MyConfig's non-public static SetAppSetting;
        /// tests pass null to get the terms window first and "1" to start straight at login.
        /// </summary>
        private static void SetCguAccepted(string value) =>
            typeof(MyConfig).GetMethod("SetAppSetting", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "cgu_accepted", value });

        /// <summary>
        /// An exception thrown in a tick cannot leave Main, so the first one is kept and rethrown
        /// after Main returns.
        /// </summary>
        private void Run(params Func<bool>[] steps)
        {
            var queue = new Queue<Func<bool>>(steps);
            Exception failure = null;
            // A WinForms timer ticks on the UI thread inside Main's message loop, so steps can
            // touch forms directly; ticks come about 100 ms apart.
            using var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                try
                {
                    // Once a failure is recorded, each later tick rethrows it, so the catch keeps
                    // closing windows until Main ends.
                    if (failure != null) throw failure;
                    // Only the head step runs on each tick, and it stays queued while it returns
                    // false.
                    if (queue.Count > 0 && queue.Peek()()) queue.Dequeue();
                    // Message boxes are found by the runtime form's type name and their text is
                    // read from the private field msgbox_text; setting DialogResult closes the
                    // modal box. ToList copies the list because closing changes OpenForms.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        _told.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.DialogResult = DialogResult.No;
                    }
                }
                catch (Exception ex)
                {
                    // Ends the program: every window is closed, the login one included, until Main returns.
                    failure ??= ex;
                    // Clearing the queue stops any further steps.
                    queue.Clear();
                    // Forms are closed in reverse order of OpenForms, each with Cancel, so that
                    // later dialogs unwind before the windows under them.
                    foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    {
                        form.DialogResult = DialogResult.Cancel;
                        form.Close();
                    }
                }
            };
            timer.Start();
            // Main is non-public and static, so it is looked up in the program's assembly; it
            // returns only when its loop ends.
            typeof(fMain).Assembly.GetType("Torsatix.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            timer.Stop();
            if (failure != null) throw failure;
            // Steps left in the queue mean the program ended before the scenario finished.
            Assert.Empty(queue);
        }

        /// <summary>Waits until the main window is up and its start-up questions are answered.</summary>
        private static Func<bool> MainWindowReady()
        {
            // Counts quiet ticks in a row. A tick with no MDI child in the main window, or with a
            // message box open, resets the count, and (quiet = 0) > 0 then yields false. The step
            // completes on the sixth quiet tick in a row, about 600 ms.
            int quiet = 0;
            return () => Open<fMain>()?.MdiChildren.Length > 0 && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm") ? ++quiet > 5 : (quiet = 0) > 0;
        }

        /// <summary>
        /// Waits for a visible login window, fills in admin and the given password, and presses
        /// login later through the message loop.
        /// </summary>
        private Func<bool> LogIn(string password) => () =>
        {
            var auth = Open<fAuth>();
            if (auth == null) return false;
            Find(auth, "tbUsername").Text = "admin";
            Find(auth, "tbPassword").Text = password;
            Click(auth, ((Button)Find(auth, "btnLogin")).PerformClick);
            return true;
        };

        private static Func<bool> Quit() => () =>
        {
            var auth = Open<fAuth>();
            // Waits until the main window is gone and login is back, then cancels login so the
            // program can end.
            if (auth == null || Open<fMain>() != null) return false;
            Click(auth, ((Button)Find(auth, "btnCancel")).PerformClick);
            return true;
        };

        [Fact]
        public void FirstStart_RefusingTheTerms_EndsTheProgram()
        {
            SetCguAccepted(null);
            Run(() =>
            {
                var about = Open<fAbout>();
                if (about == null) return false;
                Click(about, ((Button)Find(about, "btnRefuse")).PerformClick);
                return true;
            });
            // The refusal message was dismissed by the tick, so it is looked for among the
            // recorded texts.
            Assert.Contains("Vous devez accepter les CGU pour utiliser ce logiciel.", _told);
            Assert.False(MyConfig.IsCguAccepted());
        }

        [Fact]
        public void FirstStart_AcceptedTerms_ThenLogin_OpensTheMainWindow_AndLogoutReturnsToLogin()
        {
            SetCguAccepted(null);
            // A wrong password goes first; the step after it waits for the error text and for the
            // login window to return before the right password is tried.
            Run(() =>
            {
                var about = Open<fAbout>();
                if (about == null) return false;
                Click(about, ((Button)Find(about, "btnAccept")).PerformClick);
                return true;
            },
            LogIn("mauvais"),
            () => _told.Contains("Mot de passe incorrect") && Open<fAuth>() != null,
            LogIn("Admin@2024"),
            MainWindowReady(),
            () =>
            {
                var main = Open<fMain>();
                // The status bar label and the session must both name the account that logged in.
                Assert.Equal("admin", ((StatusStrip)Find(main, "statusStrip1")).Items["lConnectedUser"].Text);
                Assert.Equal("admin", Session.ConnectedUser.username);
                // Logout must lead back to login, which the final Quit step waits for.
                Click(main, MenuItem(main, "déconnexionToolStripMenuItem"));
                return true;
            },
            Quit());
            Assert.True(MyConfig.IsCguAccepted());
        }

        [Fact]
        public void PasswordChangeAndProfile_OpenForTheConnectedUser()
        {
            SetCguAccepted("1");
            Form passwordForm = null, profile = null;
            Run(LogIn("Admin@2024"),
                MainWindowReady(),
                () =>
                {
                    var main = Open<fMain>();
                    Click(main, MenuItem(main, "modifierMotDePasseToolStripMenuItem"));
                    return true;
                },
                () =>
                {
                    // Each opening step is followed by one that waits for the window, closes it
                    // and completes only once the window has been seen.
                    passwordForm = Open<Torsatix.View.Wizard.UserForms.wfUpdatePassword>();
                    passwordForm?.Close();
                    return passwordForm != null;
                },
                () =>
                {
                    var main = Open<fMain>();
                    Click(main, MenuItem(main, "profilToolStripMenuItem"));
                    return true;
                },
                () =>
                {
                    profile = Open<Torsatix.View.Detail.vfUser>();
                    profile?.Close();
                    // Closing the main window returns to login, which Quit needs before it can
                    // finish.
                    if (profile != null) Open<fMain>().Close();
                    return profile != null;
                },
                Quit());
        }

        /// <summary>
        /// Clicks, one after another, every menu item of the main window, every tile of the home
        /// screen and every tile of each module dashboard; each click must open a window and log no
        /// error. Items whose handler opens nothing in the first commit are listed.
        /// </summary>
        [Fact]
        public void EveryMenuItemAndTile_OpensItsScreen()
        {
            SetCguAccepted("1");
            // Log size before the run; growth during a click is treated as an error logged by that
            // click.
            var logLength = File.Exists(ExceptionLogger.LogFilePath) ? new FileInfo(ExceptionLogger.LogFilePath).Length : 0;
            var openedNothing = new List<string>();
            // Each entry holds a label, a way to get the form that owns the click at the time it
            // is made, and the click itself; dashboard tiles found along the way are appended.
            var clicks = new Queue<(string name, Func<Form> owner, Action click)>();
            // Non-null while a click awaits its result; holds the forms that were open just before
            // it.
            List<Form> before = null;
            int waited = 0;

            // One step that keeps returning false while it works through the queue. A tick makes a
            // click, the following ticks wait, then the outcome is checked and the click is
            // removed. It returns true only when the queue is empty.
            bool ClickNext()
            {
                if (before != null)
                {
                    // Lets the window come up (Load work is posted with BeginInvoke), then closes what opened.
                    if (++waited < 5) return false;
                    var opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.GetType().Name != "MessageBoxForm").ToList();
                    // A click that opened no new form is recorded by its label rather than failing
                    // at once, so all such items are reported together at the end.
                    if (opened.Count == 0) openedNothing.Add(clicks.Peek().name);
                    foreach (var form in opened.AsEnumerable().Reverse())
                    {
                        // Dashboards opened from a home tile stay open and their buttons are
                        // queued with that dashboard as owner; everything else that opened is
                        // closed, newest first.
                        if (clicks.Peek().name.StartsWith("fMenu.") && form.GetType().Name.Contains("Dashboard"))
                            foreach (var tile in Tiles(form)) clicks.Enqueue((form.GetType().Name + "." + tile.Name, () => form, tile.PerformClick));
                        else form.Close();
                    }
                    // The failure message carries the log text added since the start; Math.Min
                    // keeps Substring in range if the log became shorter.
                    Assert.True(!File.Exists(ExceptionLogger.LogFilePath) || new FileInfo(ExceptionLogger.LogFilePath).Length == logLength,
                        clicks.Peek().name + " : " + (File.Exists(ExceptionLogger.LogFilePath) ? File.ReadAllText(ExceptionLogger.LogFilePath).Substring(Math.Min((int)logLength, File.ReadAllText(ExceptionLogger.LogFilePath).Length)) : ""));
                    // Dequeued only after the checks, which read the label through Peek.
                    clicks.Dequeue();
                    before = null;
                }
                if (clicks.Count == 0) return true;
                before = Application.OpenForms.Cast<Form>().ToList();
                waited = 0;
                // The owner is resolved at click time; for a dashboard tile it is the dashboard
                // form captured when the tile was queued.
                var owner = clicks.Peek().owner();
                Click(owner, clicks.Peek().click);
                return false;
            }

            Run(LogIn("Admin@2024"),
                MainWindowReady(),
                () =>
                {
                    var main = Open<fMain>();
                    // The home screen is taken as the main window's first MDI child, and its
                    // buttons are its tiles.
                    var menu = main.MdiChildren.First();
                    // Disabled items are skipped, and logout is skipped because it would leave the
                    // main window.
                    foreach (var item in Leaves(((MenuStrip)Find(main, "menuStrip")).Items).Where(i => i.Enabled && i.Name != "déconnexionToolStripMenuItem"))
                        clicks.Enqueue((item.Name, () => main, ClickOf(item)));
                    foreach (var tile in Tiles(menu))
                        clicks.Enqueue(("fMenu." + tile.Name, () => menu, tile.PerformClick));
                    return true;
                },
                ClickNext,
                () =>
                {
                    // Clean-up closes the dashboards left open and any other windows, then the
                    // main window, so that Quit finds the login window.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !(f is fMain) && !(f is fAuth)).ToList()) form.Close();
                    Open<fMain>().Close();
                    return true;
                },
                Quit());
            Assert.Equal(new string[0], openedNothing);
        }

        /// <summary>
        /// Only items without sub-items are returned, and parents are expanded recursively; OfType
        /// drops separators and other non-menu items.
        /// </summary>
        private static IEnumerable<ToolStripMenuItem> Leaves(ToolStripItemCollection items) =>
            items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Count > 0 ? Leaves(i.DropDownItems) : new[] { i });

        /// <summary>
        /// Collects every Button under the control, depth first; a button's own children are not
        /// searched.
        /// </summary>
        private static IEnumerable<Button> Tiles(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => c is Button b ? new[] { b } : Tiles(c));
    }
}
