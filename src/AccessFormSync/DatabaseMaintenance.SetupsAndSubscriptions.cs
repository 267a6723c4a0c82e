/*
 * Prepares schema and seed rows for a set of tables, and reads subscription data back as lists.
 * Each Run...Setup method sends a guarded ALTER through YvVYh4aNvh, opens the shared Connection,
 * then runs its statements in order. The first two end by calling a Seed method that inserts on
 * that same open connection. Any exception inside a setup method is discarded, and its finally
 * closes Connection. The seed methods number new rows from a count query, and the public readers
 * open the connection, map each row to a SubscriptionItem and close it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using gta04kib2RlW4si5nRB;
using AccessFormSync;
using Newtonsoft.Json;
using ValdaLor.Code;
using AppHelpers;
using ValdaLor.Entities;
using anLC3mwlCsw0gLeI2GC;

namespace AccessFormSync
{
    partial class DatabaseMaintenance:TalveBex.Common.SqlHelper
    {
        static private void SeedFirstBatch()
        {
            OleDbCommand dd = new OleDbCommand("select count(*)+1 from rHUBwcpdDi", Connection);
            // The starting number comes from the count query plus one more. With 4 existing rows
            // the query returns 5 and ttt becomes 6. If the query throws, ttt stays 1.
            int ttt = 1;
            try
            {
                ttt = (int) dd.ExecuteScalar() + 1;
            }
            catch { }
            // Placeholders 0 to 6 are filled on each call. string.Format writes the booleans as
            // True or False. The last five columns get fixed empty or zero values.
            string s = "insert into rHUBwcpdDi([RHCSR],[qunRHNR],[qRHFWFdLXMgdiSUN],[PJRHAZSHu],[bianhao],[JRHSYCSfSNeiKLRHHm],[ltSRHqredfXfrRPWI],[NRHpW52CR0Ip],[XRHyUO],[WRHNRHLYYCR],sRHfUaiNFeecJsfED,XcRHUicfGwmVzjeB)values({0},'{1}',{2},'{3}','{4}',{5},{6},'','','',0,'')";
            // ttt++ passes the current value and then increments it, so the five rows get
            // consecutive numbers. This method has no try and opens no connection, so it needs
            // Connection already open and lets errors reach its caller.
            ExecuteNonQuery(string.Format(s, ttt++, "售后送回拆修", 1, false, "售后送回", false, true));
            ExecuteNonQuery(string.Format(s, ttt++, "客户维修", 1, false, "客户维修", false, true));
            ExecuteNonQuery(string.Format(s, ttt++, "半成品翻新", 1, false, "半成品翻新", false, true));
            ExecuteNonQuery(string.Format(s, ttt++, "半成品采购维修", 1, false, "半成品采购", false, true));
            ExecuteNonQuery(string.Format(s, ttt++, "客户送洗", 1, false, "客户送洗", false, true));
        }
        static private void RunFirstSetup()
        {
            try
            {
                // The ALTER is sent before OpenConnection, so it does not depend on the connection
                // opened on the next line.
                YvVYh4aNvh(CommandCode.AlterTable, @"If Not Exists (Select * From sys.columns Where object_id = OBJECT_ID(N'[RHmYOyrTamtOreKZeU]') and Name = 'RHyWpdatajUlCBRHm')	ALTER TABLE jhNqaqIe ADD RHyWpdatajUlCBRHm nvarchar(50) NULL", true);
                ValdaLor.Code.Utils.OpenConnection();
                // The old table name is rewritten inside that column's text before any table is
                // renamed.
                ExecuteNonQuery("update yBrZxCzJqebitNPftQ set ziduan1 = replace(ziduan1, 'jhNqaqIe', 'jhNqaqIeR')");
                // The current table has to move aside first, because the second rename can only
                // take the name once it is free. On a repeat run this rename fails because the
                // target name already exists, and the catch then skips every later step, including
                // seeding.
                ExecuteNonQuery("EXEC sp_rename 'jhNqaqIe', 'jhNqaqIeR'");
                ExecuteNonQuery("EXEC sp_rename 'WpNqRoiPMci', 'jhNqaqIe'");
                // Copies each listed column from the joined table into the matching column of fn,
                // matching rows on the shared key. Rows of fn with no match are left unchanged.
                ExecuteNonQuery(@"Update fn Set 
 [RHbLIBjTuNSHFytRBkw]=fnR.[jLhuwLRxQwNiRtBOACr], [peYLnSsICDRHRHISsBR]=fnR.[lYuRHbzvSTRHFNRHZemD], [HkqpENIlQyTkhspRHS]=fnR.[LdTH4hf0RjKTukUomrRm], [CbXJQbNmGVfbRHCcPOv]=fnR.[ZKDVafejrzRHdqZIK4], [hmiqfjEeSRHOtkhvdVw]=fnR.[dmfGRHkixZndeKOtTj], [HwqmCRfneQXRHOVGG]=fnR.[gueKezRHU4GHzbYF], 
 [zFIVeRHiopuRjnLOC]=fnR.[yRHebvRHcVSOKdUfBPFXq], [bbQEb0CVsrRHJoGbg]=fnR.[F9RHYqcRHSTGkgRHBFVj], [RHhRHzNMcP4tsRHFhdHeZ]=fnR.[Rnl9islCTO1RHHsRHP4h], [RHSKuqfWuY72RHnVICt]=fnR.[RHLVuzFWEPvJ3QcRHLLOJ], [fkLFKdTaiRHybGBzV]=fnR.[LCRHOUEhUPwPwBOuhcdb], [IYnwRHfOCOChaRHRoPtpR]=fnR.[aR7jFRHRbBQUROPuMxNpyR], 
 [MFRHE9hCnYuroARHAYk]=fnR.[RHJniFVnXZaqzand1IWLT], [eRHYnrkOCE0QJSIcsOaR]=fnR.[FOo9RHwlmajzRHD4w2ccgm], [RHkRHrQ7qh6wpOQ4aJdxD]=fnR.[TBjfsoLizuGRHOwzmYCp], [TVRHYq57mOPViRHnvKio]=fnR.[Xd51XRHCCVCkTUqHCpAzQ], [Hx7iZKFvSzNGRHV4Qkh]=fnR.[RHaYRHabNXssFUIGfBP4], [pxXpLcMwRHfLLRHkrJQeC]=fnR.[FIJHUtsRHpniFsVUBGvKcuR], 
 [goingRHafGZentwSZ]=fnR.[RHFATqBXATTcVVABzRdK], [fqxCklwU3RHdCEVYjYCKR]=fnR.[RHtsMKmkADLRmb1RHLlAorR], [olihIMNJlmRHqRHBt]=fnR.[FRHJQH0xvsLhORHUn7MqRHx], [RHOuOSULWISuO]=fnR.[SJpRHWzVAUAQ71RHFl], [xkoHZwRHcDUYQBeLM]=fnR.[aRHDTzsDvRHGXCQOChnOnB], [RHKnRHz44Q2wYwRHUn]=fnR.[mRHYmGNOFEPFSVmVpK0RHC], 
 [ncyUaRHRHEhzPlWVlW]=fnR.[VrWo4RHRIDcjVqwuRHVL], [bOv3VmRHpgFMRgQLycM]=fnR.[WqBvZgBA7UlkRHRgj8RHBj], [RHxgdLwRHXEvWxjsqIX]=fnR.[1fTAaCCernwRHyMLEOe], [jnfRHRHgFNQkXJvEnNKRHiHRHk]=fnR.[7mqjkFlkKdiIn5ZihRHRLCt0], [eicQOFMKesRHTRHKVyeU]=fnR.[RHSIezI4lwXnNWtFzeCw], 
 [SKmZjCxsnj8rRHsBLFurmkTrvE]=fnR.[PRHLKV94Z2OebcRHV4ccum], [VCkGiFntORHUMe5Cv]=fnR.[VJWRHPTmdWzXyRHK0jRHiT], [FCZRHwZcTsM5lgYRHh]=fnR.[pGNzBtcCF47RHZVw3RHFAE], [zwLNNFDwAYpsNapezsIIxpKrpYtsYf]=fnR.[YmzM8IRHwUI9beEDnCAFtFM8], 
[XcNNSmhwCqBhftBjjZsBPnEePaAN]=fnR.[FmPXXtE4TXnDJotlbRHBzi4Xk], [wmzMhKBBSSNnHMCGmGPymbOBD1BOOBB]=fnR.[RHCxQDhtWqwlMvzRHQeBRHPSPj], 
[wuqHkGYnmXDeqMoNohMuFCqPRHZN]=fnR.[ltbMuUBsIeRHNajNTFpoRHWXUC],[NyFMtwaNfzMwcwNRHNqqKMUaeAxQZ]=fnR.[VlOxCvqyRHwZKsKNmcSoFRHkJUPkT]
from CPtUPFytAArHuIGh fn inner join AyzUZ4PnCQRHW2TwwR fnR on fn.OlWXchGvzFajsz = fnR.OlWXchGvzFajsz");
                ExecuteNonQuery(@"IF EXISTS(select * from sysobjects where name = 'QadnYylRHR')DROP TABLE QadnYylRHRI");
                // Runs only if every statement above succeeded. It inserts into the table that now
                // carries the swapped-in name.
                SeedSecondBatch();
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                Connection.Close();
            }
        }
        static private void SeedSecondBatch()
        {
            OleDbCommand dd = new OleDbCommand("select count(*)+1 from jhNqaqIe", Connection);
            int ttt = 1;
            try
            {
                // Same numbering as the first seed: the count plus one, plus one again, or 1 if
                // the query throws.
                ttt = (int)dd.ExecuteScalar() + 1;
            }
            catch { }
            // Inserts a single row, with the booleans written as True.
            ExecuteNonQuery(string.Format("insert into jhNqaqIe([BHYHQbHNUcbNYbm],[的fun],[qxQTFlBYickQIHzEWEFhT],[IvPi7R],[bianhao],[statis],[weRHiomaRHOKRH],[RHyWpdatajUlCBRHm])values({0},'{1}',{2},'{3}','{4}',{5},{6},'')", ttt++, "客户维修", 1, true, "客户维修", true, true));
        }
        static private void RunSecondSetup()
        {
            try
            {
                // Follows the same order as the first setup: add the column, open the connection,
                // rewrite stored name text, then swap the two tables by renaming.
                YvVYh4aNvh(CommandCode.AlterTable, "If Not Exists (Select * From sys.columns Where object_id = OBJECT_ID(N'RopqdCKastFqdsxhD') and Name = 'LpNKhopRNmBZRigMhOztIB')	ALTER TABLE Nntlcfe ADD LpNKhopRNmBZRigMhOztIB nvarchar(50) NULL", true);
                ValdaLor.Code.Utils.OpenConnection();
                ExecuteNonQuery("update lOeTCnsvvKoyEVApmAFzj set DLWVfjuyCkbpE = replace(DLWVfjuyCkbpE, 'Nntlcfe', 'NntlcfeR')");
                ExecuteNonQuery("EXEC sp_rename 'Nntlcfe', 'NntlcfeR'");
                ExecuteNonQuery("EXEC sp_rename 'sbSr7YsPG', 'Nntlcfe'");
                // Reached only when the renames succeed, so seeding targets the table that was
                // just renamed into place.
                SeedThirdBatch();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                Connection.Close();
            }
        }
        static private void SeedThirdBatch()
        {
            OleDbCommand dd = new OleDbCommand("select count(*)+1 from Nntlcfe", Connection);
            int ttt = 1;
            try
            {
                ttt = (int)dd.ExecuteScalar() + 1;
            }
            catch { }
            string s = "insert into Nntlcfe(QYsVwDCJA,ZHNrwWYYzRVzUMgj,AAFldLJELpoKBxsGpRRwDPE,GeTDVP2ku6nqN,Ds1ejFLTk1,bcPmWaCKQQN3,sl7ILNFn31KQV,JOs908BDQBhZNN9,uBsqnmBEUKF6F,aptXT9Ulh8iQ,A62oXUvZpYNgjQ,ADK6q1ybCgtFBB9,ezjvvItk1Xb7jw2w)values({0},'{1}',{2},when '{3}',{4},{5},{6},'{7}','{8}','{9}',0,'{10}')";
            ExecuteNonQuery(string.Format(s, ttt++, "维修单发送工厂", "发送"));
            ExecuteNonQuery(string.Format(s, ttt++, "半成品维修", "退机"));
            ExecuteNonQuery(string.Format(s, ttt++, "内边框维修", "退机"));
            ExecuteNonQuery(string.Format(s, ttt++, "半成品拆机", "退机"));
            ExecuteNonQuery(string.Format(s, ttt++, "返修品退机", "未修完退机"));
            ExecuteNonQuery(string.Format(s, ttt++, "B级机退机", "退机"));
            ExecuteNonQuery(string.Format(s, ttt++, "厂商拆机", "拆机"));
            ExecuteNonQuery(string.Format(s, ttt++, "半成品上机型代码", "半成品机型"));
            ExecuteNonQuery(string.Format(s, ttt++, "拆机维修发送工厂", "发送"));
            ExecuteNonQuery(string.Format(s, ttt++, "拆机维修退机", "退机"));
            ExecuteNonQuery(string.Format(s, ttt++, "返修退机-未修好", "返修退机-未修好"));
            ExecuteNonQuery(string.Format(s, ttt++, "维修确认", "确认"));
            ExecuteNonQuery(string.Format(s, ttt++, "售后拆修发送工厂", "发送"));
            ExecuteNonQuery(string.Format(s, ttt++, "返修退机-厂商才会添加", "退机"));
            ExecuteNonQuery(string.Format(s, ttt++, "维修确认-售后送回拆修才会添加", "确认"));
            ExecuteNonQuery(string.Format(s, ttt++, "客户确认-售后送回添加", "客户确认"));
        }
        static private void RunThirdSetup()
        {
            try
            {
                // The column is added, with a default of 0, only when syscolumns shows it missing.
                // No seed method follows this setup.
                YvVYh4aNvh(CommandCode.AlterTable, "IF NOT EXISTS(select * from syscolumns where id=object_id('dAYZTmGSJp') and name='ADo3ISM90')ALTER TABLE dAYZTmGSJp ADD ADo3ISM90 decimal(18,2) default 0", true);
                ValdaLor.Code.Utils.OpenConnection();
                ExecuteNonQuery("IF EXISTS(select * from sysobjects where name = 'ZUBNCeh5p')DROP TABLE ZUBNCeh5pI");
                ExecuteNonQuery("IF EXISTS(select * from sysobjects where name = 'elHOz6xS6')DROP TABLE elHOz6xS6");
            }
            catch (Exception ex)
            {
            }
            finally
            {
                Connection.Close();
            }
        }

        static public Boolean IsEnabledById(int id)
        {
            // The result comes straight from ValidationRules. Nothing in this class is read or
            // changed.
            return ValidationRules.QnLinXseVb(id);
        }

        static public Boolean IsActiveById(int id)
        {
            return ValidationRules.VL9i8Ygcan(id);
        }

        static public List<SubscriptionItem> LoadSubItems(int id)
        {
            string w = "";
            // An id of 0 or below leaves w empty, so every row is returned. A positive id filters
            // on subID.
            if (id > 0)
                w = " where subID = " + id;
            List<SubscriptionItem> lst = new List<SubscriptionItem>();
            Utils.OpenConnection();
            OleDbDataReader mser = new OleDbCommand("select * from ZvENTpJcSP" + w, Connection).ExecuteReader();
            while (mser.Read())
            {
                String s = "";
                // The text "0" maps to icon_003 and "1" to icon_004. Any other value, including
                // null, leaves the icon name empty.
                if (mser["outhouse"].ToString() == "0")
                    s = "icon_003";
                else if (mser["outhouse"].ToString() == "1")
                    s = "icon_004";
                SubscriptionItem Y = new SubscriptionItem()
                {
                    SubID = (int)mser["subID"],
                    yNowNCShFK = mser["subCode"].ToString().Trim(),
                    SubName = mser["subName"].ToString().Trim(),
                    VZmwoEay8c = mser["Describe"].ToString(),
                    X8Zwm5MvT9 = s
                };
                lst.Add(Y);
            }
            mser.Close();
            // The connection is closed only after the reader is finished, so the returned list
            // needs no open connection.
            Connection.Close();
            return lst;
        }

        static public string BuildOrderClause(string sort, bool sortAsc, SearchFilter v)
        {
            // Example: with Sort1 null, sort "Id" and sortAsc true, the result is " order by Id
            // Asc". With Sort1 "Name", SortAsc1 false, Sort2 "Date" and SortAsc2 true, it becomes
            // " order by Name Desc, Date Asc".
            string sql = " order by " + (v.Sort1 ?? sort) + ((v.Sort1 == null ? sortAsc : v.SortAsc1) ? " Asc" : " Desc");  //第一排序
            // A second key is added only when the first came from the filter and differs from
            // Sort2. When Sort1 is null, Sort2 is ignored.
            if (v.Sort1 != null && v.Sort1 != v.Sort2)
            {     //添加第二排序
                sql += v.Sort2 == null ? "" : ", " + v.Sort2 + (v.SortAsc2 ? " Asc" : " Desc");
            }
            return sql;
        }

        static public List<SubscriptionItem> LoadContacts()
        {
            List<SubscriptionItem> lst = new List<SubscriptionItem>();
            Utils.OpenConnection();
            OleDbDataReader mser = new OleDbCommand("select * from Nntlcfe", Connection).ExecuteReader();
            while (mser.Read())
            {
                String s = mser["subName"].ToString();
                // The number is appended only when ShowMobile is 2 and Mobile is non-empty. For
                // example, "Shop" with Mobile "555" becomes "Shop(555". Otherwise the name is used
                // alone.
                if (Utils.DisplayData.ShowMobile == 2 && mser["Mobile"].ToString() != "")
                    s = s + "(" + mser["Mobile"].ToString();
                // The cast needs the subid column to be stored as an int.
                lst.Add(new SubscriptionItem((int)mser["subid"], s));
            }
            mser.Close();
            Connection.Close();
            return lst;
        }

    }
}
