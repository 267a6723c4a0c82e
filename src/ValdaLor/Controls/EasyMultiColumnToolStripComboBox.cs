using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaLor.Controls
{
    /// <summary>
    /// Almost mirrors the <see cref="EasyMultiColumnComboBox"/> class so that it may be hosted on a <see cref="ToolStrip"/>.
    /// </summary>
    [DefaultProperty("Items")]
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
        ToolStripItemDesignerAvailability.MenuStrip | ToolStripItemDesignerAvailability.ContextMenuStrip)]
    public class EasyMultiColumnToolStripComboBox : ToolStripControlHost
    {
        /// <summary>
        /// The combo subclass hosted on the strip; it keeps a link back to its owning item.
        /// </summary>
        internal class ToolStripComboBoxControl : EasyMultiColumnComboBox
        {
            private EasyMultiColumnToolStripComboBox _ownerItem;

            public ToolStripComboBoxControl()
            {
                // The standard flat style looks odd
                FlatStyle = FlatStyle.Standard;
            }

            public EasyMultiColumnToolStripComboBox OwnerItem
            {
                get { return this._ownerItem; }
                set { this._ownerItem = value; }
            }


            protected override bool IsInputKey(Keys keyData)
            {
                // Alt+Down and Alt+Up count as input keys so the strip does not take them for menu
                // navigation.
                if ((keyData & Keys.Alt) == Keys.Alt &&
                   ((keyData & Keys.Down) == Keys.Down || (keyData & Keys.Up) == Keys.Up))
                    return true;
                return base.IsInputKey(keyData);
            }

            protected override void OnDropDownClosed(EventArgs e)
            {
                base.OnDropDownClosed(e);
                // This seems silly, but on Vista the combo disappears off the toolstrip after it's selected
                Invalidate();
                Update();
            }
        }

        /// <summary>
        /// Key of the DropDown event.
        /// </summary>
        internal static readonly object EventDropDown = new object();

        /// <summary>
        /// Key of the DropDownClosed event.
        /// </summary>
        internal static readonly object EventDropDownClosed = new object();

        /// <summary>
        /// Key object for a UI mode event; nothing shown registers a handler with it.
        /// </summary>
        internal static readonly object EventUIModeChanged = new object();

        
        
        /// <summary>
        /// The hosted control is always this class's own combo, created before the base constructor
        /// runs.
        /// </summary>
        public EasyMultiColumnToolStripComboBox() : base(CreateControlInstance())
        {
            ((ToolStripComboBoxControl)this.Control).OwnerItem = this;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EasyMultiColumnToolStripComboBox" /> class.
        /// </summary>
        public EasyMultiColumnToolStripComboBox(string name) : this()
        {
            this.Name = name;
        }

        /// <summary>
        /// Hosting any other control is refused; this constructor exists only to hide the base one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public EasyMultiColumnToolStripComboBox(Control c) : base(c)
        {
            throw new NotSupportedException();
        }
        
        
        private static Control CreateControlInstance()
        {
            return new ToolStripComboBoxControl();
        }

        /// <summary>
        /// Forwards to the hosted combo; the same count checks and exception apply.
        /// </summary>
        public void SetData(string[] titles, string[] widths, string[,] data) 
        {
            ((EasyMultiColumnComboBox) Control).SetData(titles, widths, data);
        }

        /// <summary>
        /// Gets the hosted multi-column combo box.
        /// </summary>
        /// <value>The combo box.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EasyMultiColumnComboBox ComboBox
        {
            // Returns null only if Control were not the multi-column combo, which the supported
            // constructors prevent.
            get { return Control as EasyMultiColumnComboBox; }
        }

        /// <summary>
        /// Occurs when the control is double-clicked.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new event EventHandler DoubleClick
        {
            add { base.DoubleClick += value; }
            remove { base.DoubleClick -= value; }
        }

        /// <summary>
        /// Occurs when the drop-down portion of a <see cref="ComboBox"/> is shown.
        /// </summary>
        public event EventHandler DropDown
        {
            // Handlers are stored in the item's own event list; nothing shown raises them, so they
            // fire only if some other code raises these keys.
            add { Events.AddHandler(EventDropDown, value); }
            remove { Events.RemoveHandler(EventDropDown, value); }
        }

        /// <summary>
        /// Occurs when the drop-down portion of a <see cref="ComboBox"/> is closed.
        /// </summary>
        public event EventHandler DropDownClosed
        {
            add { Events.AddHandler(EventDropDownClosed, value); }
            remove { Events.RemoveHandler(EventDropDownClosed, value); }
        }

        /// <summary>
        /// Gets or sets currently selected index within a <see cref="ComboBox"/>.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return ComboBox.SelectedIndex; }
            set { ComboBox.SelectedIndex = value; }
        }

        /// <summary>
        /// Occurs when the <see cref="SelectedIndex"/> property has changed.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            // Handlers are attached to the hosted combo directly, so they see it as the sender
            // rather than this item.
            add { ComboBox.SelectedIndexChanged += value; }
            remove { ComboBox.SelectedIndexChanged -= value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public ComboBoxItem SelectedItem
        {
            // This is the combo's ComboBoxItem property, not the base list item.
            get { return ComboBox.SelectedItem; }
            set { ComboBox.SelectedItem = value; }
        }

        /// <summary>
        /// Gets or sets currently selected <see cref="string"> text</see> within a <see cref="ComboBox"/>.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedText
        {
            get { return ComboBox.SelectedText; }
            set { ComboBox.SelectedText = value; }
        }
    }
}
