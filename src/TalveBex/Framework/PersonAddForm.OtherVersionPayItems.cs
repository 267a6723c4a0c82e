/*
 * Registers pay items for a person: it scans Fin_PaySystem for up to six pay-system rows whose
 * SubTitle contains fixed text fragments, adds personCode to the Bedehkar column of each row it
 * found, then inserts Fin_PayPersonItem rows that link those codes to the person. Which rows are
 * inserted depends on the integer typed in Csead1p8ANL and on whether Fo8adLOFQIP has index 0
 * selected. Every step runs in order on the one shared OleDb connection, and the reader has to be
 * closed before any update or insert can run on it.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
    /// <summary>
    /// تابع مربوط به پرداخت های اشخاص
    /// </summary>
    public partial class PersonAddForm : LocalForm
    {
        /// <summary>
        /// personCode is both the Code linked in each new Fin_PayPersonItem row and the amount
        /// added to Bedehkar by each update; the method returns nothing.
        /// </summary>
        void AddPersonPayItems(int personCode)
        {
            // All commands share TalveBex.Common.SqlHelper.Connection, which stays open until the final Close. An exception
            // partway through leaves earlier updates and inserts in place, because no transaction
            // wraps them.
            Utils.OpenConnection();

            // Taken from the Type column of the matched visit row, and used only to compute the
            // ward row's value when the person type is above 2.
            double visitRate = 0;
            // An empty string means no matching row was found, and each later step tests for it,
            // so missing pay-system rows are skipped without error.
            string visitCode = "";
            string anesthesiaCode = "";
            string wardCode = "";
            string samplingCode = "";
            string assistantCode = "";
            string outpatientCode = "";

            // The whole table is read, and each row is tested against all six fragments rather
            // than stopping at the first hit.
            OleDbCommand cmd = new OleDbCommand(@"select * from Fin_PaySystem", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Contains matches a substring, and some fragments end with a space, so a SubTitle
                // must hold that space too. If several rows match one fragment, the last row read
                // wins because each match overwrites the variable.
                if (dr["SubTitle"].ToString().Contains(@"حق الزحمه ویژیت "))
                {
                    visitCode = dr["Code"].ToString();
                    // double.Parse uses the current culture and throws on an empty or non-numeric
                    // Type, which aborts the method before any update runs.
                    visitRate = double.Parse(dr["Type"].ToString());
                }
                if (dr["SubTitle"].ToString().Contains(@"حق التخدیر "))
                {
                    anesthesiaCode = dr["Code"].ToString();
                }
                if (dr["SubTitle"].ToString().Contains(@"حق الزحمه هزینه‌های بخش "))
                {
                    wardCode = dr["Code"].ToString();
                }
                if (dr["SubTitle"].ToString().Contains(@"حق الزحمه نمونه برداری و تزریقات "))
                {
                    samplingCode = dr["Code"].ToString();
                }
                if (dr["SubTitle"].ToString().Contains(@"حق الزحمه متخصص کمک جراح "))
                {
                    assistantCode = dr["Code"].ToString();
                }
                if (dr["SubTitle"].ToString().Contains(@"حق بیهوشی سراپایی"))
                {
                    outpatientCode = dr["Code"].ToString();
                }
            }
            // An OleDb connection allows only one open reader, so the commands below would fail if
            // this reader were still open.
            dr.Close();

            // Each of these updates runs only when its code was found, and the code is matched as
            // the string read from the table.
            if (visitCode != "")
            {
                // OleDb binds parameters by the position of each ?, so the names passed to
                // AddWithValue are ignored and only their order counts.
                cmd = new OleDbCommand(@"update Fin_PaySystem set Bedehkar = Bedehkar + ? where Code = ?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Value", personCode);
                cmd.Parameters.AddWithValue("@Code", visitCode);
                cmd.ExecuteNonQuery();
            }
            if (anesthesiaCode != "")
            {
                cmd = new OleDbCommand(@"update Fin_PaySystem set Bedehkar = Bedehkar + ? where Code = ?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Value", personCode);
                cmd.Parameters.AddWithValue("@Code", anesthesiaCode);
                cmd.ExecuteNonQuery();
            }
            if (wardCode != "")
            {
                cmd = new OleDbCommand(@"update Fin_PaySystem set Bedehkar = Bedehkar + ? where Code = ?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Value", personCode);
                cmd.Parameters.AddWithValue("@Code", wardCode);
                cmd.ExecuteNonQuery();
            }
            if (samplingCode != "")
            {
                cmd = new OleDbCommand(@"update Fin_PaySystem set Bedehkar = Bedehkar + ? where Code = ?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Value", personCode);
                cmd.Parameters.AddWithValue("@Code", samplingCode);
                cmd.ExecuteNonQuery();
            }
            if (assistantCode != "")
            {
                cmd = new OleDbCommand(@"update Fin_PaySystem set Bedehkar = Bedehkar + ? where Code = ?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Value", personCode);
                cmd.Parameters.AddWithValue("@Code", assistantCode);
                cmd.ExecuteNonQuery();
            }
            // The outpatient code is used only when Fo8adLOFQIP has index 0 selected. The same
            // test guards the matching insert further down, so the update and the insert happen
            // together or not at all.
            if (this.Fo8adLOFQIP.SelectedIndex == 0 && outpatientCode != "")
            {
                cmd = new OleDbCommand(@"update Fin_PaySystem set Bedehkar = Bedehkar + ? where Code = ?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Value", personCode);
                cmd.Parameters.AddWithValue("@Code", outpatientCode);
                cmd.ExecuteNonQuery();
            }

            cmd = new OleDbCommand(@"Select max(Code) from Fin_PayPersonItem", TalveBex.Common.SqlHelper.Connection);
            int code2 = 0;
            // ExecuteScalar returns the highest code, cast to int. If the table is empty the
            // result is DBNull, the cast throws, and the catch leaves code2 at 0. Each insert
            // below increments code2 before using it, so the new rows get consecutive codes
            // starting one above that value.
            try { code2 = (int)cmd.ExecuteScalar(); }
            catch { }

            // int.Parse throws on empty or non-numeric text. A negative number matches none of the
            // branches below, so only the shared inserts after them run.
            int personType = int.Parse(this.Csead1p8ANL.Text);
            // Type 0 links visit and anesthesia, 1 links anesthesia only, 2 links visit only, and
            // above 2 links visit, anesthesia and ward.
            if (personType == 0)
            {
                if (visitCode != "")
                {
                    code2++;
                    // The four values fill the table's columns in their declared order, so the
                    // columns must run as item code, pay-system code, person code and value.
                    cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@Code", code2);
                    cmd.Parameters.AddWithValue("@PaySystemCode", visitCode);
                    cmd.Parameters.AddWithValue("@PersonCode", personCode);
                    cmd.Parameters.AddWithValue("@Value", 0);
                    cmd.ExecuteNonQuery();
                }
                if (anesthesiaCode != "")
                {
                    code2++;
                    cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@Code", code2);
                    cmd.Parameters.AddWithValue("@PaySystemCode", anesthesiaCode);
                    cmd.Parameters.AddWithValue("@PersonCode", personCode);
                    cmd.Parameters.AddWithValue("@Value", 0);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (personType == 1)
            {
                if (anesthesiaCode != "")
                {
                    code2++;
                    cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@Code", code2);
                    cmd.Parameters.AddWithValue("@PaySystemCode", anesthesiaCode);
                    cmd.Parameters.AddWithValue("@PersonCode", personCode);
                    cmd.Parameters.AddWithValue("@Value", 0);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (personType == 2)
            {
                if (visitCode != "")
                {
                    code2++;
                    cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@Code", code2);
                    cmd.Parameters.AddWithValue("@PaySystemCode", visitCode);
                    cmd.Parameters.AddWithValue("@PersonCode", personCode);
                    cmd.Parameters.AddWithValue("@Value", 0);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (personType > 2)
            {
                if (visitCode != "")
                {
                    code2++;
                    cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@Code", code2);
                    cmd.Parameters.AddWithValue("@PaySystemCode", visitCode);
                    cmd.Parameters.AddWithValue("@PersonCode", personCode);
                    cmd.Parameters.AddWithValue("@Value", 0);
                    cmd.ExecuteNonQuery();
                }
                if (anesthesiaCode != "")
                {
                    code2++;
                    cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@Code", code2);
                    cmd.Parameters.AddWithValue("@PaySystemCode", anesthesiaCode);
                    cmd.Parameters.AddWithValue("@PersonCode", personCode);
                    cmd.Parameters.AddWithValue("@Value", 0);
                    cmd.ExecuteNonQuery();
                }
                if (wardCode != "")
                {
                    code2++;
                    cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@Code", code2);
                    cmd.Parameters.AddWithValue("@PaySystemCode", wardCode);
                    cmd.Parameters.AddWithValue("@PersonCode", personCode);
                    // This is the only insert with a non-zero value. For example, a visitRate of
                    // 1.5 with personType 4 stores 6.0.
                    cmd.Parameters.AddWithValue("@Value", visitRate * personType);
                    cmd.ExecuteNonQuery();
                }
            }
            // From here on the inserts run for every person type. For example, if the highest code
            // is 40, the type is 3, every code is found and index 0 is selected, the new rows get
            // codes 41 to 46 in the order visit, anesthesia, ward, sampling, assistant and
            // outpatient.
            if (samplingCode != "")
            {
                code2++;
                cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Code", code2);
                cmd.Parameters.AddWithValue("@PaySystemCode", samplingCode);
                cmd.Parameters.AddWithValue("@PersonCode", personCode);
                cmd.Parameters.AddWithValue("@Value", 0);
                cmd.ExecuteNonQuery();
            }
            if (assistantCode != "")
            {
                code2++;
                cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Code", code2);
                cmd.Parameters.AddWithValue("@PaySystemCode", assistantCode);
                cmd.Parameters.AddWithValue("@PersonCode", personCode);
                cmd.Parameters.AddWithValue("@Value", 0);
                cmd.ExecuteNonQuery();
            }
            // This is the same test as the outpatient update above, so the person is linked only
            // to a row whose balance was also updated.
            if (this.Fo8adLOFQIP.SelectedIndex == 0 && outpatientCode != "")
            {
                code2++;
                cmd = new OleDbCommand(@"insert into Fin_PayPersonItem values(?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Code", code2);
                cmd.Parameters.AddWithValue("@PaySystemCode", outpatientCode);
                cmd.Parameters.AddWithValue("@PersonCode", personCode);
                cmd.Parameters.AddWithValue("@Value", 0);
                cmd.ExecuteNonQuery();
            }
            // This closes the shared connection, so later code that uses
            // TalveBex.Common.SqlHelper.Connection has to open it again first.
            TalveBex.Common.SqlHelper.Connection.Close();
        }
    }
}
