/*
 * Reads two lists, counters and cashiers, from the database through the shared OleDb Connection. A
 * private helper builds a string by interleaving two arguments with fixed pieces. Each public
 * method opens the connection via Utils.OpenConnection and runs a reader over command text
 * returned by rZjvg2FBcFa. It maps each row to an item and then closes both the reader and the
 * shared connection, so a caller needing the connection afterward must reopen it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using ValdaLor.Code;

namespace TalveBex.Upgrade
{
    partial class DatabaseUpgrade : TalveBex.Common.SqlHelper
    {
        //获得所有柜台
        public static List<TalveBex.Upgrade.SubItem> GetCounters()
        {
            List<TalveBex.Upgrade.SubItem> lsga = new List<TalveBex.Upgrade.SubItem>(); 
            ValdaLor.Code.Utils.OpenConnection();
            var dr = new OleDbCommand(
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1693323376) ^ 1693283866) ,Connection).ExecuteReader();
            // Declared outside the loop but overwritten at the start of every row, so one row's
            // value never carries into the next.
            string Mobile = "";
            while (dr.Read())
            {
//配置手机是否显示属性
                Mobile= dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1756543937)].ToString();
                // The second column is appended only when ShowMobile is exactly 2 and that
                // column's text is non-empty. For example, values "A" and "B" become "A", a fixed
                // separator, then "B".
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061663358)].ToString() != "")
                {
                    Mobile = Mobile + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028689076) + dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925154314)].ToString();
                }
                
                // The (int) unbox throws if the column holds DBNull or any type other than Int32.
                lsga.Add(new TalveBex.Upgrade.SubItem((int)dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216944821)] ,
                    Mobile ));
            }
            // The reader is closed before the connection it reads from.
            dr.Close();
            Connection.Close();
            return lsga  ;

        }

        //获得所有柜员
        public static List<TalveBex.Upgrade.CashierItem > GetCashiers()
        {
            List<TalveBex.Upgrade.CashierItem > lsga = new List<TalveBex.Upgrade.CashierItem >();
            ValdaLor.Code.Utils.OpenConnection();
            var dr = new OleDbCommand(
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922973530),Connection).ExecuteReader();
            while (dr.Read())
            {
                // Same row-to-item pattern as GetCounters, with no ShowMobile condition: the id is
                // unboxed to int and the name taken as text.
                lsga.Add(new TalveBex.Upgrade.CashierItem ((int)dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1702711823 - -1384621116 ^ -317994973)],
                    dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 169984804)].ToString() ));
            }
            dr.Close();
            Connection.Close();
            return lsga;

        }

        private static string kQyiFNo2XT(string KG07, string OU07)
        {
            // Joins eleven fixed pieces with KG07 placed nine times and OU07 once, after the
            // seventh fixed piece.
            return string.Concat(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541131631),
                        KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 169984926),
						KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2108210135 - 993256913 ^ 1115143894),
						KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1312398776) ^ -1312486560),
						KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270159691),
						KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464714689),
						KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464714515),
						OU07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102154410),
						KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1275744235 - 1203576093 ^ 72243352),
						KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946048620),
						KG07,
						Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609714608));
        }
    }
}
