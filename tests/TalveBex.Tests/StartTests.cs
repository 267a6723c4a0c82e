/*
 * UI tests that drive the login form and main form as a user would, finding controls by name and
 * clicking them. Each test starts from a fresh database through TestDatabase. Clicks that may open
 * a message or wizard run inside CloseDialogs, whose timer closes those modal windows so the click
 * can return.
 */
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using Xunit;

namespace TalveBex.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Closes every window that opens modally above keep (messages, the activation wizard), so
        /// a check that asks the user goes on as if the window had been closed.
        /// </summary>
        static Timer CloseDialogs(Form keep)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal window runs its own
            // message loop, so Tick still fires while the click is blocked showing it.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The open forms are copied with ToList first because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f != keep && f.Modal)
                        f.Close();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void LoginAcceptsTheDefaultUsersPasswordAndRefusesAWrongOne()
        {
            TestDatabase.UseFresh();

            using (LoginForm form = new LoginForm())
            {
                form.Show();
                TextBox password = (TextBox)form.Controls.Find("txtPassword", true)[0];
                Button ok = (Button)form.Controls.Find("btnOK", true)[0];

                password.Text = "123";
                // The using block disposes the timer once the click returns, so later steps leave
                // dialogs alone.
                using (CloseDialogs(form))
                {
                    ok.PerformClick();
                }
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                password.Text = TestDatabase.Password;
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The fresh database's default user has ID 1.
                Assert.Equal(1, User.CurrentUser.ID);
            }
        }

        static void ClickMenu(MainForm main, string menu, string item)
        {
            ((ToolStripMenuItem)main.MainMenuStrip.Items[menu]).DropDownItems[item].PerformClick();
        }

        [Fact]
        public void MainFormOpensAListFromItsMenuAsATab()
        {
            TestDatabase.LogIn();
            using (MainForm main = new MainForm())
            {
                main.Show();
                ClickMenu(main, "ms_tsmiOption", "mpHolidayList");
                Assert.IsType<TalveBex.Setting.HolidayListForm>(Assert.Single(main.MdiChildren));
                Assert.Single(((ValdaLor.MdiTabStrip.MdiTabStrip)main.Controls.Find("mdiTabStrip", true)[0]).Tabs);
            }
        }

        [Fact]
        public void AMenuGateOpensItsFormOnlyForAUserWhoseAccessListHasItsTag()
        {
            TestDatabase.LogIn();
            User clerk = TestDatabase.LogInAs("clerk");
            using (MainForm main = new MainForm())
            {
                main.Show();
                // The clerk has no access rows, so the gate refuses, and any message it shows is
                // closed.
                using (CloseDialogs(main))
                {
                    ClickMenu(main, "ms_tsmiOption", "mpHolidayList");
                }
                Assert.Empty(main.MdiChildren);

                // Once the clerk's access list has the HolidayList tag, the same click opens
                // exactly one HolidayListForm.
                clerk.AccessList.Add(new UserAccess { FormTag = "HolidayList", Value = 1 });
                ClickMenu(main, "ms_tsmiOption", "mpHolidayList");
                Assert.IsType<TalveBex.Setting.HolidayListForm>(Assert.Single(main.MdiChildren));
            }
        }
    }
}
