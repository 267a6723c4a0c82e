/*
 * Both routines first read the StateSPR field from the data table, falling back to "0" if that
 * read fails, and only act when HasState accepts a given marker. BuildAndCopyReports reads three
 * SPRIni rows and builds a "V"-joined batch of three IniTables inserts. It runs that batch as a
 * script while spr_SimpFinish_1 reads as zero, then copies ini\spr.ini into five bin\spr\ini
 * folders. CheckAndRebuildForms probes for a FormsVersion column and, if the probe fails, runs
 * spr_UpdateBase_1, then LoadAccessForms, then spr_UpdateBase_2, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.OleDb;
using AForge.Video;
using AForge.Video.DirectShow;
using AForge.Controls;
using System.IO;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using ValdaLor.Classes;
using System.Management;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Sadad.PcPos.Core;
using PcPosClassLibrary;
using System.Data.SqlClient;
using Session.State;

namespace AccessFormSync
{
    internal partial class DatabaseMaintenance : TalveBex.Common.SqlHelper
    {

       private static void BuildAndCopyReports()
        {
            string stateSPR = "0";
            OleDbCommand q2 = new OleDbCommand("Select StateSPR from data", Connection);
            try
            {
                // ExecuteScalar returns null when the table has no rows, so ToString throws and
                // the empty catch keeps the default "0".
                stateSPR = q2.ExecuteScalar().ToString();
            }
            catch { }
            if (HasState(stateSPR, "7|"))
            {
                char[] sep = "#".ToCharArray();
                q2 = new OleDbCommand("Select SPRIni,SprOb from data", Connection);
                OleDbDataReader rdr_kav_spr2 = q2.ExecuteReader();
                // SPRIni is read from three rows in turn: the first holds the sVid value, the
                // second a "#"-separated flag list, and the third a list split by Utils.SepRows;
                // with fewer rows, a later indexer or Read fails.
                rdr_kav_spr2.Read();
                string sprOb = rdr_kav_spr2["SPRIni"].ToString();
                rdr_kav_spr2.Read();
                // The flag list needs at least 44 items, because indexes 7, 42 and 43 are read.
                string[] items = rdr_kav_spr2["SPRIni"].ToString().Split(sep);
                bool isKav = items[7] == "1";
                bool isSp = items[42] == "1";
                bool isFZ = items[43] == "1";
                rdr_kav_spr2.Read();
                string[] SprPar = rdr_kav_spr2["SPRIni"].ToString().Split(ValdaLor.Code.Utils.SepRows, StringSplitOptions.None);
                // SprPar needs at least 9 items: index 0 gives Vnum, odd indexes 1-7 fill the
                // first two inserts and even indexes 2-8 fill the third.
                int Vnum = int.Parse(SprPar[0]);
                rdr_kav_spr2.Close();

                string sepV = "V";
                string sepStep = "|";
                // The arguments alternate with "|", so {4}, {6}, {8} and {10} carry SprPar[1],
                // [3], [5] and [7], while {16} puts sprOb into sVid; the bools and strings are
                // formatted into the SQL text without quotes.
                string cmdIns = string.Format("Insert Into IniTables(IsKASSA,sVid,Vnum,sSepO,sPar1O,sSepO2,sPar2O,sSepO3,sPar3O,sSepO4,sPar4O,sSepO4Post,IsFZ,ISSP,fYear,bSbor,minS) " +
                        "Values({0},{16},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{14},'2014','Свод','1')", isKav, sepStep, Vnum, sepStep, SprPar[1], sepStep, SprPar[3], sepStep, SprPar[5], sepStep, SprPar[7], sepStep, isFZ, sepStep, isSp, sepStep, sprOb);
                // Index {0} is sepV, so this statement is joined to the previous one by "V" and
                // every other placeholder shifts up by one, for example {17} is now sprOb.
                cmdIns += string.Format(" {0}Insert Into IniTables(IsKASSA,sVid,Vnum,sSepO,sPar1O,sSepO2,sPar2O,sSepO3,sPar3O,sSepO4,sPar4O,sSepO4Post,IsFZ,ISSP,fYear,bSbor,minS) " +
                        "Values({1},{17},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{15},'2013','Свод','1')", sepV, isKav, sepStep, Vnum, sepStep, SprPar[1], sepStep, SprPar[3], sepStep, SprPar[5], sepStep, SprPar[7], sepStep, isFZ, sepStep, isSp, sepStep, sprOb);
                cmdIns += string.Format(" {0}Insert Into IniTables(IsKASSA,sVid,Vnum,sSepO,sPar1O,sSepO2,sPar2O,sSepO3,sPar3O,sSepO4,sPar4O,sSepO4Post,IsFZ,ISSP,fYear,bSbor,minS) " +
                        "Values({1},{17},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{15},'2013','Свод','1')", sepV, isKav, sepStep, Vnum, sepStep, SprPar[2], sepStep, SprPar[4], sepStep, SprPar[6], sepStep, SprPar[8], sepStep, isFZ, sepStep, isSp, sepStep, sprOb);
                cmdIns += sepV + "Свод" + sepStep + "1" + sepStep + sepStep + sepStep + sepStep + sepStep + "Свод" + sepStep + "Свод" + sepStep;
                cmdIns += sepV + "Свод" + sepStep + "1" + sepStep + sepStep + sepStep + sepStep + sepStep + "Свод" + sepStep + "Свод" + sepStep;
                // The batch runs only when spr_SimpFinish_1 reads as zero; the ini copies below
                // happen either way.
                if ((int)ReadValue("spr_SimpFinish_1") == 0)
                {
                    RunScript("<Ини ТаблицаС=\"Kav\" лчт=\"" + cmdIns + "\"/>");
                }

                try
                {
                    // Each copy overwrites its target; because all five copies share one try, a
                    // failure skips the rest, and the empty catch hides the error.
                    File.Copy(AppSettings.AppDirectory + "ini\\spr.ini", AppSettings.AppDirectory + "\\bin\\spr\\ini0\\spr.ini", true);
                    File.Copy(AppSettings.AppDirectory + "ini\\spr.ini", AppSettings.AppDirectory + "\\bin\\spr\\ini1\\spr.ini", true);
                    File.Copy(AppSettings.AppDirectory + "ini\\spr.ini", AppSettings.AppDirectory + "\\bin\\spr\\ini2\\spr.ini", true);
                    File.Copy(AppSettings.AppDirectory + "ini\\spr.ini", AppSettings.AppDirectory + "\\bin\\spr\\ini3\\spr.ini", true);
                    File.Copy(AppSettings.AppDirectory + "ini\\spr.ini", AppSettings.AppDirectory + "\\bin\\spr\\ini4\\spr.ini", true);
                }
                catch { }
            }
        }

       private static void CheckAndRebuildForms()
        {
            string StateSPR = "0";
            OleDbCommand cmd = new OleDbCommand("Select StateSPR from data", Connection);
            try
            {
                StateSPR = cmd.ExecuteScalar().ToString();
            }
            catch { }
            if (HasState(StateSPR, "10"))
            {
                bool missing = false;
                cmd = new OleDbCommand("Select FormsVersion from data", Connection);
                try
                {
                    // Only whether this query throws matters; any failure, not only a missing
                    // column, triggers the rebuild.
                    cmd.ExecuteScalar();
                }
                catch
                {
                    missing = true;
                }
                if (missing)
                {
                    // The command state is cleared before the update scripts run, with forms
                    // loaded between the two scripts.
                    SetCommandState(CommandCode.RebuildForms, false);
                    RunScript("spr_UpdateBase_1");
                    LoadAccessForms();
                    RunScript("spr_UpdateBase_2");
                }
            }
        }
       private static void LoadAccessForms()
       {

           List<DatabaseMaintenance.FormRecord> dat = new List<DatabaseMaintenance.FormRecord>();
           // Only rows with Id below 7 and Position equal to 1 are read.
           OleDbDataReader ms_ukr = new OleDbCommand("select Id, Position, FormName from tableSuSystem where Id<7 and Position =1", Connection).ExecuteReader();
           while (ms_ukr.Read())
           {
               dat.Add(new DatabaseMaintenance.FormRecord()
               {
                   Id = int.Parse(ms_ukr["Id"].ToString()),
                   Position = int.Parse(ms_ukr["Position"].ToString()),
                   FormName = ms_ukr["FormName"].ToString()
               });
           }
           // All rows are buffered and the reader closed before RunScript issues further commands,
           // since an open OleDb reader ties up the connection.
           ms_ukr.Close();
           int N = 0;
           foreach (DatabaseMaintenance.FormRecord el in dat)
           {
               // Forms that FindCode cannot match, shown by a negative result, are skipped without
               // advancing N.
               int Ind = FindCode(el.FormName);
               if (Ind >= 0)
               {
                   AccessForm ff = UserAccess.AccessForms[Ind];
                   // N counts only matched forms, so if three records are read and the second is
                   // unmatched, the emitted _Н values are 1 and 2.
                   N++;
                   RunScript(string.Format("<Ст _Н=\"{0}\" _СпрВыч=\"{1}\" _Ид=\"{2}\" _OtborCol=\"{3}\" _AutoSelect=\"{4}\" />", N, el.Position, ff.Id, ff.Tag, 1));
               }
           }
       }
    }
}
