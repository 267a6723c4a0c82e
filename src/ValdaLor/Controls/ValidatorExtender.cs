/*
 * Adds design-time Required and RequiredErrorMessage properties to supported controls. On Validate
 * it checks those controls in TabIndex order and stops at the first failure. Both properties share
 * one dictionary: being a key means required, and the value is the tooltip text. For each enabled
 * control that causes validation, ValidatePro lets a handler skip the built-in emptiness check or
 * report its own error. A failure shows an error balloon tooltip near the control, raises
 * ValidateError and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EasyTimePicker = ValdaLor.EasyDateTime;

namespace ValdaLor.Controls
{
    [DesignTimeVisible(true)]
    [ProvideProperty("Required", typeof(Control))]
    [ProvideProperty("RequiredErrorMessage", typeof(Control))]
    public class ValidatorExtender : Component, IExtenderProvider, IValidatorPro
    {
        private IContainer components;
        /// <summary>
        /// A key means the control is required; the value is its message, which is "" when only
        /// Required was set.
        /// </summary>
        private Dictionary<Control, string> _requiredList = new Dictionary<Control, string>();
        /// <summary>
        /// Created with components as its container, so it is disposed along with the extender.
        /// </summary>
        private ToolTip _tooltip;
        /// <summary>
        /// 提示显示时间,默认为2000毫秒
        /// </summary>
        [Category("Misc"), DefaultValue(2000), Browsable(true)]
        public int TipDelay
        {
            get { return _tipDelay; }
            set { _tipDelay = value; }
        }
        /// <summary>
        /// Milliseconds each error tooltip stays visible.
        /// </summary>
        private int _tipDelay;
        public event EventHandler<ValidateProEventArgs> ValidatePro;
        /// <summary>
        /// Raised once per checked control before the built-in check. Validate then reads
        /// PerformDefault, ValidateOK and ErrorString from the same args object.
        /// </summary>
        private void OnMyValidatePro(ValidateProEventArgs e)
        {
            if (ValidatePro != null)
                ValidatePro(this, e);
        }

        public ValidatorExtender()
        {
            components = new Container();
            _tooltip = new ToolTip(components)
            {
                IsBalloon = true,
                OwnerDraw = true,
                ToolTipIcon = ToolTipIcon.Error
            };
            // DefaultValue(2000) only tells the designer which value need not be serialized; this
            // assignment is what actually sets it.
            this.TipDelay = 2000;
        }
        public ValidatorExtender(IContainer container)
            : this()
        {
            // Joining the form's container means disposing the form also disposes this extender.
            container.Add(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (components != null && disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        bool IExtenderProvider.CanExtend(object extendee)
        {
            // Extends only the listed types, and never a control that implements IValidatorPro
            // itself. TreeView and the Easy types get no built-in check in Validate, so only a
            // ValidatePro handler can fail them.
            return (extendee is EasyMultiColumnComboBox ||
                extendee is EasyTimePicker ||
                extendee is EasyDateTime ||
                extendee is TextBox ||
                extendee is ComboBox ||
                extendee is DataGridView ||
                extendee is ListView ||
                extendee is ListBox ||
                extendee is TreeView ||
                extendee is NumericUpDown) && !(extendee is IValidatorPro);
        }

        #region 实现未填的属性(Required)
        /// <summary>
        /// 是否填写，用来判断是否 Validate() 是否全部填写
        /// </summary>
        [DisplayName("Required")]
        [Category("Validation"), DefaultValue(false), Browsable(true)]
        public void SetRequired(Control extendee, bool value)
        {
            // Setting true adds the control with an empty message, or keeps an existing message.
            // Setting false removes the control and its Disposed hook.
            if (value == true)
            {
                if (!_requiredList.ContainsKey(extendee))
                {
                    _requiredList.Add(extendee, "");
                    // Hooked once per entry, so a disposed control drops out of the list.
                    extendee.Disposed += new EventHandler(Item_Disposed);
                }
            }
            else
            {
                // Unsubscribing a handler that was never attached has no effect, so this also
                // works for controls that were never marked.
                extendee.Disposed -= new EventHandler(Item_Disposed);
                _requiredList.Remove(extendee);
            }
        }
        [DisplayName("Required")]
        [Category("Validation"), DefaultValue(false), Browsable(true)]
        public bool GetRequired(Control extendee)
        {
            return _requiredList.ContainsKey(extendee);
        }

        [DisplayName("ErrorMessage")]
        [Category("Validation")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true), DefaultValue("")]
        public void SetRequiredErrorMessage(Control extendee, string value)
        {
            // Because both properties share one entry, clearing the message also clears Required.
            // A non-empty message makes the control required.
            if (value == "")
            {
                if (_requiredList.ContainsKey(extendee))
                {
                    extendee.Disposed -= new EventHandler(Item_Disposed);
                    _requiredList.Remove(extendee);
                }
            }
            else
            {
                if (!_requiredList.ContainsKey(extendee))
                {
                    _requiredList.Add(extendee, value);
                    extendee.Disposed += new EventHandler(Item_Disposed);
                }
                else
                {
                    _requiredList[extendee] = value;
                }
            }
        }
        private void Item_Disposed(object sender, EventArgs e)
        {
            // Removes the disposed control so Validate never visits it.
            _requiredList.Remove((Control)sender);
        }
        [DisplayName("ErrorMessage")]
        [Category("Validation"), DefaultValue(""), Browsable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor", typeof(System.Drawing.Design.UITypeEditor))]
        public string GetRequiredErrorMessage(Control extendee)
        {
            // A control that is not required reports an empty message.
            if (!_requiredList.ContainsKey(extendee))
            {
                return "";
            }
            else
            {
                return _requiredList[extendee];
            }
        }
        #endregion
        private void OnMyValidateError(Control sender, ValidateEventArgs e)
        {
            if (ValidateError != null)
                ValidateError(sender, e);
        }
        public event EventHandler<ValidateEventArgs> ValidateError;
        /// <summary>
        /// 根据控件的属性进行验证，返回验证结果
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // TabIndex cannot be negative, so scanning index 0, 1, 2 and upward reaches every
            // entry. With TabIndex values 0, 2 and 5, the loop makes six passes and stops once all
            // three are counted. Controls that share a TabIndex are handled in the same pass.
            int totalProperties = _requiredList.Count;
            int checkedCount = 0;
            int index = -1;
            while (checkedCount < totalProperties)
            {
                index++;
                foreach (KeyValuePair<Control, string> item in (from val in _requiredList
                                                                where val.Key.TabIndex == index
                                                                select val))
                {
                    checkedCount++;
                    // Disabled controls, and those with CausesValidation false, count as visited
                    // but get no event and cannot fail.
                    if (!item.Key.Enabled || !item.Key.CausesValidation)
                        continue;
                    ValidateProEventArgs e = new ValidateProEventArgs(item.Key);
                    OnMyValidatePro(e);
                    // The args passed to ValidateError always carry a null Value.
                    ValidateEventArgs v = new ValidateEventArgs(null);
                    // The built-in checks treat these as empty: an editable TextBox with no text,
                    // no selection in a ComboBox, ListBox, ListView or DataGridView, and a
                    // NumericUpDown at 0. A read-only TextBox passes.
                    if (e.PerformDefault)
                    {
                        // The is test also matches TextBox subclasses such as NumericTextBox.
                        if (item.Key is TextBox)
                        {
                            TextBox t = (TextBox)item.Key;
                            if (!t.ReadOnly && t.Text == "")
                            {
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                OnMyValidateError(item.Key, v);

                                return false;
                            }
                        }
                        else if (item.Key is ComboBox)
                        {
                            if (((ComboBox)item.Key).SelectedIndex == -1)
                            {
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                OnMyValidateError(item.Key, v);
                                return false;
                            }
                        }
                        else if (item.Key is DataGridView)
                        {
                            if (((DataGridView)item.Key).SelectedRows.Count == 0 && ((DataGridView)item.Key).SelectedCells.Count == 0)
                            {
                                // Location is relative to Parent, so the tip is shown on the
                                // parent at the grid's centre.
                                Point p = new Point((item.Key.Location.X + (item.Key.Width / 2)), item.Key.Location.Y + (item.Key.Height / 2));
                                _tooltip.Show(item.Value, (item.Key).Parent, p, TipDelay);
                                _tooltip.Show(item.Value, (item.Key).Parent, p, TipDelay);
                                OnMyValidateError(item.Key, v);
                                return false;
                            }
                        }
                        else if (item.Key is ListView)
                        {
                            if (((ListView)item.Key).SelectedItems.Count == 0)
                            {
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                OnMyValidateError(item.Key, v);
                                return false;
                            }
                        }
                        else if (item.Key is ListBox)
                        {
                            if (((ListBox)item.Key).SelectedIndex == -1)
                            {
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                OnMyValidateError(item.Key, v);
                                return false;
                            }
                        }
                        else if (item.Key is NumericUpDown)
                        {
                            NumericUpDown num = item.Key as NumericUpDown;
                            if (num.Value == 0)
                            {
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                _tooltip.Show(item.Value, item.Key, TipDelay);
                                OnMyValidateError(item.Key, v);
                                return false;
                            }
                        }
                    }
                    // Checked even when the built-in check passed or was skipped. A handler's
                    // ErrorString takes precedence over the configured message.
                    if (!e.ValidateOK)
                    {
                        Control n; Point p;
                        if (item.Key is DataGridView)
                        {
                            n = item.Key.Parent;
                            p = new Point(item.Key.Location.X + (item.Key.Width / 2), item.Key.Location.Y + (item.Key.Height / 2));
                        }
                        else
                        {
                            n = item.Key;
                            // Other controls get the tip at their own centre, in client
                            // coordinates.
                            p = new Point((item.Key.Width / 2), (item.Key.Height / 2));
                        }
                        string str = string.IsNullOrEmpty(e.ErrorString) ? item.Value : e.ErrorString;
                        _tooltip.Show(str, n, p, TipDelay);
                        _tooltip.Show(str, n, p, TipDelay);
                        OnMyValidateError(item.Key, v);
                        return false;
                    }
                }
            }
            // Also returned when no control is required, or when every entry was skipped.
            return true;
        }
    }
    /// <summary>
    /// 验证失败后事件参数
    /// </summary>
    public class ValidateEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field for Value, which is assigned only by the constructor.
        /// </summary>
        private object _text;
        private bool _exceptionSuppress;
        public ValidateEventArgs(object value)
        {
            Value = value;
            ExceptionSuppress = false;
        }
        /// <summary>
        /// 控件当前值
        /// </summary>
        public object Value
        {
            get { return _text; }
            private set { _text = value; }
        }
        /// <summary>
        /// 是否抑制异常
        /// </summary>
        public bool ExceptionSuppress
        {
            get { return _exceptionSuppress; }
            set { _exceptionSuppress = value; }
        }
    }
}
