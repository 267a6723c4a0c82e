using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaLor.Controls
{
    /// <summary>
    /// The <see cref="EasyCompletionComboBox"/> behaviour on a <see cref="ToolStrip"/>: the same
    /// list of matches is attached to the combo that the <see cref="ToolStripComboBox"/> hosts.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
        ToolStripItemDesignerAvailability.MenuStrip | ToolStripItemDesignerAvailability.ContextMenuStrip)]
    public class EasyCompletionToolStripComboBox : ToolStripComboBox
    {
        private readonly CompletionList _completion;

        public EasyCompletionToolStripComboBox()
        {
            _completion = new CompletionList(ComboBox);
        }

        /// <summary>
        /// Draws the matched part of each listed item in bold.
        /// </summary>
        [DefaultValue(true)]
        public bool HighlightMatches
        {
            get { return _completion.HighlightMatches; }
            set { _completion.HighlightMatches = value; }
        }

        /// <summary>
        /// How the typed text is matched against the items: as plain text, with * and ? as
        /// wildcards, or as a regular expression.
        /// </summary>
        [DefaultValue(StringMatchingMethod.NoWildcards)]
        public StringMatchingMethod MatchingMethod
        {
            get { return _completion.MatchingMethod; }
            set { _completion.MatchingMethod = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _completion.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The same item for tool strips on a base form, whose inherited forms may change it.
    /// </summary>
    public class InheritableEasyCompletionToolStripComboBox : EasyCompletionToolStripComboBox
    {
    }
}
