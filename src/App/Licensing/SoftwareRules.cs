/*
 * Builds text pieces from display-factor settings, blocks an action on a selected storage entry
 * when other data refers to it, compares an account's balance with an amount, and runs setup SQL
 * chosen by the current software edition. Every string comes from StringDecoder.Decode applied to
 * an integer expression, so query text, names and messages cannot be read here. Behaviour branches
 * on AppSettings.CurrentSoftware and on DisplayData factor fields, where only the value 2 switches
 * a part on. IsBalanceLessThan opens and closes Connection itself and leaves its totals in two
 * static fields that every caller shares.
 */
using System;
using System.Data.OleDb;
using Session.State;
using static ResourceTable;



namespace App.Licensing
{
    /// <summary>
    /// Holds only static members, so no instance state exists and all shared state sits in the two
    /// static totals.
    /// </summary>
    class SoftwareRules : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Set by IsBalanceLessThan to the first row's debit value, or 0. It is shared by all
        /// callers and overwritten by each call, so read it straight after the call whose result it
        /// belongs to.
        /// </summary>
        public static double DebitTotal;
        /// <summary>
        /// Credit counterpart of DebitTotal, written by the same call with the same reset-then-read
        /// rule.
        /// </summary>
        public static double CreditTotal;
        /// <summary>
        /// Appends optional parts to Query: a decoded separator plus FieldNameSubGroup, then a
        /// separator plus FieldNameGroup. Each part is added only when its own factor equals 2 and
        /// the name is not empty. For example, with Query "q", FieldNameSubGroup "s",
        /// FactorSelectSub 2 and FactorSelectGroup 1, the result is "q", then the first separator,
        /// then "s". The subgroup part always comes before the group part.
        /// </summary>
        public static string BuildSelectKey(string Query, string FieldNameSubGroup, string FieldNameGroup)
        {
            string Result = Query;

            // Only an empty string skips the part. A null name passes this test, so the separator
            // is still appended and concatenation adds nothing for the null.
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && FieldNameSubGroup != "")
            {
                Result = Result + StringDecoder.Decode(unchecked(-(851405128)) ^ -851373000) + FieldNameSubGroup;
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && FieldNameGroup != "")
            {
                Result = Result + StringDecoder.Decode(-1113972525 ^ -1113873837) + FieldNameGroup;
            }

            return Result;
        }
        /// <summary>
        /// Assembles a code in a fixed order: Group, SubGroup, Text, Serial, TableNo. Text is
        /// always present, and each other part needs its factor at 2 and a non-empty value. Group
        /// and SubGroup are each followed by a decoded suffix. Serial is enclosed between two
        /// decoded strings, and TableNo gets a decoded prefix. For example, with only FactorSerial
        /// at 2, Text "T" and Serial "5", the result is "T", then the opening string, then "5",
        /// then the closing string.
        /// </summary>
        public static string BuildFullCode(string Text, string SubGroup, string Group, string Serial, string TableNo)
        {
            string Result = "";

            if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2 && Group != "")
            {
                Result = Result + Group + StringDecoder.Decode(-1992088823 ^ -1992121975);
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2 && SubGroup != "")
            {
                Result = Result + SubGroup + StringDecoder.Decode(~1982565302 ^ -1982466359);
            }
            Result = Result + Text;
            if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && Serial != "")
            {
                Result = Result + StringDecoder.Decode(627399468 ^ 627392626) + Serial + StringDecoder.Decode(2097299576 ^ 2097306884);
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorTableNo == 2 && TableNo != "")
            {
                // Replace swaps every occurrence of one decoded substring in TableNo for another
                // before appending. TableNo must not be null here, because only "" is excluded
                // above.
                Result = Result + StringDecoder.Decode(-1578183633 ^ 1537111742 ^ -93310339) + TableNo.Replace(StringDecoder.Decode(~1203905020 ^ -1203928313), StringDecoder.Decode(37177696 << 2 ^ 148747628));
            }

            return Result;
        }
        /// <summary>
        /// Runs a list of reference checks for SelectedStorage, chosen by edition. The first
        /// IsReferenced that returns true shows its message and returns false, so the order of
        /// checks decides which message the user sees. The edition blocks overlap: AS runs the
        /// first, second and last blocks, AccountingPlus runs the first two, and Asset runs the
        /// first and last.
        /// </summary>
        public static bool CheckSoftwareRestrictions(int SelectedStorage)
        {
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Factor || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Asset ||
                AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // Each IsReferenced call receives two decoded strings and the storage id. Its
                // answer is the only input to the branch.
                if (IsReferenced(StringDecoder.Decode(unchecked(-(595879158)) ^ -595977856), StringDecoder.Decode(-675668922 << 3 ^ -1110320954), SelectedStorage))
                {
                    // The first decoded string is the message text and the second is the caption,
                    // shown with an OK button and an information icon. Returning false here skips
                    // every later check.
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-123297023 ^ -123264607), StringDecoder.Decode(241435350 << 2 ^ 965739418), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-930041975 ^ -930009967), StringDecoder.Decode(unchecked(208808488 + -1187002507) ^ -978269333), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(unchecked(317059597 - -773223325) ^ 1090381466), StringDecoder.Decode(-180808160 << 2 ^ -723234750), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-649552140 ^ -649519824), StringDecoder.Decode(512337212 << 2 ^ 2049420806), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-1527342861 ^ -1527309549), StringDecoder.Decode(1555969614 ^ 1555971724), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-2024075192 ^ -2024106974), StringDecoder.Decode(-1386309512 ^ -1386241394), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-1637515646 ^ -1637549568), StringDecoder.Decode(-478606697 ^ -478608811), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Editions listed here reach this block only when no check in the first block matched.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Inventory
                || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (IsReferenced(StringDecoder.Decode(-1087936688 ^ -1088027134), StringDecoder.Decode(unchecked(755232700 + -688670155) ^ 66491143), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(1208928476 ^ 1208962512), StringDecoder.Decode(877208672 >> 1 ^ 438606578), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-1527342861 ^ -1527252719), StringDecoder.Decode(-1386309512 ^ -1386241394), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(unchecked(-(-1430948041)) ^ 1430982075), StringDecoder.Decode(-649552140 ^ -649554378), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(unchecked(1523442357 - 605116873) ^ 918416014), StringDecoder.Decode(-1527342861 ^ -1527275003), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-930041975 ^ -930010543), StringDecoder.Decode(-739517272 ^ -739519382), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-194793891 ^ -194851675), StringDecoder.Decode(~1203905020 ^ -1203968779), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-554021601 ^ -553923761), StringDecoder.Decode(unchecked(2047597494 + -1000870021) ^ 1046725619), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(1555969614 ^ 1556066438), StringDecoder.Decode(-1958945129 << 5 ^ 1738205206), SelectedStorage))
                {
                    unchecked
                    {
                        ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(317059597 - -773223325 ^ 1090380620), StringDecoder.Decode(-1823685604 + 45748547 ^ -1777934947), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    }
                    return false;
                }
                // The unchecked context is needed because 1709905429 + 1494996705 exceeds the int
                // range as a constant. It wraps to a negative value before the XOR.
                if (unchecked(IsReferenced(StringDecoder.Decode(-1727886649 + 447214954 ^ -1280637087), StringDecoder.Decode(1709905429 + 1494996705 ^ -1090005504), SelectedStorage)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(791263173 ^ 791163051), StringDecoder.Decode(-194793891 ^ -194795873), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(840431491 >> 6 ^ 13179298), StringDecoder.Decode(unchecked(-1823685604 + 45748547) ^ -1777864791), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-824886895 ^ 1282152965 ^ -2101828530), StringDecoder.Decode(800353265 ^ 1456707485 ^ 2036855982), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-975985856 ^ -976082172), StringDecoder.Decode(unchecked(-1998035580 - 578640796) ^ 1718235934), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(980199043 ^ 980230489), StringDecoder.Decode(~-1572540752 ^ 1572542861), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(unchecked(-(1371878556)) ^ -1371828834), StringDecoder.Decode(-323517127 ^ -1431748405 ^ 1176502020), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(unchecked(-1844673610 + -740029663) ^ 1710294709), StringDecoder.Decode(-1578183633 ^ 1537111742 ^ -93279661), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(unchecked(-(-1430948041)) ^ 1431039125), StringDecoder.Decode(-207855590 ^ -207791380), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(~-1350125894 ^ 1350091047), StringDecoder.Decode(840431491 >> 6 ^ 13129500), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Short-circuit evaluation means the reference query runs only when the edition is
            // Order.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Order && IsReferenced(StringDecoder.Decode(-488207197 ^ -488176541), StringDecoder.Decode(-123297023 ^ -123233801), SelectedStorage))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(unchecked(-820605490 + 52762145) ^ -767939787), StringDecoder.Decode(-65964305 << 5 ^ -2110859998), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }

            // Bourse gets two checks of its own and appears in no other block.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)
            {
                if (IsReferenced(StringDecoder.Decode(-1518796367 ^ -1518828741), StringDecoder.Decode(-1783903255 ^ -162297163 ^ 1677294506), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-2024075192 ^ -2024105714), StringDecoder.Decode(unchecked(162289089 + -1626430541) ^ -1464143434), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-1221519828 ^ -1221552844), StringDecoder.Decode(1208928476 ^ 1209004586), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-649552140 ^ -649521322), StringDecoder.Decode(-1221519828 ^ -1221517586), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Coin gets four checks of its own and appears in no other block.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                if (IsReferenced(StringDecoder.Decode(294222915 ^ 294142117), StringDecoder.Decode(1614355623 ^ 1614292561), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-1215177017 ^ -1215277183), StringDecoder.Decode(894429186 >> 2 ^ 223605442), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-1450847092 ^ -1450907184), StringDecoder.Decode(-450765353 ^ -450828511), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(-450765353 ^ -450866059), StringDecoder.Decode(-554021601 ^ -554023459), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (unchecked(IsReferenced(StringDecoder.Decode(-1727886649 + 447214954 ^ -1280590633), StringDecoder.Decode(1025946125 - -249567071 ^ 1275543698), SelectedStorage)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(~-1572540752 ^ 1572510553), StringDecoder.Decode(1041397993 ^ 87402228 ^ 992466655), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsReferenced(StringDecoder.Decode(-1518796367 ^ -1518846739), StringDecoder.Decode(1391351541 ^ 1391451915), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(310797584 ^ 310898576), StringDecoder.Decode(1917088383 ^ 1917090493), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Runs last, so for AS it is reached only after every check in the first two blocks
            // has passed.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Asset || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (IsReferenced(StringDecoder.Decode(2097299576 ^ 2097351500), StringDecoder.Decode(~1203905020 ^ -1203968779), SelectedStorage))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringDecoder.Decode(957431639 ^ 957553483), StringDecoder.Decode(940525906 ^ 940523920), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached when no check matched. An edition named in no block reaches this line
            // without any query.
            return true;
        }
        /// <summary>
        /// Reads one row of debit and credit totals for Account, optionally narrowed by DetailCode,
        /// and stores them in DebitTotal and CreditTotal. It returns true when debit minus credit
        /// is strictly below Debit. For example, totals of 500 and 200 give 300, so Debit 400
        /// returns true, while Debit 300 returns false.
        /// </summary>
        public static bool IsBalanceLessThan(int Account, int DetailCode, double Debit)
        {
            string strDetailCode = "";
            string strDft_DetailCode = "";
            string strTmp_DetailCode = "";

            // A DetailCode of 0 leaves all three fragments empty, so they drop out of the query
            // text.
            if (DetailCode != 0)
            {
                // The three fragments share DetailCode but each has its own decoded prefix.
                // strDetailCode is reused at several places in the query, and the other two are
                // used once each.
                strDetailCode = StringDecoder.Decode(unchecked(-(851405128)) ^ -851376888) + DetailCode.ToString();
                strDft_DetailCode = StringDecoder.Decode(unchecked(208808488 + -1187002507) ^ -978296245) + DetailCode.ToString();
                strTmp_DetailCode = StringDecoder.Decode(1490970409 >> 3 ^ 186277659) + DetailCode.ToString();
            }

            // Opens the shared Connection that the command below uses. It is closed again before
            // the comparison.
            ValdaLor.Code.Utils.OpenConnection();

            // The query is built by joining decoded pieces with the fragments, and Account is
            // appended last. Only integer values are joined into the text.
            OleDbDataReader reader = new OleDbCommand(StringDecoder.Decode(162289089 + -1626430541 ^ -1464111790) + strDetailCode + StringDecoder.Decode(249655073 + -943015329 ^ -693259886) + strDetailCode + StringDecoder.Decode(-156761445 ^ -156656849) + strDetailCode + StringDecoder.Decode(877208672 >> 1 ^ 438634792) + strDetailCode + StringDecoder.Decode(unchecked(-1844673610 + -740029663 ^ 1710297763)) + strDetailCode + StringDecoder.Decode(-1113972525 ^ -1113866993) + strDft_DetailCode + StringDecoder.Decode(-323517127 ^ -1431748405 ^ 1176462832) + strTmp_DetailCode + StringDecoder.Decode(-488207197 ^ -488165703) + strDetailCode + StringDecoder.Decode(-754002507 >> 6 ^ -11691996) + strDetailCode + StringDecoder.Decode(1119574771 ^ -1822633460 ^ -773444581) + Account.ToString(), Connection).ExecuteReader();
            // DebitTotal and CreditTotal are static and are reset to 0 on every call, then
            // written when a row comes back. With no row, the comparison below uses 0 for both.
            DebitTotal = 0;
            CreditTotal = 0;
            if (reader.HasRows)
            {
                // Only the first row is read. Any further rows are ignored.
                reader.Read();
                // double.Parse uses the current culture. A DBNull value is taken as 0.
                object debitValue = reader[StringDecoder.Decode(95321209 ^ 95410607)];
                object creditValue = reader[StringDecoder.Decode(-1578183633 ^ 1537111742 ^ -93255821)];
                DebitTotal = debitValue == DBNull.Value ? 0 : double.Parse(debitValue.ToString());
                CreditTotal = creditValue == DBNull.Value ? 0 : double.Parse(creditValue.ToString());
            }
            // The reader is closed before Connection.Close.
            reader.Close();

            Connection.Close();

            // Compares with a strict less-than, so a balance exactly equal to Debit returns false.
            if (DebitTotal - CreditTotal < Debit)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Runs one of three sets of SQL scripts chosen by AppSettings.CurrentSoftware: Bourse and
        /// Coin, Order, or every other edition.
        /// </summary>
        public static void RunInitScripts()
        {
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                // Bourse and Coin differ only in this first script. The next two scripts are the
                // same for both.
                string strType = StringDecoder.Decode(-754002507 >> 6 ^ -11684134);
                if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
                {
                    strType = StringDecoder.Decode(691982212 ^ 692011626);
                }
                // strType is reused for each script, so each assignment must come just before its
                // ExecuteNonQuery.
                ExecuteNonQuery(strType);
                strType = StringDecoder.Decode(-1518796367 ^ -1518825501);
                ExecuteNonQuery(strType);
                strType = StringDecoder.Decode(-649552140 ^ -649523126);
                ExecuteNonQuery(strType);
            }
            else if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                // Order runs four scripts of its own, in this order.
                ExecuteNonQuery(StringDecoder.Decode(1342075564 >> 2 ^ 335418265));
                ExecuteNonQuery(StringDecoder.Decode(-2140979015 ^ -2141008075));
                ExecuteNonQuery(StringDecoder.Decode(748087526 ^ -756449824 ^ -25289988));
                ExecuteNonQuery(StringDecoder.Decode(unchecked(2047597494 + -1000870021) ^ 1046633295));
            }
            else
            {
                // Every edition other than Bourse, Coin and Order runs these four scripts.
                ExecuteNonQuery(StringDecoder.Decode(877208672 >> 1 ^ 438633184));
                ExecuteNonQuery(StringDecoder.Decode(241435350 << 2 ^ 965843546));
                ExecuteNonQuery(StringDecoder.Decode(957431639 ^ 957394495));
                ExecuteNonQuery(StringDecoder.Decode(800353265 ^ 1456707485 ^ 2036757472));
                // Inventory, AccountingPlus and AS also run three more scripts, after the four
                // shared ones.
                if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                    || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
                {
                    ExecuteNonQuery(StringDecoder.Decode(unchecked(152194387 - 883693512) ^ -731405191));
                    ExecuteNonQuery(StringDecoder.Decode(unchecked(-(-1690353396)) ^ 1690381530));
                    ExecuteNonQuery(StringDecoder.Decode(148468104 ^ 148431848));
                }
            }
        }
        /// <summary>
        /// Runs one script for every edition, then two more for Inventory, AccountingPlus and AS.
        /// </summary>
        public static void RunPostInitScripts()
        {
            ExecuteNonQuery(StringDecoder.Decode(~-833993323 ^ 833890548));
            // Uses the same three editions as the extra step in RunInitScripts.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                ExecuteNonQuery(StringDecoder.Decode(-1578183633 ^ 1537111742 ^ -93245315));
                ExecuteNonQuery(StringDecoder.Decode(840431491 >> 6 ^ 13225184));
            }
        }
    }
}
