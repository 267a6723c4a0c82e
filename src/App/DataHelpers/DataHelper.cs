/*
 * Helpers shared by forms: date and period text, lookup of entities by ID, a pair of calls that
 * opens the shared connection only when needed and closes it only if that pair opened it, and
 * methods that refill combo boxes while keeping the current choice. Each fill method reads the
 * selected item's ID or text before clearing the box. It then rebuilds the list from the given
 * items and reselects the matching entry, or clears the selection when none matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ValdaLor.Code;
using ValdaLor.Controls;
using DataAccess;

namespace App.DataHelpers {
    internal class DataHelper {
        public static string FormatDate(DateTime date) {
            // When DateLanguage is anything other than 1, the result is the date in one decoded
            // pattern, then a decoded separator, then what tgVbabFs9j returns for the same date.
            // Language 1 uses a single, different decoded pattern.
            if (Utils.DisplayData.DateLanguage != 1) {
                return unchecked(date.ToString(ResourceLookup.StringDecoder.IOcSqPQPXdy(666504599 + 907078968 ^ 1573546547)) + ResourceLookup.StringDecoder.IOcSqPQPXdy(1693376018 - -787841148 ^ -1813753718) + Formatting.DateFormatter.tgVbabFs9j(date));
            }
            else {
                return date.ToString(ResourceLookup.StringDecoder.IOcSqPQPXdy(-1076705535 ^ -1076309545));
            }
        }
        public static string GetPeriodName(int period) {
            // Only periods 1 to 4 have names; zero, negative and larger values give an empty
            // string.
            switch (period) {
                case 1: return ResourceLookup.StringDecoder.IOcSqPQPXdy(905413991 ^ 1838319913 ^ 1482735770);
                case 2: return ResourceLookup.StringDecoder.IOcSqPQPXdy(-1431985607 ^ -1431858951);
                case 3: return ResourceLookup.StringDecoder.IOcSqPQPXdy(660434087 ^ 660127183);
                case 4: return ResourceLookup.StringDecoder.IOcSqPQPXdy(557062527 ^ 557738645);
                default: return "";
            }
        }
        /// <summary>
        /// Returns the first entity whose ID equals id, or null when none matches; the filter
        /// object carries the target ID into the FirstOrDefault predicate.
        /// </summary>
        public static IEntity FindById(int id, IEntity[] entities) {
            EntityIdFilter filter = new EntityIdFilter {TargetId = id};
            return entities.FirstOrDefault(filter.MatchesId);
        }
        public static int IndexOfId(int id, IEntity[] entities) {
            // Linear scan from the start, so with duplicate IDs the lowest index is returned; -1
            // means no match.
            for (int index = 0;index < entities.Length;index++) if (entities[index].ID == id) return index;
            return -1;
        }
        /// <summary>
        /// Returns true only when the connection was not already open and this call had Utils open
        /// it. Pass that value to CloseConnectionIfOpened, so a connection that an outer caller
        /// opened stays open.
        /// </summary>
        public static bool EnsureConnectionOpen() {
            bool opened = ApplicationBase.MQrbVvrqq7.State != ConnectionState.Open;
            if (opened) Utils.OpenConnection();
            return opened;
        }
        public static void CloseConnectionIfOpened(bool opened) {
            if (opened) ApplicationBase.MQrbVvrqq7.Close();
        }
        /// <summary>
        /// Items must implement IEntity or the cast throws. The box is refilled with new Entity
        /// copies built from each ID and ToString text, and the old selection is found again by ID.
        /// If ID 7 was selected and the new IDs are 3, 7 and 9, index 1 is reselected; with no
        /// match the index is -1 and nothing is selected. With duplicate IDs the last one wins.
        /// </summary>
        public static void FillInheritableComboBox<T>(List<T> items, ref InheritableEasyCompletionToolStripComboBox comboBox) {
            // -1000 stands for no previous selection and is compared against every item ID.
            var selectedId = comboBox.SelectedItem == null ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            var selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (var item in items) {
                var entity = (IEntity)item;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId) selectedIndex = comboBox.Items.Count - 1;
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same refill and reselection by ID as FillInheritableComboBox, for an
        /// EasyCompletionToolStripComboBox.
        /// </summary>
        public static void FillCompletionToolStripComboBox<T>(List<T> items, ref EasyCompletionToolStripComboBox comboBox) {
            var selectedId = comboBox.SelectedItem == null ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            var selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (var item in items) {
                var entity = (IEntity)item;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId) selectedIndex = comboBox.Items.Count - 1;
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same refill and reselection by ID, for a plain ToolStripComboBox.
        /// </summary>
        public static void FillToolStripComboBox<T>(List<T> items, ref ToolStripComboBox comboBox) {
            var selectedId = comboBox.SelectedItem == null ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            var selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (var item in items) {
                var entity = (IEntity)item;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId) selectedIndex = comboBox.Items.Count - 1;
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same refill and reselection by ID, for an EasyCompletionComboBox.
        /// </summary>
        public static void FillCompletionComboBox<T>(List<T> items, ref EasyCompletionComboBox comboBox) {
            var selectedId = comboBox.SelectedItem == null ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            var selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (var item in items) {
                var entity = (IEntity)item;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId) selectedIndex = comboBox.Items.Count - 1;
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same refill and reselection by ID, for a standard ComboBox.
        /// </summary>
        public static void FillComboBox<T>(List<T> items, ref ComboBox comboBox) {
            var selectedId = comboBox.SelectedItem == null ? -1000 : ((IEntity)comboBox.SelectedItem).ID;
            var selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (var item in items) {
                var entity = (IEntity)item;
                comboBox.Items.Add(new Entity(entity.ID, entity.ToString()));
                if (entity.ID == selectedId) selectedIndex = comboBox.Items.Count - 1;
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Finds the previous selection again by its text rather than by ID, with case-sensitive
        /// ordinal comparison, so an entry that differs only in case is not reselected.
        /// </summary>
        public static void FillInheritableStringComboBox(List<string> items, ref InheritableEasyCompletionToolStripComboBox comboBox) {
            var selectedText = comboBox.SelectedItem == null ? "" : comboBox.SelectedItem.ToString();
            var selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (var item in items) {
                comboBox.Items.Add(item);
                if (item == selectedText) selectedIndex = comboBox.Items.Count - 1;
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same text-based reselection, for a standard ComboBox.
        /// </summary>
        public static void FillStringComboBox(List<string> items, ref ComboBox comboBox) {
            var selectedText = comboBox.SelectedItem == null ? "" : comboBox.SelectedItem.ToString();
            var selectedIndex = -1;
            comboBox.Items.Clear();
            foreach (var item in items) {
                comboBox.Items.Add(item);
                if (item == selectedText) selectedIndex = comboBox.Items.Count - 1;
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Holds the ID that FindById's predicate compares against.
        /// </summary>
        private sealed class EntityIdFilter {
            public int TargetId;
            internal bool MatchesId(IEntity item) {
                return item.ID == TargetId;
            }
        }
    }
}
