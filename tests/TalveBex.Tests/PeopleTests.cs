using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Framework;
using TalveBex.Products;
using ValdaLor.Classes;
using Xunit;

namespace TalveBex.Tests
{
    public class PeopleTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static DialogResult AddGroup(string name)
        {
            using (var add = new GroupAddForm(0))
            {
                add.Show();
                Field<TextBox>(add, "txt_name").Text = name;
                Field<Button>(add, "btn_save").PerformClick();
                return add.DialogResult;
            }
        }

        [Fact]
        public void ProductGroupAddedInItsFormShowsInTheGroupList()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();

            Assert.Equal(DialogResult.OK, AddGroup("ابزار"));

            using (var list = new GroupListForm())
            {
                list.Show();
                ListViewItem row = Assert.Single(Field<ListView>(list, "listView").Items.Cast<ListViewItem>());
                Assert.Equal("1", row.SubItems[0].Text);
                Assert.Equal("ابزار", row.SubItems[1].Text);
            }
        }

        [Fact]
        public void ProductGroupNameThatIsTakenIsRefused()
        {
            TestDatabase.UseFresh();
            AddGroup("ابزار");

            Assert.NotEqual(DialogResult.OK, AddGroup("ابزار"));

            ValdaLor.Code.Utils.OpenConnection();
            Assert.Equal(1, System.Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM PGROUP")));
            SqlHelper.Connection.Close();
        }
    
        static DialogResult ChangePassword(int id, string password, string repeat)
        {
            using (var form = new UserPassForm(id))
            {
                form.Show();
                Field<TextBox>(form, "txtPassword").Text = password;
                Field<TextBox>(form, "txtPasswordRepeat").Text = repeat;
                Field<Button>(form, "btnSave").PerformClick();
                return form.DialogResult;
            }
        }

        static void AddUsers()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.OpenConnection();
            SqlHelper.ExecuteNonQuery("INSERT INTO users (username, password, firstname, lastname, usrdefault) VALUES ('admin', 'a', 'admin', '', 1)");
            SqlHelper.ExecuteNonQuery("INSERT INTO users (username, password, firstname, lastname, usrdefault) VALUES ('sara', 's', 'sara', '', 0)");
            SqlHelper.Connection.Close();
        }

        [Fact]
        public void PasswordChangedInItsFormIsSavedForThatUserOnly()
        {
            AddUsers();

            Assert.Equal(DialogResult.OK, ChangePassword(2, "1234", "1234"));

            Assert.Equal("1234", User.Get(2).Password);
            Assert.Equal("a", User.Get(1).Password);
        }

        [Fact]
        public void PasswordWhoseRepeatDiffersIsNotSaved()
        {
            AddUsers();

            Assert.NotEqual(DialogResult.OK, ChangePassword(2, "1234", "1243"));

            Assert.Equal("s", User.Get(2).Password);
        }

        [Fact]
        public void UnitsShowInTheUnitListWithHiddenOnesGreyed()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();
            ValdaLor.Code.Utils.OpenConnection();
            SqlHelper.ExecuteNonQuery("INSERT INTO Server_Unit (UnitIndex, UnitName, HostName, IsShow) VALUES (1, 'مرکزی', 'srv1', 1)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Server_Unit (UnitIndex, UnitName, HostName, IsShow) VALUES (2, 'شعبه', 'srv2', 0)");
            SqlHelper.Connection.Close();

            using (var list = new UnitListForm())
            {
                list.Show();
                ListViewItem[] rows = Field<ListView>(list, "lvInfo").Items.Cast<ListViewItem>().ToArray();
                Assert.Equal(new[] { "مرکزی", "شعبه" }, rows.Select(r => r.Text));
                Assert.Equal(2, (int)rows[1].Tag);
                Assert.NotEqual(System.Drawing.Color.Silver, rows[0].BackColor);
                Assert.Equal(System.Drawing.Color.Silver, rows[1].BackColor);

                Field<ToolStripTextBox>(list, "tbSTXName").Text = "srv2";
                Assert.Equal("شعبه", Assert.Single(Field<ListView>(list, "lvInfo").Items.Cast<ListViewItem>()).Text);
                Assert.Equal("1", Field<ToolStripStatusLabel>(list, "lbCount").Text);
            }
        }
    }
}
