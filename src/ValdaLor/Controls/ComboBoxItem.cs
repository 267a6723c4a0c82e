/*
 * Data holder for a combo box entry: display text, a value string and a list of extra strings. The
 * constructor starts all three empty rather than null, and ToString returns Text, which is what
 * list controls display for the entry.
 */
using System.Collections.Generic;

namespace ValdaLor.Controls
{
   public class ComboBoxItem
    {
        private string _text;
        private string _value;
        private List<string> _itemData;

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public List<string> ItemData
        {
            get { return _itemData; }
            set { _itemData = value; }
        }

        public ComboBoxItem()
        {
            this.Text = "";
            this.Value = "";
            this.ItemData = new List<string>();
        }

        public override string ToString()
        {
            return Text;
        }
    }
   
}
