/*
 * Drives the program's tool controls and forms the way a user would. Each test builds a control or
 * form, fills child controls found by name, and presses buttons with PerformClick or calls private
 * click handlers through reflection. It then checks the shown text, the DialogResult or rows read
 * back from the database. Database tests begin with TestDatabase.UseFresh or LogIn, and several
 * take the database file path from SqlHelper.Connection. A click that opens a modal window would
 * block the test, so a WinForms Timer started just before the click records and closes such
 * windows; it can tick because the modal dialog runs its own message loop on the test's thread.
 * Static settings in Utils.DisplayData and AppConstants are written by one call and read by the
 * next.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Tools.Dialog;
using ValdaLor.ToolsUC;
using Xunit;

using System.Collections.Generic;
using System.Linq;
using TalveBex.Backup;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using static TalveBex.Tests.TestForms;
namespace TalveBex.Tests
{
    /// <summary>
    /// Tests for the single-purpose tools (digits, units, barcodes, factor numbers, date filters,
    /// list moves) and for backup and reminder saving, each run without the main window.
    /// </summary>
    public class ToolsTests
    {
        [Fact]
        public void NumberToolsConvertsDigitsBetweenTheThreeScripts()
        {
            // The control is never shown; Controls.Find with searchAllChildren set to true still
            // reaches controls nested inside panels.
            using (NumberTools tools = new NumberTools())
            {
                // The input mixes a Latin letter, an ASCII 1, an Extended Arabic-Indic 2 and an
                // Arabic-Indic 3. Every output keeps the letter and renders all three digits in
                // its own script, whatever script each digit came in.
                tools.Controls.Find("txtCT", true)[0].Text = "a1\u06F2\u0663";
                ((Button)tools.Controls.Find("button1", true)[0]).PerformClick();

                Assert.Equal("a123", tools.Controls.Find("txtStandardArabic", true)[0].Text);
                // txtEasternArabic is expected to hold U+06F1 to U+06F3 and txtUrdu U+0661 to
                // U+0663, so each box's digit block is fixed by these two asserts.
                Assert.Equal("a\u06F1\u06F2\u06F3", tools.Controls.Find("txtEasternArabic", true)[0].Text);
                Assert.Equal("a\u0661\u0662\u0663", tools.Controls.Find("txtUrdu", true)[0].Text);
            }
        }
            [Fact]
        public void UnitToolsConvertsMetresToCentimetres()
        {
            using (UnitTools tools = new UnitTools())
            {
                ((ComboBox)tools.Controls.Find("cmbDesUnit", true)[0]).SelectedIndex = 3;
                // The unit group and source unit stay at the form's defaults and only the
                // destination is chosen. An input of 2 must come out as 200, a factor of 100.
                tools.Controls.Find("txtInputNo", true)[0].Text = "2";
                ((Button)tools.Controls.Find("btnConvert", true)[0]).PerformClick();

                // The result is compared as text, so the absence of a decimal part or separators
                // is part of what is checked.
                Assert.Equal("200", tools.Controls.Find("txtResult", true)[0].Text);

                // Mass: 200 kilograms are 2 quintals.
                ((ComboBox)tools.Controls.Find("cmbUnitGroup", true)[0]).SelectedIndex = 1;
                ((ComboBox)tools.Controls.Find("cmbDesUnit", true)[0]).SelectedIndex = 9;
                // Here the factor of 100 runs the other way: 200 in the chosen source unit gives
                // "2" in destination index 9 of group 1.
                tools.Controls.Find("txtInputNo", true)[0].Text = "200";
                ((Button)tools.Controls.Find("btnConvert", true)[0]).PerformClick();

                Assert.Equal("2", tools.Controls.Find("txtResult", true)[0].Text);
            }
        }

        [Fact]
        public void BackupCopiesTheDatabaseFileToTheChosenFolder()
        {
            // The path is whatever follows "Data Source=" in the connection string, so the string
            // must carry that prefix and nothing after the path.
            TestDatabase.UseFresh();
            string database = SqlHelper.Connection.ConnectionString.Substring("Data Source=".Length);
            // The path is split into directory, bare name and extension so that BackupTo finds the
            // same file the connection uses; for D:\t\shop.db these are D:\t, shop and .db.
            AppConstants.DataRoot = Path.GetDirectoryName(database);
            AppConstants.DatabaseName = Path.GetFileNameWithoutExtension(database);
            AppConstants.DatabaseExtension = Path.GetExtension(database);
            // GUID format "N" gives 32 hex digits without hyphens, so each run gets its own empty
            // folder.
            string folder = Path.Combine(Path.GetTempPath(), "TalveBex-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            // Without the log row: Log.Insert's SQL text is hidden in SqlHelper.Insert.
            string copy = SqlHelper.BackupTo(folder, SqlHelper.BackupKind.Main, false);

            Assert.StartsWith(folder, copy);
            Assert.Equal(File.ReadAllBytes(database), File.ReadAllBytes(copy));
        }
            [Fact]
        public void ReminderAddFormSavesTheReminder()
        {
            TestDatabase.LogIn();

            using (ReminderAddForm add = new ReminderAddForm(0))
            {
                // Show raises the form's Load, so any setup done there has run before the fields
                // are filled.
                add.Show();
                Field<TextBox>(add, "tbxTime").Text = "15";
                Field<TextBox>(add, "tbxText").Text = "تماس با مشتری";
                Field<Button>(add, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }

            // The reminder is looked up by ID 1, so the check relies on the saved row being the
            // first reminder in the database LogIn prepared.
            Assert.Equal("تماس با مشتری", TestDatabase.Scalar("SELECT CONTENT FROM REMINDER WHERE ID_REMINDER = 1"));
        }

        [Fact]
        public void BarcodeValidChecksCode39AndCode128ByTheirOwnRules()
        {
            // Code 39 has no lower-case letters, so "ab-12" fails while "AB-12", with the hyphen
            // Code 39 allows, passes.
            Assert.False(Numeral.BarcodeValid((int)ValdaLor.Enumeration.BarcodeType.Code39, "ab-12"));
            Assert.True(Numeral.BarcodeValid((int)ValdaLor.Enumeration.BarcodeType.Code39, "AB-12"));
            // Code 128 set B covers lower case and the underscore, so the same kind of text that
            // Code 39 refuses is accepted here.
            Assert.True(Numeral.BarcodeValid((int)ValdaLor.Enumeration.BarcodeType.Code128B, "ab_12"));
        }

        /// <summary>
        /// The pattern's tokens give 2024 for FYear4 and 1403 for Year4. PDay1 comes out as 7, the
        /// number passed in, not the Persian day 1.
        /// </summary>
        [Fact]
        public void FactorNumberFillsTheFourDigitYearsAndPDay1()
        {
            // 2024-03-20 is 1403/01/01.
            Assert.Equal("2024-1403-7", Pattern.GetFactorNumber(new DateTime(2024, 3, 20), 7, "FYear4-Year4-PDay1"));
        }

        [Fact]
        public void DateFilterToADayLeavesOutTheNextDay()
        {
            // Two reminders straddle midnight: one at 18:00 on 5 March and one at 09:00 on 6
            // March.
            TestDatabase.UseFresh();
            TestDatabase.Run("INSERT INTO [REMINDER] ([ID_REMINDER], [ACTION_DATE], [CONTENT]) VALUES (?, ?, ?)", 1, new DateTime(2024, 3, 5, 18, 0, 0), "پنجم");
            TestDatabase.Run("INSERT INTO [REMINDER] ([ID_REMINDER], [ACTION_DATE], [CONTENT]) VALUES (?, ?, ?)", 2, new DateTime(2024, 3, 6, 9, 0, 0), "ششم");

            // The connection is opened by the test before the returned command runs and closed
            // after it.
            SqlHelper.Connection.Open();
            // The query text carries a $W marker alongside the column and the two dates. The count
            // of 1 shows that a range ending on 5 March takes in that evening's row but not the
            // next morning's.
            object count = Utils.GetDateCmd("SELECT COUNT(*) FROM [REMINDER] WHERE [ID_REMINDER] > 0 $W", "[ACTION_DATE]", new DateTime(2024, 3, 1), new DateTime(2024, 3, 5)).ExecuteScalar();
            SqlHelper.Connection.Close();

            Assert.Equal(1, Convert.ToInt32(count));
        }

        [Fact]
        public void MovingTheFirstRowUpOrTheLastRowDownLeavesTheRows()
        {
            using (Form form = new Form())
            {
                // A plain host form is shown so the ListView has a window to live in while items
                // are selected and moved.
                ListView rows = new ListView();
                form.Controls.Add(rows);
                form.Show();
                rows.Items.Add("1").SubItems.Add("میخ");
                rows.Items.Add("2").SubItems.Add("پیچ");

                // The top row is moved up and then the bottom row down, each selected alone. Both
                // moves are at an edge, so the order must stay as added.
                rows.Items[0].Selected = true;
                Utils.MoveListViewItems(rows, Utils.MoveDirection.Up);
                rows.Items[0].Selected = false;
                rows.Items[1].Selected = true;
                Utils.MoveListViewItems(rows, Utils.MoveDirection.Down);

                Assert.Equal(new[] { "میخ", "پیچ" }, rows.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text));
            }
        }
    }

    /// <summary>
    /// Tests for the tool windows whose work ends in a message box, a modal form or a database
    /// reset, where a timer stands in for the user.
    /// </summary>
    public class ToolsJobsTests
    {
        /// <summary>
        /// Notes the text of every message box that opens and closes it, so a job that ends in a
        /// message goes on as if the user had read it.
        /// </summary>
        static Timer CloseMessages(List<string> messages)
        {
            // The timer runs on the UI thread every 200 ms; its ticks only arrive while a message
            // loop is pumping, such as a modal dialog's.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // OpenForms is copied with ToList because closing a form removes it from that
                // collection, which would break a live foreach.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f is ValdaLor.Controls.MessageBoxFaForm)
                    {
                        // The text is read from lblMessageText before Close, while the form's
                        // controls still exist.
                        messages.Add(f.Controls.Find("lblMessageText", true)[0].Text);
                        f.Close();
                    }
            };
            timer.Start();
            // The timer is returned already running; callers wrap it in using, so disposing it
            // stops the ticks once the click has returned.
            return timer;
        }

        static string TempFolder()
        {
            // A GUID-named folder under the temp path, created empty, so each test has its own
            // existing destination.
            string folder = Path.Combine(Path.GetTempPath(), "TalveBex-tools-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void MainToolsFormOpensAndItsDateToolGivesTheLunarDate()
        {
            using (MainToolsForm form = new MainToolsForm())
            {
                form.Show();
                // The date tool is found at any depth under the main tools form rather than by
                // field name.
                ValdaLor.ToolsUC.DateTools tools = AllControls(form).OfType<ValdaLor.ToolsUC.DateTools>().First();
                // 20 March 2024 falls in Ramadan 1445. EndsWith checks only the month and year,
                // leaving the day figure free.
                Field<ValdaLor.EasyDateTime>(tools, "ucDate1").Value = new DateTime(2024, 3, 20);

                Assert.EndsWith("رمضان 1445", Field<Label>(tools, "labelQamariDate").Text);
            }
        }

        [Fact]
        public void MainToolsFormShowsTheExtraClockBesideTheUnitTool()
        {
            using (MainToolsForm form = new MainToolsForm())
            {
                form.Show();
                TabPage unit = Field<TabPage>(form, "tabUnit");
                ValdaLor.ToolsUC.ZamanTools clock = Field<ValdaLor.ToolsUC.ZamanTools>(form, "zamanToolsExtra");

                // The extra clock must sit on the unit tab itself, and its bounds must not overlap
                // the unit tool's, so both are visible side by side.
                Assert.Same(unit, clock.Parent);
                Assert.False(clock.Bounds.IntersectsWith(Field<ValdaLor.ToolsUC.UnitTools>(form, "unitTools").Bounds));
            }
        }

        /// <summary>
        /// Yields each control before its children, depth first, so every descendant of parent is
        /// visited once.
        /// </summary>
        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        [Fact]
        public void AutoBackupFormStoresTheScheduleThatAutoBackupFollows()
        {
            TestDatabase.LogIn();
            string folder = TempFolder();

            using (AutoBackupForm form = new AutoBackupForm())
            {
                form.Show();
                // The schedule turns auto backup on, every 3 days, into a fresh temp folder.
                Field<CheckBox>(form, "chkAuto").Checked = true;
                Field<NumericUpDown>(form, "nudDays").Value = 3;
                Field<TextBox>(form, "txtPath").Text = folder;
                Field<Button>(form, "btnOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.True(Utils.DisplayData.BackupAuto);
            Assert.Equal(3, Utils.DisplayData.BackupDays);
            Assert.Equal(folder, Utils.DisplayData.BackupPath);
            // The saved setting joins the three values with '#': the flag as True, the day count
            // and the path.
            Assert.Equal("True#3#" + folder, TestDatabase.Scalar("SELECT [Value] FROM [TB_DisplayInfo] WHERE [Name]='Backup'"));

            // A backup 1 day ago is not yet due every 3 days: nothing is copied.
            Utils.DisplayData.LastBackup = DateTime.Now.AddDays(-1);
            // The call is expected to return true even when no backup is due.
            Assert.True(SqlHelper.AutoBackup());
            // The search looks beside the folder for entries whose names start with its own. A
            // single match means only the folder itself is there, so nothing was copied next to
            // it.
            Assert.Single(Directory.GetFileSystemEntries(Path.GetDirectoryName(folder), Path.GetFileName(folder) + "*"));
        }

        [Fact]
        public void AutoBackupFormRefusesAFolderThatDoesNotExist()
        {
            TestDatabase.LogIn();
            List<string> messages = new List<string>();

            using (AutoBackupForm form = new AutoBackupForm())
            {
                form.Show();
                Field<CheckBox>(form, "chkAuto").Checked = true;
                // The path is built from a new GUID but never created, so it does not exist.
                Field<TextBox>(form, "txtPath").Text = Path.Combine(Path.GetTempPath(), "TalveBex-none-" + Guid.NewGuid().ToString("N"));
                // The timer covers only the click, which is where the refusal message opens.
                using (CloseMessages(messages))
                {
                    Field<Button>(form, "btnOk").PerformClick();
                }
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }

            // Exactly one message is expected, and the auto flag keeps its earlier false value, so
            // nothing from the form was stored.
            Assert.Equal(new[] { ".لطفاً پوشه ی مقصد را مشخص کنید" }, messages);
            Assert.False(Utils.DisplayData.BackupAuto);
        }

        [Fact]
        public void RestoreFormRefusesAFolderWithoutABackupAndLeavesTheDatabase()
        {
            TestDatabase.UseFresh();
            string database = SqlHelper.Connection.ConnectionString.Substring("Data Source=".Length);
            // The file's bytes are taken before the form runs so the database can be shown
            // untouched afterwards.
            byte[] before = File.ReadAllBytes(database);
            List<string> messages = new List<string>();

            using (RestoreForm form = new RestoreForm())
            {
                form.Show();
                // TempFolder gives an existing but empty folder, so the failure is about the
                // missing backup file, not the path.
                Field<TextBox>(form, "txtPath").Text = TempFolder();
                using (CloseMessages(messages))
                {
                    Field<Button>(form, "btnOk").PerformClick();
                }
            }

            Assert.Equal(new[] { "فایل پشتیبان در مسیر فوق وجود ندارد" }, messages);
            Assert.Equal(before, File.ReadAllBytes(database));
        }

        [Fact]
        public void RestorePassFormLetsTheRestoreOnOnlyWithTheBackupsUserAndPassword()
        {
            List<string> messages = new List<string>();
            // The constructor receives the backup's user name and password, against which the
            // typed pair is checked.
            using (RestorePassForm form = new RestorePassForm("مدیر", "1234"))
            {
                form.Show();
                Field<TextBox>(form, "txtUserName").Text = "مدیر";
                // "123" is one character short of the backup's password "1234", so the click is
                // refused with a message.
                Field<TextBox>(form, "txtPassword").Text = "123";
                using (CloseMessages(messages))
                {
                    Field<Button>(form, "btnOk").PerformClick();
                }
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal(new[] { "نام کاربری یا رمز عبور فایل پشتیبان صحیح نمی باشد" }, messages);

                // A trailing space is accepted, so the typed password is compared without it. No
                // timer is needed because no message opens on success; one would block this click.
                Field<TextBox>(form, "txtPassword").Text = "1234 ";
                Field<Button>(form, "btnOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void DatabaseResetStepsKeepWhatEachLevelKeeps()
        {
            TestDatabase.UseFresh();
            SqlHelper.Connection.Open();
            // Table and view counts are taken before any reset so the rebuilt structure can be
            // compared with them.
            int tables = Code.DatabaseStructure.Tables("TABLE").Count;
            int views = Code.DatabaseStructure.Tables("VIEW").Count;
            // Three rows are marked: SMS Count "77" as a setting, one Log row and one PGROUP row
            // as data.
            TestDatabase.Run("UPDATE [SMS] SET [Count]=? WHERE [ID]=1", "77");
            TestDatabase.Run("INSERT INTO [Log] ([ID], [Name]) VALUES (?, ?)", 1, "ورود");
            TestDatabase.Run("INSERT INTO [PGROUP] ([CODE], [DESC]) VALUES (?, ?)", 2, "ابزار");

            // Level 1 (cmdRestore1): the database is mended without deleting data.
            Code.DatabaseOp.CreateDB();
            // After the level 1 repair the Log row is still there.
            Assert.Equal(1, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM [Log]")));

            // Level 2 (cmdRestore2, "حذف اطلاعات"): the data goes, the settings stay, the structure is whole again.
            Code.DatabaseCleaner.ClearDB();
            // The four calls run in this order: clear, rebuild the structure, delete data, insert
            // the first records.
            Code.DatabaseStructure.CreateDBStructure();
            Code.DataOp.DeleteData();
            Code.InitRecords.InsertInitRecords();
            Assert.Equal(0, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM [Log]")));
            // A table of data goes back to the row that the installer gives it (the default group).
            Assert.Equal("گروه پیشفرض", SqlHelper.ExecuteScalar("SELECT [DESC] FROM [PGROUP]"));
            // PGROUP holds just its one installer row; the row added at 309 is gone.
            Assert.Equal(1, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM [PGROUP]")));
            // The setting written at 307 survives level 2, and the table and view counts match
            // those taken at the start.
            Assert.Equal("77", SqlHelper.ExecuteScalar("SELECT [Count] FROM [SMS] WHERE [ID]=1"));
            Assert.Equal(tables, Code.DatabaseStructure.Tables("TABLE").Count);
            Assert.Equal(views, Code.DatabaseStructure.Tables("VIEW").Count);

            // Level 4 (cmdRestore3): the settings are deleted and their first records given back.
            Code.BarnameSetting.DeleteSetting();
            Code.BarnameSetting.InsertRecords();
            // After level 4 the SMS Count is empty again and the SMS table holds 4 rows.
            Assert.Equal("", SqlHelper.ExecuteScalar("SELECT [Count] FROM [SMS] WHERE [ID]=1"));
            Assert.Equal(4, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM [SMS]")));
            SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Notes every window that opens modally (a message by its text, another window by its class)
        /// and closes it.
        /// </summary>
        static Timer CloseModals(List<string> seen)
        {
            // Works like CloseMessages but for every modal form, recording a message box by its
            // text and any other form by its class name.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal)
                    {
                        // Any modal form is recorded and closed on the same tick; a message box is
                        // told apart only by its type.
                        seen.Add(f is ValdaLor.Controls.MessageBoxFaForm ? f.Controls.Find("lblMessageText", true)[0].Text : f.GetType().Name);
                        f.Close();
                    }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void OnlyUserOneOpensTheResetOptimiseAndNewYearForms()
        {
            // The three menu handlers are private instance methods taking (sender, EventArgs) and
            // are called through reflection with MainForm as sender.
            string[] handlers = { "mpDatabaseReset_Click", "mpDatabaseOptimise_Click", "mpNewYear_Click" };
            List<string> seen = new List<string>();
            // LogIn must return user 1, the user for whom all three forms open.
            Assert.Equal(1, TestDatabase.LogIn().ID);
            using (MainForm main = new MainForm())
            {
                main.Show();
                using (CloseModals(seen))
                {
                    // Each handler's modal form blocks its call until the timer closes it, so seen
                    // fills in handler order.
                    foreach (string handler in handlers)
                        typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                }
                Assert.Equal(new[] { "DatabaseResetForm", "DatabaseOptimiseForm", "NewYearForm" }, seen);

                seen.Clear();
                // The user is switched while MainForm stays open, so the check happens on each
                // call, not when the window was built.
                TestDatabase.LogInAs("clerk");
                using (CloseModals(seen))
                {
                    foreach (string handler in handlers)
                        typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                }
                // For the clerk each handler shows the same refusal message instead of its form,
                // three in all.
                Assert.Equal(Enumerable.Repeat("شما مجاز به استفاده از این فرم نمی باشید", 3), seen);
            }
        }

        [Fact]
        public void StartReadsTheLogoRowWhenName1IsZeroAndStartsAgain()
        {
            TestDatabase.LogIn();
            // Name1 is set to 0 in every Logo row before the values are read.
            TestDatabase.Run("UPDATE [Logo] SET [Name1]=0");

            // The one Logo row's empty File1 and File2 turn on the name and logo on the print.
            Utils.InitValues();
            // Name and Logo both come out as 1.
            Assert.Equal(1, Utils.DisplayData.Name);
            Assert.Equal(1, Utils.DisplayData.Logo);
            // A second InitValues call must also complete without throwing.
            Utils.InitValues();
        }
    }
}
