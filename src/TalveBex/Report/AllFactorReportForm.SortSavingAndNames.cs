/*
 * Saves the form's current sort settings and column visibility under a given name, maps a name to
 * a paired display string through two separate lookup tables, and releases the form's components.
 * SaveCustomSort reads two combo box texts, two ascending flags and the checked state of the
 * server list. It writes one CustomSort record, inserting or updating it by name, then passes the
 * unchecked entries to CustomShow.InsertGroup under the same name and shows an information
 * message. GetPrimaryName and GetSecondaryName share no state: each compares its argument against
 * a fixed chain of strings and returns the string paired with the first match, or an empty string.
 * Dispose follows the WinForms disposal pattern.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using ValdaLor;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TalveBex.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        /// <summary>
        /// Stores the sort record first and the column list second, both keyed by the same name, so
        /// the two can be matched later by that name alone.
        /// </summary>
        private void SaveCustomSort(string name)
        {
            // Looking the name up first decides between insert and update; a null result means no
            // record with this name exists yet.
            CustomSort ret = CustomSort.Get(name);
            // The ID of 0 is only a placeholder; both branches below overwrite it before the
            // entity is used further. UseCustomShow is set to true on every save, so the saved
            // record always points at the column list written just after it.
            CustomSort entity = new CustomSort(0, name)
            {
                Level1Name = cbFromDate.Text,
                Level1Asc = Asc1Detail,
                Level2Name = cbToDate.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };
            // New name: the ID returned by Insert is copied into the entity, so it holds the
            // stored identity afterwards.
            if (ret == null)
            {
                entity.ID = CustomSort.Insert(entity);
            }
            else
            {
                // Reusing the existing record's ID makes Update target that row instead of adding
                // a second record under the same name.
                entity.ID = ret.ID;
                CustomSort.Update(entity);
            }

            // Only unchecked items are collected. For example, with items A, B and C where only B
            // is unchecked, the list ends up holding a single CustomShow for B. If every item is
            // checked, the list is empty.
            List<CustomShow> entityCustomShow = new List<CustomShow>();
            for (int i = 0; i < chlcbServers.Items.Count; i++)
            {
                if (!chlcbServers.GetItemChecked(i))
                {
                    // Items[i] as string yields null for any item that is not a string, and that
                    // null is stored as ColumnNameFa.
                    CustomShow item = new CustomShow()
                    {
                        FormName = name,
                        ColumnNameFa = chlcbServers.Items[i] as string
                    };
                    entityCustomShow.Add(item);
                }
            }
            // Runs after the sort record has been written, in both the insert and the update case.
            // An empty list is still passed when nothing is unchecked.
            CustomShow.InsertGroup(name, entityCustomShow);
            // The message is reached only after both writes return; if either call throws, no
            // message is shown.
            MessageBoxFa.Show(
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107785676),
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922786810),
                MessageBoxFaButtons.OK,
                MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps one input string to its paired output by testing a fixed chain of equality checks
        /// from top to bottom. Each comparand and each result comes from a rZjvg2FBcFa call with a
        /// constant integer expression.
        /// </summary>
        private string GetPrimaryName(string name)
        {
            // The empty string is the result for any name that matches none of the branches, so
            // callers get "" rather than null for unknown input.
            string ret = "";
            // C# string == is an ordinal, case-sensitive comparison, so input that differs only in
            // case or spacing falls through to the empty default. Only the first equal branch is
            // taken; if two comparands were equal, the later branch could never be reached.
            if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012529886))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1415736924);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899225758))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967143855);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307438833))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140402336);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462843129))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1516321848);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62581755))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822582448);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312783744))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42038359);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948003164))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346960968);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355041169))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050804816);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150422260))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 179187121);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141107858))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 6011663);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549114242))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1803985977);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 6011791))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436421989);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591255596))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71523548);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436531219))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948369524);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312179480))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1151100518);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114959608))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346656116);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1045685612))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037670451);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346569640))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436421151);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346937998)
                || name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757283615))
            {
                // This branch accepts either of two inputs, so two different names map to the same
                // result.
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884975719);
            }
            // Returns either the mapped string from the single matching branch or the initial
            // empty string.
            return ret;
        }

        /// <summary>
        /// Works the same way as GetPrimaryName but over its own separate chain of comparands and
        /// results. The two methods share no fields, so a name can map differently in each, or
        /// match in one and not the other.
        /// </summary>
        private string GetSecondaryName(string name)
        {
            // The empty string is the result when no branch matches.
            string ret = "";
            // Branches are tested in order with ordinal, case-sensitive equality, and evaluation
            // stops at the first match, so the order of the chain decides the result if comparands
            // ever repeat.
            if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167920768))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 179280275);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012696132))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216700907);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070053838))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27073446);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5726165))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123895869);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079728683))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1803986027);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693264944))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948084524);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635923426))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057205804);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448082709))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115361200);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136488019))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345158197);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877318954))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354842373);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170038136))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254649849);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241924499))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812491989);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948007542))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967993468);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549179790))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448047005);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784867009))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351489233);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682175351))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878380298);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351727313))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871493077);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812663221))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450823487);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693329656))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061936424);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609635946))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593078172);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720615902))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722559704);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058701846))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596431622);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72157726))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961148046);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757283697))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42983141);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26241856))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948712896);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720666366))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144089170);
            }
            else if (name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438631752))
            {
                ret = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968641016);
            }
            // Returns the string from the first matching branch or the initial empty string.
            return ret;
        }

        /// <summary>
        /// Standard WinForms dispose override: managed components are released only on an explicit
        /// dispose, and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, and managed objects must
            // not be touched then, so the component container is skipped.
            if (disposing)
            {
                // The null-conditional call covers a form whose designer never created a component
                // container.
                components?.Dispose();
            }
            // Calling the base last lets the form release its own handle and child controls after
            // the component container has been disposed.
            base.Dispose(disposing);
        }
    }
}
