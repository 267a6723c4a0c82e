using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Tools.Dialog;
using ValdaLor.ToolsUC;
using Xunit;

namespace TalveBex.Tests
{
    public class ToolsTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void NumberToolsConvertsDigitsBetweenTheThreeScripts()
        {
            using (NumberTools tools = new NumberTools())
            {
                tools.Controls.Find("txtCT", true)[0].Text = "a1\u06F2\u0663";
                ((Button)tools.Controls.Find("button1", true)[0]).PerformClick();

                Assert.Equal("a\u06F1\u06F2\u06F3", tools.Controls.Find("txtStandardArabic", true)[0].Text);
                Assert.Equal("a123", tools.Controls.Find("txtEasternArabic", true)[0].Text);
                Assert.Equal("a\u0661\u0662\u0663", tools.Controls.Find("txtUrdu", true)[0].Text);
            }
        }
            [Fact]
        public void UnitToolsConvertsMetresToCentimetres()
        {
            using (UnitTools tools = new UnitTools())
            {
                ((ComboBox)tools.Controls.Find("cmbDesUnit", true)[0]).SelectedIndex = 3;
                tools.Controls.Find("txtInputNo", true)[0].Text = "2";
                ((Button)tools.Controls.Find("btnConvert", true)[0]).PerformClick();

                Assert.Equal("200", tools.Controls.Find("txtResult", true)[0].Text);
            }
        }

        [Fact]
        public void BackupCopiesTheDatabaseFileToTheChosenFolder()
        {
            TestDatabase.UseFresh();
            string database = SqlHelper.Connection.ConnectionString.Substring("Data Source=".Length);
            AppConstants.DataRoot = Path.GetDirectoryName(database);
            AppConstants.DatabaseName = Path.GetFileNameWithoutExtension(database);
            AppConstants.DatabaseExtension = Path.GetExtension(database);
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
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();

            using (ReminderAddForm add = new ReminderAddForm(0))
            {
                add.Show();
                Field<TextBox>(add, "tbxTime").Text = "15";
                Field<TextBox>(add, "tbxText").Text = "تماس با مشتری";
                Field<Button>(add, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }

            ValdaLor.Code.Utils.OpenConnection();
            Assert.Equal("تماس با مشتری", SqlHelper.ExecuteScalar("SELECT CONTENT FROM REMINDER WHERE ID_REMINDER = 1"));
            SqlHelper.Connection.Close();
        }
    }
}
