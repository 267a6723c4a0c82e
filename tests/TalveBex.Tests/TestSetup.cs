using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Common;
using ValdaLor.Classes;
using Xunit;

// Windows Forms under Mono (libgdiplus, pango) is not safe to use from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalveBex.Tests
{
    static class TestDatabase
    {
        /// <summary>
        /// The password of the fresh database's user 1 (db/schema.sql, README).
        /// </summary>
        public const string Password = "DEFAULT_ADMIN_PASSWORD";

        /// <summary>
        /// Points the program's shared connection at a fresh database made from db/schema.sql.
        /// </summary>
        public static void UseFresh()
        {
            string file = Path.Combine(Path.GetTempPath(), "TalveBex-" + Guid.NewGuid().ToString("N") + ".Data");
            EmptyDatabase.CreateIfMissing(file);
            SqlHelper.Connection.Close();
            SqlHelper.Connection.ConnectionString = "Data Source=" + file;
        }

        /// <summary>
        /// Starts as Program does behind the licence check, on a fresh database: logs in through
        /// LoginForm as its default user (user 1) and reads the settings with Utils.InitValues.
        /// </summary>
        public static User LogIn()
        {
            UseFresh();
            LogInWith(Password);
            ValdaLor.Code.Utils.InitValues();
            return User.CurrentUser;
        }

        /// <summary>
        /// Adds a user with password 1234 and no access rows, makes it the default user and logs in as that
        /// user through LoginForm.
        /// </summary>
        public static User LogInAs(string name)
        {
            Run("INSERT INTO users (username, password, firstname, lastname, usrdefault) VALUES (?, ?, ?, ?, ?)", name, "1234", name, "", 0);
            User.SetDefault(User.GetList().Find(u => u.Name == name).ID);
            LogInWith("1234");
            return User.CurrentUser;
        }

        static void LogInWith(string password)
        {
            using (LoginForm form = new LoginForm())
            {
                form.Show();
                ((TextBox)form.Controls.Find("txtPassword", true)[0]).Text = password;
                ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
            }
        }

        /// <summary>
        /// Runs a statement with its values (bound in order) on the shared connection, opening it for the
        /// statement when it is closed.
        /// </summary>
        public static void Run(string sql, params object[] values)
        {
            DbCommand command = SqlHelper.Connection.CreateCommand();
            command.CommandText = sql;
            foreach (object value in values)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            bool opened = SqlHelper.OpenIfClosed();
            command.ExecuteNonQuery();
            SqlHelper.CloseIf(opened);
        }

        /// <summary>
        /// The first value that a query gives, read as the program reads it (SqlHelper.ExecuteScalar), opening
        /// the shared connection for it when it is closed.
        /// </summary>
        public static object Scalar(string sql)
        {
            bool opened = SqlHelper.OpenIfClosed();
            object value = SqlHelper.ExecuteScalar(sql);
            SqlHelper.CloseIf(opened);
            return value;
        }
    }

    static class TestForms
    {
        /// <summary>
        /// A form's control or other field, by its name in the form's code.
        /// </summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Answers the first modal T that opens with fill (which presses its button), and closes any
        /// other modal window, so a list's add or edit button can be pressed as the user would.
        /// </summary>
        public static Timer Answer<T>(Action<T> fill) where T : Form
        {
            bool done = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal)
                        continue;
                    if (f is T && !done)
                    {
                        done = true;
                        fill((T)f);
                    }
                    else
                        f.Close();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
