/*
 * Lets the user add a product subgroup or edit an existing one, picking its parent group from a
 * combo box and typing its name. On load the parent groups are read into both glist and the combo,
 * and in edit mode the current subgroup name is read as well. Saving runs the validator first,
 * then either inserts a row with the next free ID or updates the row with the given ID. Which
 * tables and ID rules apply depends on AppConstants.Software. Each handler that queries the
 * database opens the shared SqlHelper connection through Utils.OpenConnection and closes it when
 * it is done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;

namespace TalveBex.Products
{
    public partial class SubAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Pairs a parent group's ID with its name. ToString returns the name, so when instances
        /// are added to cm_group the combo shows the name while the ID stays available for saving.
        /// </summary>
        private struct GroupInfo
        {
            public int ID;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Subgroup ID being edited. A value of 0 means a new subgroup is being added, which
        /// switches Load and Save to their insert paths.
        /// </summary>
        private int _id;
        private int _gid;
        /// <summary>
        /// Parent group name to preselect. An empty string makes Load fall back to the first group
        /// in the list.
        /// </summary>
        private string _gname;
        /// <summary>
        /// The Add button for new parent groups is hidden and disabled when the user has no Add
        /// access on the product group list (GroupListForm).
        /// </summary>
        public SubAddForm(int id,int gid,string gname)
        {
            InitializeComponent();
            _id = id;
            _gid = gid;
            _gname = gname;
            if (!ValdaLor.Classes.UserAccess.GetFromTag(ValdaLor.Classes.UserAccess.GetTag("GroupListForm")).HasAccess(ValdaLor.Classes.AccessRules.Add,false))
            {
                btn_new.Enabled = btn_new.Visible = false;
            }
        }
        /// <summary>
        /// Parent groups in the same order as cm_group.Items, so cm_group.SelectedIndex is used
        /// directly as an index into this list when saving and validating. btn_new_Click appends to
        /// both so they stay aligned.
        /// </summary>
        private List<GroupInfo> glist = new List<GroupInfo>();
        /// <summary>
        /// Fills the parent group list and, when editing, the subgroup name.
        /// </summary>
        private void SubAddForm_Load(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();
            // The Order software reads every row of Groups; the others read the Group2 rows whose
            // Support flag is false.
            string command = "SELECT [Group2].[ID],[Group2].[Name] FROM [Group2] WHERE [Support]=False";
            if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                command = "SELECT [Groups].[ID],[Groups].[Name] FROM [Groups]";
            }
            OleDbDataReader dr = new OleDbCommand(command, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                GroupInfo GI = new GroupInfo();
                // The ID column is unboxed straight to int, so it must come back as a 32-bit
                // integer.
                GI.ID = (int)dr[0];
                GI.Name = dr[1].ToString();
                glist.Add(GI);
                cm_group.Items.Add(GI);
            }
            dr.Close();
            // The passed group name is written into the combo text. When it is empty and groups
            // exist, the first group is selected instead.
            cm_group.Text = _gname;
            if (_gname == "" && cm_group.Items.Count > 0)
            {
                cm_group.SelectedIndex = 0;
            }
            if (_id != 0)
            {
                // Only the second column of the matching row is read and shown as the name.
                command = "SELECT * FROM [SubGroup] WHERE [ID]=" + _id.ToString();
                if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                {
                    command = "SELECT * FROM [Subgroup] WHERE [ID]=" + _id.ToString();
                }
                dr = new OleDbCommand(command, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                txt_name.Text = dr[1].ToString();
                dr.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Writes the subgroup only after every validator check passes; otherwise nothing is
        /// written and the form stays open.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (vx.Validate())
            {
                ValdaLor.Code.Utils.OpenConnection();
                if (_id == 0)
                {
                    string query;
                    if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                    {
                        query = "SELECT Max(SubGroup.ID) FROM SubGroup";
                        OleDbCommand cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);

                        // The next ID is the current maximum plus one, so a maximum of 130 gives
                        // 131. On an empty table Max returns NULL, the cast to int throws, and the
                        // empty catch keeps the default, so the first Order subgroup gets 101.
                        int MatnID = 101;
                        try
                        {
                            MatnID = (int)cmd.ExecuteScalar() + 1;
                        }
                        catch
                        {
                        }

                        // OleDb binds parameters by position, not by name, so the AddWithValue
                        // calls must stay in the same order as the placeholders: ID, Name,
                        // GroupID.
                        query = "INSERT INTO SubGroup (ID,Name,GroupID) VALUES (@ID,@Name,@GroupID)";

                        cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("@ID", MatnID);
                        cmd.Parameters.AddWithValue("@Name", txt_name.Text.Trim());
                        // The parent's ID comes from glist at the combo's selected index, which
                        // the validator has already required to be other than -1.
                        cmd.Parameters.AddWithValue("@GroupID", glist[cm_group.SelectedIndex].ID);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        query = "SELECT Max([SubGroup].[ID]) FROM [SubGroup]";
                        OleDbCommand cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);

                        // Other software starts at 1 when the table is empty, using the same
                        // maximum-plus-one rule.
                        int MatnID = 1;
                        try
                        {
                            MatnID = (int)cmd.ExecuteScalar() + 1;
                        }
                        catch
                        {
                        }

                        // Bourse and Coin keep subgroup IDs at 1001 or above. An empty table or a
                        // maximum of 40 gives 1001, while a maximum of 1500 gives 1501.
                        if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Bourse || AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Coin)
                        {
                            if (MatnID < 1001)
                            {
                                MatnID = 1001;
                            }
                        }
                        query = "INSERT INTO [SubGroup] ([ID],[Name],[GroupID]) VALUES (@ID,@Name,@GroupID)";

                        cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("@ID", MatnID);
                        cmd.Parameters.AddWithValue("@Name", txt_name.Text.Trim());
                        cmd.Parameters.AddWithValue("@GroupID", glist[cm_group.SelectedIndex].ID);
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Editing keeps the ID and rewrites the name and the parent. The parameters
                    // again follow the placeholder order Name, GroupID, ID, because OleDb binds
                    // them by position.
                    if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                    {
                        string query = "UPDATE SubGroup SET [Name]=@Name , [GroupID]=@GroupID WHERE [ID]= @ID";
                        OleDbCommand cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);

                        cmd.Parameters.AddWithValue("@Name", txt_name.Text.Trim());
                        cmd.Parameters.AddWithValue("@GroupID", glist[cm_group.SelectedIndex].ID);
                        cmd.Parameters.AddWithValue("@ID", _id);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        string query = "UPDATE [SubGroup] SET [Name]=@Name , [GroupID]=@GroupID WHERE [ID]= @ID";
                        OleDbCommand cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);

                        cmd.Parameters.AddWithValue("@Name", txt_name.Text.Trim());
                        cmd.Parameters.AddWithValue("@GroupID", glist[cm_group.SelectedIndex].ID);
                        cmd.Parameters.AddWithValue("@ID", _id);
                        cmd.ExecuteNonQuery();
                    }
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                // OK tells the caller the subgroup was saved, as distinct from the Cancel result
                // set by btn_exit_Click.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// Custom checks for the two required controls. Each branch turns off the validator's
        /// default check, reports the first failure through ErrorString and ValidateOK, and returns
        /// at once.
        /// </summary>
        private void vx_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "cm_group")
            {
                //Disable Default Validation
                e.PerformDefault = false;
                //Check cm_group Text
                if (cm_group.Text.Trim() == "")
                {
                    e.ErrorString = "کنترل مربوط با تعیین کالای مادر الزامی است";
                    e.ValidateOK = false;
                    return; //We need no more validation
                } //Check SelectedIndex
                // Text that matches no item leaves SelectedIndex at -1, so a typed group name must
                // name an existing group.
                if (cm_group.SelectedIndex == -1)
                {
                    e.ErrorString = "کالای مادر با نام وارد شده یافت نشد";
                    e.ValidateOK = false;
                    return; //We need no more validation
                }
            }
            else if (e.Control.Name == "txt_name")
            {
                // Both branches run the same checks: the name must be non-empty after trimming and
                // must not already exist under the selected parent.
                if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                {
                    //Disable Default Validation
                    e.PerformDefault = false;
                    //Check txt_name Text
                    if (txt_name.Text.Trim() == "")
                    {
                        e.ErrorString = "کنترل مربوط با تعیین نام زیر مجموعه کالا الزامی است";
                        e.ValidateOK = false;
                        return; //We need no more validation
                    }
                    string TableName = "SubGroup";
                    string FieldName = "Name";
                    string Text = txt_name.Text.Trim();
                    string SortField = "Name";
                    string ParentID = glist[cm_group.SelectedIndex].ID.ToString();
                    string ParentField = "GroupID";
                    // SqlHelper.Exists receives the table, the Name field, the trimmed text, the
                    // GroupID field with the selected parent's ID, and the ID column with _id. A
                    // true result marks the name as a duplicate.
                    if (TalveBex.Common.SqlHelper.Exists(TableName, FieldName, Text, ParentField, ParentID, "ID", _id))
                    {
                        e.ErrorString = "کالای انتخابی تکراری است";
                        e.ValidateOK = false;
                        return; //We need no more validation
                    }
                }
                else
                {
                    //Disable Default Validation
                    e.PerformDefault = false;
                    //Check txt_name Text
                    if (txt_name.Text.Trim() == "")
                    {
                        e.ErrorString = "کنترل مربوط با تعیین نام زیر مجموعه کالا الزامی است";
                        e.ValidateOK = false;
                        return; //We need no more validation
                    }
                    string TableName = "SubGroup";
                    string FieldName = "Name";
                    string Text = txt_name.Text.Trim();
                    string SortField = "Name";
                    string ParentID = glist[cm_group.SelectedIndex].ID.ToString();
                    string ParentField = "GroupID";
                    if (TalveBex.Common.SqlHelper.Exists(TableName, FieldName, Text, ParentField, ParentID, "ID", _id))
                    {
                        e.ErrorString = "کالای انتخابی تکراری است";
                        e.ValidateOK = false;
                        return; //We need no more validation
                    }
                }
            }
        }
        /// <summary>
        /// Opens GroupAddForm to create a new parent group and, on OK, adds it to the list and
        /// selects it by name.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            if ((new GroupAddForm(0)).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();
                // The group with the highest ID is taken as the one just created.
                string command = "SELECT TOP 1 [Group2].[ID],[Group2].[Name] FROM [Group2] ORDER BY [Group2].[ID] DESC";
                if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                {
                    command = "SELECT TOP 1 Groups.[ID],Groups.[Name] FROM Groups ORDER BY Groups.[ID] DESC";
                }
                OleDbDataReader dr = new OleDbCommand(command, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                GroupInfo GI = new GroupInfo();
                GI.ID = (int)dr[0];
                GI.Name = dr[1].ToString();
                glist.Add(GI);
                // The combo receives the name string rather than a GroupInfo. It is still appended
                // at the end, alongside the matching entry in glist, so the indices stay aligned.
                cm_group.Items.Add(dr[1].ToString());
                cm_group.Text = dr[1].ToString();
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }
    }
}
