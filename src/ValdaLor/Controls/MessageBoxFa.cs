/*
 * Shows a modal message box with a right-to-left layout and a fixed set of buttons, and returns
 * which button closed it. The static Show overloads fill in defaults and hand everything to the
 * form's constructor, which builds every control in code: an optional icon and its matching system
 * sound, a self-sizing label, and one to three buttons. The form width is computed from the label
 * and icon. Clicking a button records a result by the button's Name and closes the form. Closing
 * by any other route leaves the result as None.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using TalveBex.Properties;

namespace ValdaLor.Controls
{
    /// <summary>
    /// Static entry points that each create a fresh form, block in ShowDialog until it closes, then
    /// read its Result.
    /// </summary>
    public class MessageBoxFa
    {
        /// <summary>
        /// The shortest overload uses an empty title, a single OK button, no icon, Button1 as
        /// default and a taskbar entry; each longer overload replaces one more of these defaults in
        /// that order.
        /// </summary>
        public static MBFDialogResult Show(string text)
        {
            MessageBoxFaForm messageBoxFaForm = new MessageBoxFaForm(text, "", MessageBoxFaButtons.OK, MessageBoxFaIcon.None, MessageBoxFaDefaultButton.Button1, true);
            messageBoxFaForm.ShowDialog();
            // Result is read after ShowDialog returns, so it already holds the value set by a
            // button click or by the close handling.
            return messageBoxFaForm.Result;
        }

        public static MBFDialogResult Show(string text, string title)
        {
            MessageBoxFaForm messageBoxFaForm = new MessageBoxFaForm(text, title, MessageBoxFaButtons.OK, MessageBoxFaIcon.None, MessageBoxFaDefaultButton.Button1, true);
            messageBoxFaForm.ShowDialog();
            return messageBoxFaForm.Result;
        }

        public static MBFDialogResult Show(string text, string title, MessageBoxFaButtons buttons)
        {
            MessageBoxFaForm messageBoxFaForm = new MessageBoxFaForm(text, title, buttons, MessageBoxFaIcon.None, MessageBoxFaDefaultButton.Button1, true);
            messageBoxFaForm.ShowDialog();
            return messageBoxFaForm.Result;
        }

        public static MBFDialogResult Show(string text, string title, MessageBoxFaButtons buttons, MessageBoxFaIcon icon)
        {
            MessageBoxFaForm messageBoxFaForm = new MessageBoxFaForm(text, title, buttons, icon, MessageBoxFaDefaultButton.Button1, true);
            messageBoxFaForm.ShowDialog();
            return messageBoxFaForm.Result;
        }

        public static MBFDialogResult Show(string text, string title, MessageBoxFaButtons buttons, MessageBoxFaIcon icon, MessageBoxFaDefaultButton defaultButton)
        {
            MessageBoxFaForm messageBoxFaForm = new MessageBoxFaForm(text, title, buttons, icon, defaultButton, true);
            messageBoxFaForm.ShowDialog();
            return messageBoxFaForm.Result;
        }

        /// <summary>
        /// The only overload that lets the caller keep the dialog out of the taskbar; every other
        /// overload passes true.
        /// </summary>
        public static MBFDialogResult Show(string text, string title, MessageBoxFaButtons buttons, MessageBoxFaIcon icon, MessageBoxFaDefaultButton defaultButton, bool showInTaskbar)
        {
            MessageBoxFaForm messageBoxFaForm = new MessageBoxFaForm(text, title, buttons, icon, defaultButton, showInTaskbar);
            messageBoxFaForm.ShowDialog();
            return messageBoxFaForm.Result;
        }
    }
}

namespace ValdaLor.Controls
{
    /// <summary>
    /// Dialog form whose controls, sizes and event wiring are all set up in the constructor; it has
    /// no designer file.
    /// </summary>
    internal class MessageBoxFaForm : Form
    {
        /// <summary>
        /// Set by a button click and cleared again by the close notification that follows, so
        /// OnButtonClick can tell a button close from any other close.
        /// </summary>
        private bool buttonClicked;

        /// <summary>
        /// Created only when an icon is requested; it stays null otherwise, which is why every
        /// later use is guarded by the same icon check.
        /// </summary>
        private PictureBox iconPicture;

        /// <summary>
        /// Played once when the form loads; chosen together with the icon image.
        /// </summary>
        private SystemSound sound;

        /// <summary>
        /// Set only inside OnButtonClick; a close without a button click forces it to None.
        /// </summary>
        public MBFDialogResult Result { get; private set; }

        /// <summary>
        /// Raised from FormClosed; the constructor subscribes OnButtonClick to it, so OnButtonClick
        /// also runs once the form has closed.
        /// </summary>
        public event EventHandler DialogClosed;

        /// <summary>
        /// Builds the layout in one pass: icon, then label, then the button set, and only then the
        /// form properties and ClientSize, because the width depends on the label's measured size.
        /// </summary>
        public MessageBoxFaForm(string text, string title, MessageBoxFaButtons buttons, MessageBoxFaIcon icon, MessageBoxFaDefaultButton defaultButton, bool showInTaskbar)
        {
            int buttonLeft = 0;
            int formWidth = 0;
            // Horizontal room reserved for the icon: 32 pixels of image plus a 10-pixel gap. It
            // drops to 0 when there is no icon, so the label moves left and the width formulas
            // shrink to match.
            int iconWidth = 42;
            // All seven buttons are created, but only those of the selected set are configured and
            // added to Controls.
            Button okButton = new Button();
            Label messageLabel = new Label();
            Button cancelButton = new Button();
            Button yesButton = new Button();
            Button retryButton = new Button();
            Button noButton = new Button();
            Button abortButton = new Button();
            Button ignoreButton = new Button();
            // BeginInit and the matching EndInit near the end both run only when the PictureBox
            // exists, so neither is called on a null field.
            if (icon != MessageBoxFaIcon.None)
            {
                iconPicture = new PictureBox();
                ((ISupportInitialize)iconPicture).BeginInit();
            }
            // Layout is suspended while controls are added and resumed at the end, so the form
            // lays out once with its final size.
            SuspendLayout();
            if (icon != MessageBoxFaIcon.None)
            {
                // Every control uses a Top|Right anchor. With RightToLeftLayout on, x offsets
                // count from the right edge, so the icon ends up at the right and the first button
                // is rightmost.
                iconPicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                Image image = null;
                // Each icon value picks an image and a system sound; several icons share a sound,
                // for example Error, Hand and Stop all use Hand.
                switch (icon)
                {
                    case MessageBoxFaIcon.Error:
                        image = Resources.Error;
                        sound = SystemSounds.Hand;
                        break;
                    case MessageBoxFaIcon.Exclamation:
                        image = Resources.Exclamation;
                        sound = SystemSounds.Exclamation;
                        break;
                    case MessageBoxFaIcon.Hand:
                        image = Resources.Hand;
                        sound = SystemSounds.Hand;
                        break;
                    case MessageBoxFaIcon.Information:
                        image = Resources.Information;
                        sound = SystemSounds.Asterisk;
                        break;
                    case MessageBoxFaIcon.Question:
                        image = Resources.Question;
                        sound = SystemSounds.Question;
                        break;
                    case MessageBoxFaIcon.Stop:
                        image = Resources.Stop;
                        sound = SystemSounds.Hand;
                        break;
                    case MessageBoxFaIcon.Warning:
                        image = Resources.Warning;
                        sound = SystemSounds.Exclamation;
                        break;
                    case MessageBoxFaIcon.Asterisk:
                        image = Resources.Asterrisk;
                        sound = SystemSounds.Asterisk;
                        break;
                }
                iconPicture.Image = image;
                iconPicture.Location = new Point(10, 10);
                iconPicture.Name = "pcIcon";
                iconPicture.Size = new Size(32, 32);
                iconPicture.SizeMode = PictureBoxSizeMode.AutoSize;
                iconPicture.TabIndex = 0;
                iconPicture.TabStop = false;
                iconPicture.WaitOnLoad = true;
                Controls.Add(iconPicture);
            }
            else
            {
                // Without an icon the dialog still plays the Question sound on load.
                iconWidth = 0;
                sound = SystemSounds.Question;
            }
            messageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            messageLabel.AutoSize = true;
            // The label starts 10 pixels past the icon area, at x 52 with an icon and x 10
            // without. Because AutoSize is on, its Width follows the text and drives the form
            // width below.
            messageLabel.Location = new Point(10 + iconWidth, 20);
            messageLabel.Name = "lblMessageText";
            messageLabel.TabIndex = 1;
            messageLabel.Font = new Font("B Titr", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            messageLabel.Text = text;
            messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(messageLabel);
            // Each button set has a minimum client width. The form takes either that minimum or
            // the label width plus 20 plus iconWidth, whichever is larger. The buttons are centred
            // by subtracting their total span: 80 for one button, 170 for two (80+10+80) and 260
            // for three.
            switch (buttons)
            {
                case MessageBoxFaButtons.OK:
                    // Example: a 100-pixel label with an icon needs 100+20+42 = 162, which is more
                    // than 144. The form is then 162 wide and the button starts at (162-80)/2 =
                    // 41.
                    if (messageLabel.Size.Width + 20 + iconWidth > 144)
                    {
                        formWidth = messageLabel.Width + 20 + iconWidth;
                        buttonLeft = (formWidth - 80) / 2;
                    }
                    else
                    {
                        formWidth = 144;
                        // 32 is the centred offset at the minimum width: (144-80)/2 = 32. The same
                        // holds for the other sets: (234-170)/2 and (324-260)/2.
                        buttonLeft = 32;
                    }
                    okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    okButton.Location = new Point(buttonLeft, 60);
                    okButton.Name = "btnOk";
                    okButton.Size = new Size(80, 23);
                    // The single OK button always gets TabIndex 2; defaultButton has no effect for
                    // this set.
                    okButton.TabIndex = 2;
                    okButton.Text = "بله";
                    okButton.UseVisualStyleBackColor = true;
                    okButton.Visible = true;
                    okButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(okButton);
                    break;
                case MessageBoxFaButtons.AbortRetryIgnore:
                    // Example: a 300-pixel label with an icon needs 300+20+42 = 362, which is more
                    // than 324. The buttons then start at (362-260)/2 = 51.
                    if (messageLabel.Size.Width + 20 + iconWidth > 324)
                    {
                        formWidth = messageLabel.Width + 20 + iconWidth;
                        buttonLeft = (formWidth - 260) / 2;
                    }
                    else
                    {
                        formWidth = 324;
                        buttonLeft = 32;
                    }
                    abortButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    abortButton.Location = new Point(buttonLeft, 60);
                    abortButton.Name = "btnAbort";
                    abortButton.Size = new Size(80, 23);
                    abortButton.Text = "ادامه";
                    abortButton.UseVisualStyleBackColor = true;
                    abortButton.Visible = true;
                    abortButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(abortButton);
                    retryButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    // Each following button sits one button width plus a 10-pixel gap further
                    // along.
                    retryButton.Location = new Point(buttonLeft + 80 + 10, 60);
                    retryButton.Name = "btnRetry";
                    retryButton.Size = new Size(80, 23);
                    retryButton.Text = "دوباره";
                    retryButton.UseVisualStyleBackColor = true;
                    retryButton.Visible = true;
                    retryButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(retryButton);
                    ignoreButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    // 180 is two steps of 80+10, which places the third button after the second.
                    ignoreButton.Location = new Point(buttonLeft + 180, 60);
                    ignoreButton.Name = "btnIgnore";
                    ignoreButton.Size = new Size(80, 23);
                    ignoreButton.Text = "نادیده گرفتن";
                    ignoreButton.UseVisualStyleBackColor = true;
                    ignoreButton.Visible = true;
                    ignoreButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(ignoreButton);
                    // The label holds TabIndex 1 and the icon 0 with TabStop off, so the chosen
                    // default button receives TabIndex 2 and comes first in tab order among the
                    // buttons. The other buttons follow in rotation.
                    switch (defaultButton)
                    {
                        case MessageBoxFaDefaultButton.Button1:
                            abortButton.TabIndex = 2;
                            retryButton.TabIndex = 3;
                            ignoreButton.TabIndex = 4;
                            break;
                        case MessageBoxFaDefaultButton.Button2:
                            abortButton.TabIndex = 4;
                            retryButton.TabIndex = 2;
                            ignoreButton.TabIndex = 3;
                            break;
                        case MessageBoxFaDefaultButton.Button3:
                            abortButton.TabIndex = 3;
                            retryButton.TabIndex = 4;
                            ignoreButton.TabIndex = 2;
                            break;
                    }
                    break;
                case MessageBoxFaButtons.OKCancel:
                    if (messageLabel.Size.Width + 20 + iconWidth > 234)
                    {
                        formWidth = messageLabel.Width + 20 + iconWidth;
                        buttonLeft = (formWidth - 170) / 2;
                    }
                    else
                    {
                        formWidth = 234;
                        buttonLeft = 32;
                    }
                    okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    okButton.Location = new Point(buttonLeft, 60);
                    okButton.Name = "btnOk";
                    okButton.Size = new Size(80, 23);
                    okButton.Text = "بله";
                    okButton.UseVisualStyleBackColor = true;
                    okButton.Visible = true;
                    okButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(okButton);
                    cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    cancelButton.Location = new Point(buttonLeft + 80 + 10, 60);
                    cancelButton.Name = "btnCancel";
                    cancelButton.Size = new Size(80, 23);
                    cancelButton.Text = "خیر";
                    cancelButton.UseVisualStyleBackColor = true;
                    cancelButton.Visible = true;
                    cancelButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(cancelButton);
                    // The set has only two buttons, so Button3 falls back to the same order as
                    // Button1.
                    switch (defaultButton)
                    {
                        case MessageBoxFaDefaultButton.Button1:
                            okButton.TabIndex = 2;
                            cancelButton.TabIndex = 3;
                            break;
                        case MessageBoxFaDefaultButton.Button2:
                            okButton.TabIndex = 3;
                            cancelButton.TabIndex = 2;
                            break;
                        case MessageBoxFaDefaultButton.Button3:
                            okButton.TabIndex = 2;
                            cancelButton.TabIndex = 3;
                            break;
                    }
                    break;
                case MessageBoxFaButtons.RetryCancel:
                    if (messageLabel.Size.Width + 20 + iconWidth > 234)
                    {
                        formWidth = messageLabel.Width + 20 + iconWidth;
                        buttonLeft = (formWidth - 170) / 2;
                    }
                    else
                    {
                        formWidth = 234;
                        buttonLeft = 32;
                    }
                    retryButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    retryButton.Location = new Point(buttonLeft, 60);
                    retryButton.Name = "btnRetry";
                    retryButton.Size = new Size(80, 23);
                    retryButton.Text = "دوباره";
                    retryButton.UseVisualStyleBackColor = true;
                    retryButton.Visible = true;
                    retryButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(retryButton);
                    cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    cancelButton.Location = new Point(buttonLeft + 80 + 10, 60);
                    cancelButton.Name = "btnCancel";
                    cancelButton.Size = new Size(80, 23);
                    cancelButton.Text = "خیر";
                    cancelButton.UseVisualStyleBackColor = true;
                    cancelButton.Visible = true;
                    Controls.Add(cancelButton);
                    // The click handler is attached after Controls.Add here. The order makes no
                    // difference, because clicks can only arrive after the form is shown.
                    cancelButton.Click += new EventHandler(OnButtonClick);
                    switch (defaultButton)
                    {
                        case MessageBoxFaDefaultButton.Button1:
                            retryButton.TabIndex = 2;
                            cancelButton.TabIndex = 3;
                            break;
                        case MessageBoxFaDefaultButton.Button2:
                            retryButton.TabIndex = 3;
                            cancelButton.TabIndex = 2;
                            break;
                        case MessageBoxFaDefaultButton.Button3:
                            retryButton.TabIndex = 2;
                            cancelButton.TabIndex = 3;
                            break;
                    }
                    break;
                case MessageBoxFaButtons.YesNo:
                    if (messageLabel.Size.Width + 20 + iconWidth > 234)
                    {
                        formWidth = messageLabel.Width + 20 + iconWidth;
                        buttonLeft = (formWidth - 170) / 2;
                    }
                    else
                    {
                        formWidth = 234;
                        buttonLeft = 32;
                    }
                    yesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    yesButton.Location = new Point(buttonLeft, 60);
                    yesButton.Name = "btnYes";
                    yesButton.Size = new Size(80, 23);
                    yesButton.Text = "بله";
                    yesButton.UseVisualStyleBackColor = true;
                    yesButton.Visible = true;
                    yesButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(yesButton);
                    noButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    noButton.Location = new Point(buttonLeft + 10 + 80, 60);
                    noButton.Name = "btnNo";
                    noButton.Size = new Size(80, 23);
                    noButton.Text = "خیر";
                    noButton.UseVisualStyleBackColor = true;
                    noButton.Visible = true;
                    noButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(noButton);
                    switch (defaultButton)
                    {
                        case MessageBoxFaDefaultButton.Button1:
                            yesButton.TabIndex = 2;
                            noButton.TabIndex = 3;
                            break;
                        case MessageBoxFaDefaultButton.Button2:
                            yesButton.TabIndex = 3;
                            noButton.TabIndex = 2;
                            break;
                        case MessageBoxFaDefaultButton.Button3:
                            yesButton.TabIndex = 2;
                            noButton.TabIndex = 3;
                            break;
                    }
                    break;
                case MessageBoxFaButtons.YesNoCancel:
                    if (messageLabel.Size.Width + 20 + iconWidth > 324)
                    {
                        formWidth = messageLabel.Width + 20 + iconWidth;
                        buttonLeft = (formWidth - 260) / 2;
                    }
                    else
                    {
                        formWidth = 324;
                        buttonLeft = 32;
                    }
                    yesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    yesButton.Location = new Point(buttonLeft, 60);
                    yesButton.Name = "btnYes";
                    yesButton.Size = new Size(80, 23);
                    yesButton.Text = "بله";
                    yesButton.UseVisualStyleBackColor = true;
                    yesButton.Visible = true;
                    yesButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(yesButton);
                    noButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    noButton.Location = new Point(buttonLeft + 10 + 80, 60);
                    noButton.Name = "btnNo";
                    noButton.Size = new Size(80, 23);
                    noButton.Text = "خیر";
                    noButton.UseVisualStyleBackColor = true;
                    noButton.Visible = true;
                    noButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(noButton);
                    cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    cancelButton.Location = new Point(buttonLeft + 180, 60);
                    cancelButton.Name = "btnCancel";
                    cancelButton.Size = new Size(80, 23);
                    // This caption differs from the cancel caption in the two-button sets, but the
                    // result still comes from the Name btnCancel, not from the text.
                    cancelButton.Text = "انصراف";
                    cancelButton.UseVisualStyleBackColor = true;
                    cancelButton.Visible = true;
                    cancelButton.Click += new EventHandler(OnButtonClick);
                    Controls.Add(cancelButton);
                    // Same rotation as the three-button abort set: the default button gets 2, and
                    // the remaining ones follow with 3 and 4.
                    switch (defaultButton)
                    {
                        case MessageBoxFaDefaultButton.Button1:
                            yesButton.TabIndex = 2;
                            noButton.TabIndex = 3;
                            cancelButton.TabIndex = 4;
                            break;
                        case MessageBoxFaDefaultButton.Button2:
                            yesButton.TabIndex = 4;
                            noButton.TabIndex = 2;
                            cancelButton.TabIndex = 3;
                            break;
                        case MessageBoxFaDefaultButton.Button3:
                            yesButton.TabIndex = 3;
                            noButton.TabIndex = 4;
                            cancelButton.TabIndex = 2;
                            break;
                    }
                    break;
            }
            // The scaling base and the form font are set after the controls, so the form and the
            // label share the same font.
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("B Titr", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = Resources.Message3;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = showInTaskbar;
            Name = "MessageBoxFaForm";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
            // The height is fixed at 100, which leaves room for the label at y 20 and the 23-pixel
            // buttons at y 60. Only the width varies.
            ClientSize = new Size(formWidth, 100);
            // OnButtonClick is reached two ways: directly from button clicks with the Button as
            // sender, and through DialogClosed with the form as sender.
            DialogClosed += new EventHandler(OnButtonClick);
            FormClosed += new FormClosedEventHandler(OnFormClosed);
            // Load plays the chosen sound once the dialog is about to appear.
            Load += new EventHandler(OnFormLoad);
            if (icon != MessageBoxFaIcon.None)
            {
                ((ISupportInitialize)iconPicture).EndInit();
            }
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Turns the WinForms FormClosed event into DialogClosed with the form as sender. This lets
        /// OnButtonClick make its final decision after every kind of close.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            EventHandler eventHandler = DialogClosed;
            if (eventHandler != null)
            {
                eventHandler(this, EventArgs.Empty);
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // sound stays null only if icon is a value not listed in the constructor's switch.
            if (sound != null)
            {
                sound.Play();
            }
        }

        /// <summary>
        /// Sequence for a button click: Result is set, buttonClicked becomes true and Close runs.
        /// FormClosed then raises DialogClosed, which calls this method again with the form as
        /// sender and resets buttonClicked while keeping Result. Closing with the title-bar button
        /// skips the first call, so the flag is false and Result becomes None.
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e)
        {
            // The check compares the exact runtime type name, so a control derived from Button
            // would not count as a button click here.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button")
            {
                // Must be set before Close, because Close triggers the second, form-sent call,
                // which reads this flag.
                buttonClicked = true;
                // Results are chosen by control Name, so each button's Name must match one of
                // these cases. The single-button OK set uses the same "btnOk" name as the OKCancel
                // set.
                switch (((Button)sender).Name)
                {
                    case "btnOk":
                        Result = MBFDialogResult.OK;
                        break;
                    case "btnCancel":
                        Result = MBFDialogResult.Cancel;
                        break;
                    case "btnYes":
                        Result = MBFDialogResult.Yes;
                        break;
                    case "btnNo":
                        Result = MBFDialogResult.No;
                        break;
                    case "btnAbort":
                        Result = MBFDialogResult.Abort;
                        break;
                    case "btnRetry":
                        Result = MBFDialogResult.Retry;
                        break;
                    case "btnIgnore":
                        Result = MBFDialogResult.Ignore;
                        break;
                    default:
                        Result = MBFDialogResult.None;
                        break;
                }
                // Close ends ShowDialog; the Show method then reads the Result set just above.
                Close();
            }
            else if (!buttonClicked)
            {
                // Reached when the form closed without a button, such as by the title-bar close
                // button or Alt+F4.
                Result = MBFDialogResult.None;
            }
            else
            {
                // Clears the flag after a button-driven close, so every new close starts out
                // treated as a non-button close.
                buttonClicked = false;
            }
        }
    }
}
