/*
 * Exercises the program's group, user, unit, person, product, subgroup and service forms against a
 * test database. Each test prepares the database through TestDatabase.LogIn or UseFresh and seeds
 * rows with SqlHelper. It then drives a form as a user would, reaching private controls by name
 * through TestForms.Field, setting text and clicking buttons. Results are checked through the
 * form's DialogResult, its list views, or SQL run directly. Every direct query sits between
 * Utils.OpenConnection and SqlHelper.Connection.Close. Modal dialogs raised by a click are handled
 * by timers: Answer in PeopleJobsTests, or Answer<T> from TestForms.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Framework;
using TalveBex.Products;
using ValdaLor.Classes;
using Xunit;

using System;
using System.Collections;
using static TalveBex.Tests.TestForms;
namespace TalveBex.Tests
{
    public class PeopleTests
    {
        /// <summary>
        /// Returns the DialogResult the save click leaves on the form; the tests treat anything but
        /// OK as a refused save. The result is read before the using block disposes the form.
        /// </summary>
        static DialogResult AddGroup(string name)
        {
            using (var add = new GroupAddForm(0))
            {
                // Show comes first so the form's load runs before the test puts its values in.
                add.Show();
                Field<TextBox>(add, "txt_name").Text = name;
                Field<Button>(add, "btn_save").PerformClick();
                return add.DialogResult;
            }
        }

        [Fact]
        public void ProductGroupAddedInItsFormShowsInTheGroupList()
        {
            TestDatabase.LogIn();

            Assert.Equal(DialogResult.OK, AddGroup("ابزار"));

            using (var list = new GroupListForm())
            {
                list.Show();
                // The new group is expected with code "2" in the first column; Single throws if no
                // row, or more than one, has that code.
                ListViewItem row = Field<ListView>(list, "listView").Items.Cast<ListViewItem>().Single(r => r.SubItems[0].Text == "2");
                Assert.Equal("ابزار", row.SubItems[1].Text);
            }
        }

        [Fact]
        public void ProductGroupNameThatIsTakenIsRefused()
        {
            // The count at the end expects exactly one row with this name, so the first AddGroup
            // must insert it and the second must add nothing.
            TestDatabase.UseFresh();
            AddGroup("ابزار");

            Assert.NotEqual(DialogResult.OK, AddGroup("ابزار"));

            ValdaLor.Code.Utils.OpenConnection();
            // ExecuteScalar returns an object, so the count is converted before it is compared
            // with 1.
            Assert.Equal(1, System.Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM PGROUP WHERE [DESC] = 'ابزار'")));
            SqlHelper.Connection.Close();
        }
    
        /// <summary>
        /// Fills both password boxes and clicks save; the form is opened on the user with this id.
        /// </summary>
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

        /// <summary>
        /// Logs in, then inserts one user, sara, with password "s"; the tests expect her as user 2
        /// and the logged-in user as user 1.
        /// </summary>
        static void AddUsers()
        {
            TestDatabase.LogIn();
            ValdaLor.Code.Utils.OpenConnection();
            SqlHelper.ExecuteNonQuery("INSERT INTO users (username, password, firstname, lastname, usrdefault) VALUES ('sara', 's', 'sara', '', 0)");
            SqlHelper.Connection.Close();
        }

        [Fact]
        public void PasswordChangedInItsFormIsSavedForThatUserOnly()
        {
            AddUsers();

            Assert.Equal(DialogResult.OK, ChangePassword(2, "1234", "1234"));

            Assert.Equal("1234", User.Get(2).Password);
            // User 1 must still hold the login password, so the form changed only the row whose id
            // it was given.
            Assert.Equal(TestDatabase.Password, User.Get(1).Password);
        }

        [Fact]
        public void PasswordWhoseRepeatDiffersIsNotSaved()
        {
            AddUsers();

            Assert.NotEqual(DialogResult.OK, ChangePassword(2, "1234", "1243"));

            // "s" is the password AddUsers stored, so the mismatched pair left the row untouched.
            Assert.Equal("s", User.Get(2).Password);
        }

        [Fact]
        public void UnitsShowInTheUnitListWithHiddenOnesGreyed()
        {
            TestDatabase.LogIn();
            ValdaLor.Code.Utils.OpenConnection();
            // The second unit has IsShow 0 and is the one the list should grey.
            SqlHelper.ExecuteNonQuery("INSERT INTO Server_Unit (UnitIndex, UnitName, HostName, IsShow) VALUES (1, 'مرکزی', 'srv1', 1)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Server_Unit (UnitIndex, UnitName, HostName, IsShow) VALUES (2, 'شعبه', 'srv2', 0)");
            SqlHelper.Connection.Close();

            using (var list = new UnitListForm())
            {
                list.Show();
                ListViewItem[] rows = Field<ListView>(list, "lvInfo").Items.Cast<ListViewItem>().ToArray();
                Assert.Equal(new[] { "مرکزی", "شعبه" }, rows.Select(r => r.Text));
                // The item's Tag holds the unit's UnitIndex, 2 for the second row.
                Assert.Equal(2, (int)rows[1].Tag);
                Assert.NotEqual(System.Drawing.Color.Silver, rows[0].BackColor);
                Assert.Equal(System.Drawing.Color.Silver, rows[1].BackColor);

                // Typing a host name into the filter box is enough to narrow the list; nothing is
                // clicked, so the filter runs as the text changes. "srv2" matches only the second
                // unit, and the count label shows "1".
                Field<ToolStripTextBox>(list, "tbSTXName").Text = "srv2";
                Assert.Equal("شعبه", Assert.Single(Field<ListView>(list, "lvInfo").Items.Cast<ListViewItem>()).Text);
                Assert.Equal("1", Field<ToolStripStatusLabel>(list, "lbCount").Text);
            }
        }

        [Fact]
        public void UnitWithItsNumberLeftBlankIsSaved()
        {
            TestDatabase.LogIn();
            // The edition that AppConstants.Initialize sets at the start, which shows the number box.
            TalveBex.AppConstants.Software = ValdaLor.Classes.Constants.Softwares.AS;

            using (var add = new UnitAddForm(0))
            {
                add.Show();
                // The taken-name check runs SqlHelper.Exists, whose query is a hidden string here.
                Field<TextBox>(add, "txtDwMC").CausesValidation = false;
                Field<TextBox>(add, "txtDwMC").Text = "کیلوگرم";
                Field<Button>(add, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }

            ValdaLor.Code.Utils.OpenConnection();
            // Comparing with "" fails on a NULL column, because DBNull.Value is not equal to an
            // empty string, so a blank number box must be stored as an empty string.
            Assert.Equal("", SqlHelper.ExecuteScalar("SELECT SWBM FROM Dw WHERE DWMC = 'کیلوگرم'"));
            SqlHelper.Connection.Close();
        }
    }

    public class PersonTests
    {
        // The form is not shown: its load stops at the payroll lists and the hidden unit query.
        // The work place states are given here as the load of the registry version gave them.
        static PersonAddForm Fill(int id, string name, string code, string card)
        {
            // The constructor runs, but the form is never shown, so no load runs.
            PersonAddForm form = new PersonAddForm(id, -1);
            // Every call sets these boxes to "1"; only name, code and card come from the
            // arguments.
            foreach (string box in new[] { "page1TextBox1", "page1TextBox3", "page3NumericTextBox", "page4TextBox1", "page4NumericTextBox", "page3TextBox1", "page4TextBox2" })
                Field<Control>(form, box).Text = "1";
            Field<Control>(form, "PersonName").Text = name;
            Field<Control>(form, "TxtEmpNo").Text = code;
            Field<Control>(form, "TxtCardNo").Text = card;
            // The combo gets a single item at index 0, and StatesIDs gets a single element at
            // index 0. Test 187 expects WokeState 7, so the selected index is matched to the ID at
            // the same position in the list.
            ComboBox states = Field<ComboBox>(form, "choice_work_place_states");
            states.Items.Add("فعال");
            states.SelectedIndex = 0;
            IList list = Field<IList>(form, "StatesIDs");
            // The element type is taken from the list's generic argument. Activator needs a
            // parameterless constructor on it, and GetField without binding flags finds ID only if
            // it is a public field.
            Type type = list.GetType().GetGenericArguments()[0];
            object state = Activator.CreateInstance(type);
            type.GetField("ID").SetValue(state, 7);
            list.Add(state);
            return form;
        }

        static DialogResult Save(PersonAddForm form)
        {
            // Because the form is not shown, the OK handler is called directly by reflection, with
            // the form as sender. An exception inside it arrives wrapped in a
            // TargetInvocationException.
            typeof(PersonAddForm).GetMethod("OkButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            return form.DialogResult;
        }

        [Fact]
        public void PersonAddedAndEditedInItsFormIsSavedInPersons()
        {
            TestDatabase.UseFresh();

            using (PersonAddForm add = Fill(0, "علی رضایی", "1001", "C-55"))
                Assert.Equal(DialogResult.OK, Save(add));
            // The edit uses id 1 with the same employee code and a new name and card. It must
            // update the row the add created rather than insert a second one.
            using (PersonAddForm edit = Fill(1, "علی رضایی نیا", "1001", "C-99"))
                Assert.Equal(DialogResult.OK, Save(edit));

            ValdaLor.Code.Utils.OpenConnection();
            Assert.Equal("علی رضایی نیا", SqlHelper.ExecuteScalar("SELECT PersonName FROM Persons WHERE PersonID = 1"));
            // The card number is stored in the Badge column.
            Assert.Equal("C-99", SqlHelper.ExecuteScalar("SELECT Badge FROM Persons WHERE PersonID = 1"));
            Assert.Equal(7, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT WokeState FROM Persons WHERE PersonID = 1")));
            // One row with a positive PersonID proves the edit updated the row instead of adding
            // one.
            Assert.Equal(1, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM Persons WHERE PersonID > 0")));
            SqlHelper.Connection.Close();
        }

        [Fact]
        public void PersonWithoutNameIsNotSaved()
        {
            TestDatabase.UseFresh();

            // The name is empty and the card is blank, while the other fields are filled as in the
            // passing test.
            using (PersonAddForm add = Fill(0, "", "1001", ""))
                Assert.NotEqual(DialogResult.OK, Save(add));

            ValdaLor.Code.Utils.OpenConnection();
            Assert.Equal(0, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM Persons WHERE PersonID > 0")));
            SqlHelper.Connection.Close();
        }
    }

    public class ProductTests
    {
        // Saving is not tested: the insert and update statements of btnSave_Click are hidden strings.
        [Fact]
        public void ProductAddFormOpensWithTheGroupsAndSubGroupsSavedBefore()
        {
            TestDatabase.LogIn();
            ValdaLor.Code.Utils.OpenConnection();
            // Subgroup 1 is placed under group 1. The assertions below expect the form to show the
            // group named گروه پیشفرض together with this subgroup.
            SqlHelper.ExecuteNonQuery("INSERT INTO SubGroup (ID, Name, GroupID) VALUES (1, 'پیچ', 1)");
            SqlHelper.Connection.Close();

            using (var add = new ProductAddForm(0, 0, "", "", false, ""))
            {
                add.Show();
                Assert.Equal("گروه پیشفرض", Field<ComboBox>(add, "cbProductClass").Text);
                Assert.Equal("پیچ", Field<ComboBox>(add, "cbProductType").Text);
            }
        }

        [Fact]
        public void ProductAddFormTakesTheDiscountFromThePercentAndCapsItAtThePrice()
        {
            TestDatabase.LogIn();
            using (var add = new ProductAddForm(0, 0, "", "", false, ""))
            {
                add.Show();
                // Worked numbers: a price of 200 and 15 percent give a discount of 200 × 15 / 100
                // = 30 and a remainder of 170. Both are recomputed as soon as the text changes.
                Field<TextBox>(add, "txtTaxRate").Text = "200";
                Field<TextBox>(add, "txtSettlementRate").Text = "15";
                Assert.Equal(30d, double.Parse(Field<TextBox>(add, "txtIntegralRate").Text));
                Assert.Equal(170d, double.Parse(Field<TextBox>(add, "txtReceptionRate").Text));

                // 150 percent would give 300, which is capped at the price of 200, so the
                // remainder is 0.
                Field<TextBox>(add, "txtSettlementRate").Text = "150";
                Assert.Equal(200d, double.Parse(Field<TextBox>(add, "txtIntegralRate").Text));
                Assert.Equal(0d, double.Parse(Field<TextBox>(add, "txtReceptionRate").Text));
            }
        }

        [Fact]
        public void SubGroupEditedAndThenAddedUnderTheChosenGroupOpensBothDialogsOnThatGroup()
        {
            TestDatabase.LogIn();
            // The dialog looks up the group list's access tag in the table of forms that the start sets.
            AppConstants.Initialize();
            ValdaLor.Code.Utils.OpenConnection();
            // Group code 2 is named like tree node 1, and subgroup 2 is linked to group 2. The
            // dialogs must therefore show the group whose name matches the chosen node.
            SqlHelper.ExecuteNonQuery("INSERT INTO PGROUP (CODE, [DESC]) VALUES (2, 'ابزار')");
            SqlHelper.ExecuteNonQuery("INSERT INTO Store_SerCats (SerCatId, SerCatName, SerCatPCatId, SerCatActive, SerCatIsLeaf) VALUES (1, 'ابزار', 0, 1, 0)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Store_SerCats (SerCatId, SerCatName, SerCatPCatId, SerCatActive, SerCatIsLeaf) VALUES (2, 'پیچ', 1, 1, 1)");
            SqlHelper.ExecuteNonQuery("INSERT INTO SubGroup (ID, Name, GroupID) VALUES (2, 'پیچ', 2)");
            SqlHelper.Connection.Close();

            var groups = new System.Collections.Generic.List<string>();
            using (var list = new SubListForm())
            {
                list.Show();
                TreeView tree = Field<TreeView>(list, "TVMain");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "ابزار");
                // The first row is selected so that the Edit button has a subgroup to open.
                Field<ListView>(list, "LVMain").Items[0].Selected = true;
                // For each button, Answer<SubAddForm> handles the dialog it opens: it records the
                // group combo's text, then closes the dialog so the click can return.
                foreach (string button in new[] { "TSBTNEdit", "TSBTNAdd" })
                    using (Answer<SubAddForm>(add => { groups.Add(Field<ComboBox>(add, "cm_group").Text); add.Close(); }))
                        Field<ToolStripButton>(list, button).PerformClick();
            }
            // Two entries mean both Edit and Add opened the dialog, and each opened it on the
            // chosen group.
            Assert.Equal(new[] { "ابزار", "ابزار" }, groups);
        }
    }

    public class PeopleJobsTests
    {
        /// <summary>
        /// Searches depth first, checking each child before its own children, and returns the first
        /// Button whose caption equals text. It returns null when no button matches.
        /// </summary>
        static Control Find(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button && c.Text == text) return c;
                Control found = Find(c, text);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Answers each modal box that opens with its button captioned text, or closes it.
        /// </summary>
        static Timer Answer(string text)
        {
            // The Windows Forms timer ticks on the UI thread, and the nested message loop of a
            // modal form keeps it running while the test waits inside PerformClick. It keeps
            // acting every 200 ms until the caller's using block disposes it.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot, because clicking or closing a form changes
                // Application.OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button b = Find(f, text) as Button;
                    if (b != null) b.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        static string[] Names(ListView list)
        {
            // Takes the second column of each row, which holds the name in the user and service
            // lists.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void UserDeletedFromTheUserListIsGoneButTheAdministratorStays()
        {
            TestDatabase.LogIn();
            ValdaLor.Code.Utils.OpenConnection();
            SqlHelper.ExecuteNonQuery("INSERT INTO users (username, password, firstname, lastname, usrdefault) VALUES ('sara', 's', 'sara', '', 0)");
            SqlHelper.Connection.Close();

            using (var list = new UserListForm())
            {
                list.Show();
                ListView rows = Field<ListView>(list, "QueryList");
                // Admin is listed first and sara second; the deletes below pick rows by these
                // positions.
                Assert.Equal(new[] { "Admin", "sara" }, Names(rows));

                // Every confirmation that appears in this block is answered with the button the
                // test name calls yes.
                using (Answer("بله"))
                {
                    rows.Items[1].Selected = true;
                    Field<ToolStripButton>(list, "eSbtnDelete").PerformClick();
                    Assert.Equal(new[] { "Admin" }, Names(rows));

                    // Deleting Admin is answered yes as well, but the list must still show Admin.
                    rows.Items[0].Selected = true;
                    Field<ToolStripButton>(list, "eSbtnDelete").PerformClick();
                    Assert.Equal(new[] { "Admin" }, Names(rows));
                }
            }
            // The database agrees with the list: only Admin is left.
            Assert.Equal("Admin", User.GetList().Single().Name);
        }

        [Fact]
        public void ServiceDeletedFromTheServiceListIsGoneOnlyWhenTheUserSaysYes()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.OpenConnection();
            SqlHelper.ExecuteNonQuery("INSERT INTO Services ([Number], [Name], [Code], [Sale]) VALUES (1, 'نصب', 'S1', 500)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Services ([Number], [Name], [Code], [Sale]) VALUES (2, 'تعمیر', 'S2', 800)");
            SqlHelper.Connection.Close();

            using (var list = new TalveBex.Products.ServiceListForm())
            {
                list.Show();
                ListView rows = Field<ListView>(list, "listView");
                Assert.Equal(new[] { "نصب", "تعمیر" }, Names(rows));

                rows.Items[0].Selected = true;
                // The no answer must leave both services in the list.
                using (Answer("خیر"))
                    Field<ToolStripButton>(list, "tsDelete").PerformClick();
                Assert.Equal(new[] { "نصب", "تعمیر" }, Names(rows));

                // Row 0 is selected again, and this time the answer is yes.
                rows.Items[0].Selected = true;
                using (Answer("بله"))
                    Field<ToolStripButton>(list, "tsDelete").PerformClick();
                Assert.Equal(new[] { "تعمیر" }, Names(rows));
            }
            ValdaLor.Code.Utils.OpenConnection();
            // The database agrees with the list: only the second service remains.
            Assert.Equal(1, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM Services")));
            SqlHelper.Connection.Close();
        }

        [Fact]
        public void ProductListShowsTheProductsAndGreysInactiveOnes()
        {
            TestDatabase.LogIn();
            ValdaLor.Code.Utils.OpenConnection();
            // Product 2 is inserted first with Active 0, and product 1 after it with Active 1.
            SqlHelper.ExecuteNonQuery("INSERT INTO Products (ID, ProductCode, Title, Unit, Price, Sell, PieceSell, CurrentPrice, InclusiveMaliat, MinimumExist, MaximumExist, TotalExist, CPPurchase, CPSells, CPRetPurchase, CPZero, SubCategoryID, Active) VALUES (2, 'P2', 'پیچ', 'عدد', 10, 9, 11, 10, 0, 0, 0, 5, 0, 0, 0, 0, 0, 0)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Products (ID, ProductCode, Title, Unit, Price, Sell, PieceSell, CurrentPrice, InclusiveMaliat, MinimumExist, MaximumExist, TotalExist, CPPurchase, CPSells, CPRetPurchase, CPZero, SubCategoryID, Active) VALUES (1, 'P1', 'مهره', 'عدد', 20, 18, 22, 20, 0, 0, 0, 7, 0, 0, 0, 0, 0, 1)");
            SqlHelper.Connection.Close();

            using (var list = new TalveBex.Products.ProductListForm())
            {
                list.Show();
                ListViewItem[] rows = Field<ListView>(list, "lv_pro").Items.Cast<ListViewItem>().ToArray();
                // The Tags read 1 and then 2, the reverse of insertion order. The list orders
                // products by ID, and each item's Tag holds that ID.
                Assert.Equal(new[] { 1, 2 }, rows.Select(r => (int)r.Tag));
                Assert.NotEqual(System.Drawing.Color.Silver, rows[0].BackColor);
                Assert.Equal(System.Drawing.Color.Silver, rows[1].BackColor);
            }
        }

        [Fact]
        public void SubGroupListShowsTheActiveSubGroupsOfTheChosenGroup()
        {
            TestDatabase.LogIn();
            ValdaLor.Code.Utils.OpenConnection();
            // Root categories 1 and 4 have leaves under them: 2 is active, 3 is inactive, and 5
            // sits under category 4.
            SqlHelper.ExecuteNonQuery("INSERT INTO Store_SerCats (SerCatId, SerCatName, SerCatPCatId, SerCatActive, SerCatIsLeaf) VALUES (1, 'ابزار', 0, 1, 0)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Store_SerCats (SerCatId, SerCatName, SerCatPCatId, SerCatActive, SerCatIsLeaf) VALUES (2, 'پیچ', 1, 1, 1)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Store_SerCats (SerCatId, SerCatName, SerCatPCatId, SerCatActive, SerCatIsLeaf) VALUES (3, 'مهره', 1, 0, 1)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Store_SerCats (SerCatId, SerCatName, SerCatPCatId, SerCatActive, SerCatIsLeaf) VALUES (4, 'رنگ', 0, 1, 0)");
            SqlHelper.ExecuteNonQuery("INSERT INTO Store_SerCats (SerCatId, SerCatName, SerCatPCatId, SerCatActive, SerCatIsLeaf) VALUES (5, 'روغنی', 4, 1, 1)");
            SqlHelper.Connection.Close();

            using (var list = new TalveBex.Products.SubListForm())
            {
                list.Show();
                ListView rows = Field<ListView>(list, "LVMain");
                // Before any node is chosen, the list holds the active leaves of every group. Leaf
                // 3 is left out because it is inactive, and the names sit in the third column.
                Assert.Equal(new[] { "پیچ", "روغنی" }, rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));

                TreeView tree = Field<TreeView>(list, "TVMain");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "ابزار");
                // After ابزار is chosen, only its active leaf, id 2, remains.
                Assert.Equal(2, (int)Assert.Single(rows.Items.Cast<ListViewItem>()).Tag);
            }
        }
    }
}
