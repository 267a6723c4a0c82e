/*
 * Display helpers for forms: they format dates by a language setting, map kind codes to labels,
 * look up entities by ID, open and close the shared SQL connection as a pair, and refill combo
 * boxes while keeping the current selection. Each fill overload reads the selected value, clears
 * the list, re-adds the items and selects the last item whose ID or text matches.
 * EnsureConnectionOpen's result is meant to be passed to CloseConnection, so a connection that was
 * already open stays open.
 */
#region 

using System;
using System.Collections.Generic;
using System.Data;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Entities;
using IEntity = ValdaLor.Entities.IEntity;
using System.Linq;
using System.Windows.Forms;
using Ygl0dgvIcbWMIV4FBHa7;
using jKSZk1xlnn40pcHHGBV;

#endregion 


#pragma warning disable 1591


namespace TalveBex.Code
{
    internal class DisplayHelper
    {
        public static string FormatDate(DateTime date)
        {
            // When DateLanguage is anything but 1, the result joins three parts: the date
            // formatted with one pattern from QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa, a separator string
            // from the same lookup, and the Persian date string.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage != 1)
                return date.ToString(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494036358)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877595390) + Utilities.DateTools.ToPersianDateString(date);

            // With DateLanguage equal to 1, only a single formatted date is returned, with no
            // Persian part.
            return date.ToString(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42697027));
        }
        public static string GetKindName(int kind)
        {
            // Kinds 1 to 4 each map to a fixed label. Any other value, including 0 or a negative
            // number, falls through to the empty string.
            switch (kind)
            {
                case 1:
                    return QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312798720);

                case 2:
                    return QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1069933534);

                case 3:
                    return QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954471840);

                case 4:
                    return QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079522767);
            }
            return "";
        }
        public static IEntity FindEntity(int id, IEntity[] entities)
        {
            // Returns the first entity with a matching ID, or null when none matches. A null array
            // makes the LINQ call throw.
            return entities.FirstOrDefault<IEntity>(item => item.ID == id);
        }
        public static int IndexOfEntity(int id, IEntity[] entities)
        {
            // A linear scan that stops at the first match, so with duplicate IDs the lowest index
            // wins. For example, IDs [4, 9, 9] and id 9 return 1.
            for (int index = 0; index < entities.Length; index++)
            {
                if (entities[index].ID == id)
                {
                    return index;
                }
            }
            return -1;
        }
        public static bool EnsureConnectionOpen()
        {
            // The flag is true for any state other than Open, so this call opened the connection
            // and that caller owns closing it.
            bool opened = TalveBex.Common.SqlHelper.Connection.State != ConnectionState.Open;
            if (opened)
            {
                Utils.OpenConnection();
            }
            return opened;
        }
        public static void CloseConnection(bool opened)
        {
            if (opened)
            {
                // The connection is closed only when the caller's own EnsureConnectionOpen opened
                // it. A connection someone else opened is left alone.
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }
        public static void FillEntityComboBox<T>(List<T> items, ref InheritableEasyCompletionToolStripComboBox comboBox)
        {
            // The selected ID is captured before Clear, which drops the selection. -1000 marks
            // "nothing selected".
            int selectedId = (comboBox.SelectedItem != null) ? ((IEntity)comboBox.SelectedItem).ID : -1000;
            int num = -1;
            comboBox.Items.Clear();
            foreach (T current in items)
            {
                // The double cast lets any T through at compile time. An item that does not
                // implement IEntity throws InvalidCastException here.
                IEntity entity = (IEntity)(object)current;
                // The list gets new Entity copies holding only the ID and display text, not the
                // caller's objects.
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId)
                {
                    // The index is overwritten on every match, so the last duplicate is selected.
                    // For example, with IDs [3, 7, 8] and 7 selected before, the index is 1.
                    num = comboBox.Items.Count - 1;
                }
            }
            // -1 leaves no item selected when the old ID is gone or the list is empty.
            comboBox.SelectedIndex = num;
        }
        /// <summary>
        /// Same steps as the overload above, for an EasyCompletionToolStripComboBox.
        /// </summary>
        public static void FillEntityComboBox<T>(List<T> items, ref EasyCompletionToolStripComboBox comboBox)
        {
            int selectedId = (comboBox.SelectedItem != null) ? ((IEntity)comboBox.SelectedItem).ID : -1000;
            int num = -1;
            comboBox.Items.Clear();
            foreach (T current in items)
            {
                IEntity entity = (IEntity)(object)current;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId)
                {
                    num = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = num;
        }
        /// <summary>
        /// Same steps, for a plain ToolStripComboBox.
        /// </summary>
        public static void FillEntityComboBox<T>(List<T> items, ref ToolStripComboBox comboBox)
        {
            int selectedId = (comboBox.SelectedItem != null) ? ((IEntity)comboBox.SelectedItem).ID : -1000;
            int num = -1;
            comboBox.Items.Clear();
            foreach (T current in items)
            {
                IEntity entity = (IEntity)(object)current;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId)
                {
                    num = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = num;
        }
        /// <summary>
        /// Same steps, for an EasyCompletionComboBox.
        /// </summary>
        public static void FillEntityComboBox<T>(List<T> items, ref EasyCompletionComboBox comboBox)
        {
            int selectedId = (comboBox.SelectedItem != null) ? ((IEntity)comboBox.SelectedItem).ID : -1000;
            int num = -1;
            comboBox.Items.Clear();
            foreach (T current in items)
            {
                IEntity entity = (IEntity)(object)current;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId)
                {
                    num = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = num;
        }
        /// <summary>
        /// Same steps, for a standard WinForms ComboBox.
        /// </summary>
        public static void FillEntityComboBox<T>(List<T> items, ref ComboBox comboBox)
        {
            int selectedId = (comboBox.SelectedItem != null) ? ((IEntity)comboBox.SelectedItem).ID : -1000;
            int num = -1;
            comboBox.Items.Clear();
            foreach (T current in items)
            {
                IEntity entity = (IEntity)(object)current;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId)
                {
                    num = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = num;
        }
        public static void FillStringComboBox(List<string> items, ref InheritableEasyCompletionToolStripComboBox comboBox)
        {
            // The selection is kept by its text, and the empty string stands for no prior
            // selection.
            string selectedText = (comboBox.SelectedItem != null) ? comboBox.SelectedItem.ToString() : "";
            int num = -1;
            comboBox.Items.Clear();
            foreach (string current in items)
            {
                comboBox.Items.Add(current);
                // The match is an ordinal, case-sensitive string comparison, and the last
                // duplicate wins.
                if (current == selectedText)
                {
                    num = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = num;
        }
        /// <summary>
        /// Same text-keeping refill as above, for a standard ComboBox.
        /// </summary>
        public static void FillStringComboBox(List<string> items, ref ComboBox comboBox)
        {
            string selectedText = (comboBox.SelectedItem != null) ? comboBox.SelectedItem.ToString() : "";
            int num = -1;
            comboBox.Items.Clear();
            foreach (string current in items)
            {
                comboBox.Items.Add(current);
                if (current == selectedText)
                {
                    num = comboBox.Items.Count - 1;
                }
            }
            comboBox.SelectedIndex = num;
        }
    }
}

 
#pragma warning restore 1591
