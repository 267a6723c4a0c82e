/*
 * Imports documents from a spreadsheet through a modal import wizard, in three variants: standard,
 * simple and account-based. Each public Import method stores the table prefix and document type in
 * static fields. It then describes the expected columns in an ExcelData together with a save
 * callback, and shows the wizard. The wizard hands its parsed rows to the matching Save method.
 * Each Save method opens the shared connection and reads a starting document number. For every
 * valid row it resolves the account and, where needed, the side, then inserts a record and marks
 * the row Insert or Fail with a description. The static fields must be set before the callback
 * runs, because the Save methods read nothing else to learn the prefix or type.
 */
using ValdaLor.Code;using ValdaLor.Forms;using System;using System.Collections.Generic;using System.Data;using System.Data.OleDb;using TalveBex.Common;using TalveBex.Config;using TalveBex.Data;using ValdaLor.Classes;
namespace TalveBex.CalculationDoc{class DocExcelImport{private static string tablePrefix;private static DocTypes docType;public static void ImportDocuments(string prefix,DocTypes type){
// The first header row repeats the field names added below, in the same order. The second row
// holds one string per column, and the sixth column's entry is empty.
tablePrefix=prefix;docType=type;string[,]headers={{EncodedStrings.Get(207010),EncodedStrings.Get(1230),EncodedStrings.Get(46524),EncodedStrings.Get(403956),EncodedStrings.Get(208598),EncodedStrings.Get(211014),EncodedStrings.Get(213798)},{EncodedStrings.Get(13752),EncodedStrings.Get(403996),EncodedStrings.Get(404020),EncodedStrings.Get(404040),EncodedStrings.Get(404052),"",EncodedStrings.Get(404066)}};
// The order of these Add calls fixes the Values indices the Save code reads. Index 0 is the text
// used for the account lookup, 1 is a Date, 2 is a Double and 3 is the side text after
// ConvertSideType. Indices 4 to 6 are strings and are flagged true in the second argument, unlike
// the first four.
ExcelData data=new ExcelData(headers,SaveDocuments);data.Fields.Add(new ExcelField(EncodedStrings.Get(207010),false,EncodedStrings.Get(404082),null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(1230),false,EncodedStrings.Get(404162),null,ExcelDataType.Date,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(46524),false,EncodedStrings.Get(404272),null,ExcelDataType.Double,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(403956),false,EncodedStrings.Get(404328),new Func<string,object>(ConvertSideType),ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(208598),true,EncodedStrings.Get(404482),null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(211014),true,"",null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(213798),true,"",null,ExcelDataType.String,""));if(AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Bourse){
// Under Bourse the whole definition is rebuilt and the first one is dropped. Only some field names
// and messages change. Position and type of every field stay the same, so the fixed indices in
// SaveDocuments still line up.
data=new ExcelData(headers,SaveDocuments);data.Fields.Add(new ExcelField(EncodedStrings.Get(207010),false,EncodedStrings.Get(404586),null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(1230),false,EncodedStrings.Get(404162),null,ExcelDataType.Date,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(46524),false,EncodedStrings.Get(404272),null,ExcelDataType.Double,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(404664),false,EncodedStrings.Get(404702),new Func<string,object>(ConvertSideType),ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(404812),false,EncodedStrings.Get(404272),null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(211014),true,"",null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(213798),true,"",null,ExcelDataType.String,""));}
// ShowDialog blocks until the wizard closes. SaveDocuments is reached only through the callback
// passed to ExcelData, and it reads the static fields set above.
new ExcelImportWizardForm(data,false).ShowDialog();}private static bool SaveDocuments(List<ExcelRow>rows,bool flag){Utils.OpenConnection();
// The starting number comes from a scalar query built around tablePrefix. If that query throws, or
// its result cannot be cast to int (a DBNull result, for example), the empty catch leaves number
// at 0, so the first inserted row gets 1. If the query returns 41, the accepted rows get 42, 43
// and so on.
OleDbDataReader reader;int number=0;OleDbCommand cmd=new OleDbCommand(EncodedStrings.Get(404840)+tablePrefix+EncodedStrings.Get(404866)+tablePrefix+EncodedStrings.Get(404888),TalveBex.Common.SqlHelper.Connection);try{
number=(int)cmd.ExecuteScalar();}catch{}for(int idx=0;idx<rows.Count;idx++){
// Rows the wizard marked invalid are skipped and get no AddResult here. The locals are reset for
// each row: accountId 0 means no account found, sideId -1 means no side found, and sideType 0
// means unrecognised side text.
if(rows[idx].IsValid){int accountId=0;string accountName="";int sideId=-1;string sideName="";int sideType=0;
// Looks up the account by the text in Values[0]. Only the first returned record is read.
try{cmd=new OleDbCommand(EncodedStrings.Get(404900),TalveBex.Common.SqlHelper.Connection);
cmd.Parameters.AddWithValue(EncodedStrings.Get(405146),(string)rows[idx].Values[0]);reader=cmd.ExecuteReader();
if(reader.HasRows){reader.Read();accountId=(int)reader[EncodedStrings.Get(136740)];accountName=reader[EncodedStrings.Get(222736)].ToString();}
// The reader is closed before continue, so the next row's command can run on the same connection.
// A rejected row does not increment number.
reader.Close();if(accountId==0){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405172);continue;}
// Maps the side text to a code. The first value gives 1, with a fixed sideId of 0 and a fixed
// name. The second gives 2 and needs a lookup. The third gives 3 and needs no lookup. Any other
// text leaves 0.
if((string)rows[idx].Values[3]==EncodedStrings.Get(404040)){sideType=1;sideId=0;sideName=EncodedStrings.Get(404052);}
else if((string)rows[idx].Values[3]==EncodedStrings.Get(157384)){sideType=2;}
else if((string)rows[idx].Values[3]==EncodedStrings.Get(405212)){sideType=3;}
if(sideType==0){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405220);continue;}
// Code 1 is refused under Bourse with the same message as unrecognised text.
if(sideType==1&&AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Bourse){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405220);continue;}
// For code 2, the name in Values[4] is looked up. The id and name stored on the found record
// replace the spreadsheet text.
if(sideType==2){cmd=new OleDbCommand(EncodedStrings.Get(405282),TalveBex.Common.SqlHelper.Connection);
cmd.Parameters.AddWithValue(EncodedStrings.Get(405444),(string)rows[idx].Values[4]);reader=cmd.ExecuteReader();
if(reader.HasRows){reader.Read();sideId=(int)reader[EncodedStrings.Get(104974)];sideName=reader[EncodedStrings.Get(223274)].ToString();}
// sideId still at -1 means the lookup found no record, so the row fails without consuming a
// number.
reader.Close();if(sideId==-1){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405466);continue;}}
// Code 3 is refused under Finance, Loan and Bourse. This matches the condition in ConvertSideType.
if(sideType==3){if(AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Finance||AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Loan||AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Bourse){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405220);continue;}}
// number is incremented only after every check has passed, so rejected rows leave no gaps. The
// Pay/None statement binds the account name and side name, while the Harvest/Fund/Wage branch
// below binds neither.
number++;if(docType==DocTypes.Pay||docType==DocTypes.None){cmd=new OleDbCommand(EncodedStrings.Get(405504)+tablePrefix+EncodedStrings.Get(405532)+tablePrefix+EncodedStrings.Get(405548)+tablePrefix+EncodedStrings.Get(405560)+tablePrefix+EncodedStrings.Get(405620)+tablePrefix+EncodedStrings.Get(405638)+tablePrefix+EncodedStrings.Get(405654)+tablePrefix+EncodedStrings.Get(405722),TalveBex.Common.SqlHelper.Connection);
// OleDbCommand binds parameters by position, not by name. The order of these AddWithValue calls
// must therefore match the placeholder order in the concatenated SQL.
cmd.Parameters.AddWithValue(EncodedStrings.Get(406034),number);cmd.Parameters.AddWithValue(EncodedStrings.Get(406058),(DateTime)rows[idx].Values[1]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(135598),accountId);cmd.Parameters.AddWithValue(EncodedStrings.Get(406086),accountName);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406112),(double)rows[idx].Values[2]);cmd.Parameters.AddWithValue(EncodedStrings.Get(406142),(string)rows[idx].Values[5]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406170),sideType);cmd.Parameters.AddWithValue(EncodedStrings.Get(105184),sideId);cmd.Parameters.AddWithValue(EncodedStrings.Get(405444),sideName);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406198),User.CurrentUser.ID);cmd.Parameters.AddWithValue(EncodedStrings.Get(406216),(string)rows[idx].Values[6]);
cmd.ExecuteNonQuery();}
else if(docType==DocTypes.Harvest||docType==DocTypes.Fund||docType==DocTypes.Wage){cmd=new OleDbCommand(EncodedStrings.Get(405504)+tablePrefix+EncodedStrings.Get(405532)+tablePrefix+EncodedStrings.Get(405548)+tablePrefix+EncodedStrings.Get(406250)+tablePrefix+EncodedStrings.Get(405620)+tablePrefix+EncodedStrings.Get(405638)+tablePrefix+EncodedStrings.Get(406286)+tablePrefix+EncodedStrings.Get(406334),TalveBex.Common.SqlHelper.Connection);
// Same leading values as the Pay branch, but the account name and side name are omitted. The
// remaining parameters therefore shift forward by position.
cmd.Parameters.AddWithValue(EncodedStrings.Get(406034),number);cmd.Parameters.AddWithValue(EncodedStrings.Get(406058),(DateTime)rows[idx].Values[1]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(135598),accountId);cmd.Parameters.AddWithValue(EncodedStrings.Get(406112),(double)rows[idx].Values[2]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406142),(string)rows[idx].Values[5]);cmd.Parameters.AddWithValue(EncodedStrings.Get(406170),sideType);
cmd.Parameters.AddWithValue(EncodedStrings.Get(105184),sideId);cmd.Parameters.AddWithValue(EncodedStrings.Get(406198),User.CurrentUser.ID);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406216),(string)rows[idx].Values[6]);cmd.ExecuteNonQuery();}
// Any exception in the row fails only that row with a generic message, and the loop goes on.
// Exceptions can come from a cast of Values, a lookup or the insert.
rows[idx].AddResult=AddDBResult.Insert;}catch{rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(406598);}}}
// Always returns true. Success or failure is reported only through each row's AddResult and Desc.
TalveBex.Common.SqlHelper.Connection.Close();return true;}
/// <summary>
/// Simple variant with four columns and no side handling. It sets the same static fields so
/// SaveSimpleDocuments can read them.
/// </summary>
public static void ImportSimpleDocuments(string prefix,DocTypes type){tablePrefix=prefix;docType=type;
ExcelData data=new ExcelData(new string[,]{{EncodedStrings.Get(207010),EncodedStrings.Get(1230),EncodedStrings.Get(46524),EncodedStrings.Get(211014)},{EncodedStrings.Get(13752),EncodedStrings.Get(403996),EncodedStrings.Get(404020),""}},SaveSimpleDocuments);
// Values indices here are 0 for the account text, 1 for the Date, 2 for the Double and 3 for the
// single optional string column.
data.Fields.Add(new ExcelField(EncodedStrings.Get(207010),false,EncodedStrings.Get(406622),null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(1230),false,EncodedStrings.Get(404162),null,ExcelDataType.Date,""));
data.Fields.Add(new ExcelField(EncodedStrings.Get(46524),false,EncodedStrings.Get(404272),null,ExcelDataType.Double,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(211014),true,"",null,ExcelDataType.String,""));
new ExcelImportWizardForm(data,false).ShowDialog();}private static bool SaveSimpleDocuments(List<ExcelRow>rows,bool flag){Utils.OpenConnection();
// Uses the same numbering query as SaveDocuments, so numbering follows the same prefixed table.
OleDbDataReader reader;int number=0;OleDbCommand cmd=new OleDbCommand(EncodedStrings.Get(404840)+tablePrefix+EncodedStrings.Get(404866)+tablePrefix+EncodedStrings.Get(404888),TalveBex.Common.SqlHelper.Connection);
try{number=(int)cmd.ExecuteScalar();}catch{}for(int idx=0;idx<rows.Count;idx++){
if(rows[idx].IsValid){int accountId=0;
try{
cmd=new OleDbCommand(EncodedStrings.Get(404900),TalveBex.Common.SqlHelper.Connection);
cmd.Parameters.AddWithValue(EncodedStrings.Get(405146),(string)rows[idx].Values[0]);reader=cmd.ExecuteReader();
// Same account query as SaveDocuments. Only the id is kept, and the name read is discarded.
if(reader.HasRows){reader.Read();accountId=(int)reader[EncodedStrings.Get(136740)];reader[EncodedStrings.Get(222736)].ToString();}
reader.Close();if(accountId==0){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405172);continue;}
// The insert reuses several SQL pieces from the Harvest branch but ends with its own tail, and
// binds six positional values.
number++;cmd=new OleDbCommand(EncodedStrings.Get(405504)+tablePrefix+EncodedStrings.Get(405532)+tablePrefix+EncodedStrings.Get(405548)+tablePrefix+EncodedStrings.Get(406250)+tablePrefix+EncodedStrings.Get(405620)+tablePrefix+EncodedStrings.Get(406694),TalveBex.Common.SqlHelper.Connection);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406034),number);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406058),(DateTime)rows[idx].Values[1]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(135598),accountId);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406112),(double)rows[idx].Values[2]);
// The optional column sits at index 3 in this variant, not 5 as in SaveDocuments.
cmd.Parameters.AddWithValue(EncodedStrings.Get(406142),(string)rows[idx].Values[3]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406198),User.CurrentUser.ID);
cmd.ExecuteNonQuery();rows[idx].AddResult=AddDBResult.Insert;}catch{
rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(406598);}}}TalveBex.Common.SqlHelper.Connection.Close();return true;}
/// <summary>
/// Account-based variant. Its first column is resolved through a query on prefixed tables instead
/// of the shared account lookup used by the other two.
/// </summary>
public static void ImportAccountDocuments(string prefix,DocTypes type){tablePrefix=prefix;docType=type;
ExcelData data=new ExcelData(new string[,]{{EncodedStrings.Get(406888),EncodedStrings.Get(1230),EncodedStrings.Get(46524),EncodedStrings.Get(403956),EncodedStrings.Get(208598),EncodedStrings.Get(211014),EncodedStrings.Get(213798)},{EncodedStrings.Get(266032),EncodedStrings.Get(403996),EncodedStrings.Get(404020),EncodedStrings.Get(404040),EncodedStrings.Get(404052),"",EncodedStrings.Get(404066)}},SaveAccountDocuments);
data.Fields.Add(new ExcelField(EncodedStrings.Get(406888),false,EncodedStrings.Get(406924),null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(1230),false,EncodedStrings.Get(404162),null,ExcelDataType.Date,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(46524),false,EncodedStrings.Get(404272),null,ExcelDataType.Double,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(403956),false,EncodedStrings.Get(404328),new Func<string,object>(ConvertSideType),ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(208598),true,EncodedStrings.Get(404482),null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(211014),true,"",null,ExcelDataType.String,""));data.Fields.Add(new ExcelField(EncodedStrings.Get(213798),true,"",null,ExcelDataType.String,""));
new ExcelImportWizardForm(data,false).ShowDialog();}private static bool SaveAccountDocuments(List<ExcelRow>rows,bool flag){Utils.OpenConnection();
OleDbDataReader reader;int number=0;OleDbCommand cmd=new OleDbCommand(EncodedStrings.Get(404840)+tablePrefix+EncodedStrings.Get(404866)+tablePrefix+EncodedStrings.Get(404888),TalveBex.Common.SqlHelper.Connection);
try{number=(int)cmd.ExecuteScalar();}catch{}for(int idx=0;idx<rows.Count;idx++){
if(rows[idx].IsValid){int accountId=0;int sideId=-1;string sideName="";int sideType=0;
// The lookup query is assembled from several pieces around tablePrefix, and the parameter is the
// text in Values[0].
try{cmd=new OleDbCommand(EncodedStrings.Get(407050)+tablePrefix+EncodedStrings.Get(407068)+tablePrefix+EncodedStrings.Get(407096)+tablePrefix+EncodedStrings.Get(407130),TalveBex.Common.SqlHelper.Connection);
cmd.Parameters.AddWithValue(EncodedStrings.Get(407174),(string)rows[idx].Values[0]);reader=cmd.ExecuteReader();
// The id column name is also built from tablePrefix, so it must match the prefixed schema the
// query selects from.
if(reader.HasRows){reader.Read();accountId=(int)reader[tablePrefix+EncodedStrings.Get(407196)];}reader.Close();
// A missing match fails the row with a message of its own, different from the one used by the
// other variants.
if(accountId==0){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(407228);continue;}
if((string)rows[idx].Values[3]==EncodedStrings.Get(404040)){sideType=1;sideId=0;sideName=EncodedStrings.Get(404052);}
else if((string)rows[idx].Values[3]==EncodedStrings.Get(157384)){sideType=2;}
else if((string)rows[idx].Values[3]==EncodedStrings.Get(405212)){sideType=3;}
if(sideType==0){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405220);continue;}
if(sideType==1&&AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Bourse){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405220);continue;}
if(sideType==2){cmd=new OleDbCommand(EncodedStrings.Get(405282),TalveBex.Common.SqlHelper.Connection);
cmd.Parameters.AddWithValue(EncodedStrings.Get(405444),(string)rows[idx].Values[4]);reader=cmd.ExecuteReader();
if(reader.HasRows){reader.Read();sideId=(int)reader[EncodedStrings.Get(104974)];sideName=reader[EncodedStrings.Get(223274)].ToString();}
reader.Close();if(sideId==-1){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405466);continue;}}
if(sideType==3){if(AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Finance||AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Loan||AppInfo.Software==ValdaLor.Classes.Constants.Softwares.Bourse){rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(405220);continue;}}
// Side validation above is identical to SaveDocuments. This insert includes two extra prefixed SQL
// pieces and always binds the side name, whatever docType holds.
number++;cmd=new OleDbCommand(EncodedStrings.Get(405504)+tablePrefix+EncodedStrings.Get(405532)+tablePrefix+EncodedStrings.Get(405548)+tablePrefix+EncodedStrings.Get(407266)+tablePrefix+EncodedStrings.Get(407286)+tablePrefix+EncodedStrings.Get(405620)+tablePrefix+EncodedStrings.Get(405638)+tablePrefix+EncodedStrings.Get(405654)+tablePrefix+EncodedStrings.Get(407302),TalveBex.Common.SqlHelper.Connection);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406034),number);
// The id found above is bound second, before the date. This differs from the order in the other
// Save methods, and the positional binding depends on it.
cmd.Parameters.AddWithValue(EncodedStrings.Get(407598),accountId);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406058),(DateTime)rows[idx].Values[1]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406112),(double)rows[idx].Values[2]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406142),(string)rows[idx].Values[5]);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406170),sideType);
cmd.Parameters.AddWithValue(EncodedStrings.Get(105184),sideId);
cmd.Parameters.AddWithValue(EncodedStrings.Get(405444),sideName);
cmd.Parameters.AddWithValue(EncodedStrings.Get(406198),User.CurrentUser.ID);cmd.Parameters.AddWithValue(EncodedStrings.Get(406216),(string)rows[idx].Values[6]);
cmd.ExecuteNonQuery();rows[idx].AddResult=AddDBResult.Insert;}catch{
rows[idx].AddResult=AddDBResult.Fail;rows[idx].Desc=EncodedStrings.Get(406598);}}}
TalveBex.Common.SqlHelper.Connection.Close();return true;}
/// <summary>
/// Normalises the side column text before the Save code sees it. Exact matches of the first or
/// second value are returned as the canonical strings.
/// </summary>
private static object ConvertSideType(string text){if(text==EncodedStrings.Get(404040)){return EncodedStrings.Get(404040);}
if(text==EncodedStrings.Get(157384)){return EncodedStrings.Get(157384);}
// The third value passes through only when the software is not Finance, Loan or Bourse.
if(text==EncodedStrings.Get(405212)&&AppInfo.Software!=ValdaLor.Classes.Constants.Softwares.Finance&&AppInfo.Software!=ValdaLor.Classes.Constants.Softwares.Loan&&AppInfo.Software!=ValdaLor.Classes.Constants.Softwares.Bourse){return EncodedStrings.Get(405212);}
// Any other text falls back to the first value. This includes the third value under Finance, Loan
// or Bourse. For example, the third value typed while running Loan ends up as side code 1 in the
// Save methods.
return EncodedStrings.Get(404040);}
}}
