namespace ValdaLor.Forms
{
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ThreadSafeUI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// تعریف کلاس ارسال پیام که دارای عملکرد ارسال پیام به موبایل احراز کنندگان می باشد
    /// </summary>
    public class SMSSendingForm : LocalForm
    {
        /// <summary>
        /// تعداد پیام ارسال شده را نگهداری می کند
        /// </summary>
        private int _sendcount;

        /// <summary>
        /// پیامها ارسالی را نگهداری می کند
        /// </summary>
        private List<SMSMessage> _msglist;

        /// <summary>
        /// هشدار می دهد که ایا ارسال پیام را لغو نماید یا خیر
        /// </summary>
        private bool _stopSending;

        private IContainer components;
        private ProgressBar prgb;
        public Button btnStop;
        private ListView lvw;
        private ColumnHeader colRow;
        private ColumnHeader colName;
        private ColumnHeader colMobile;
        private ColumnHeader colResult;
        public Button btnClose;

        /// <summary>
        /// تعریف نمونه جدید از کلاس SMSSendingForm و مقدار دهی اولیه به خصوصیات آن
        /// </summary>
        /// <param name="msgList">پیام هایی که باید ارسال شوند</param>
        public SMSSendingForm(List<SMSMessage> msgList)
        {
            InitializeComponent();
            _msglist = msgList;
        }

        /// <summary>
        /// با تکمیل فرم این گزاره به طور خودکار فراخوانی می گردد
        /// </summary>
        /// <param name="sender">کنترلی که این گزاره از رویداد آن فراخوانی شده است</param>
        /// <param name="e">پارامترهای این گزاره</param>
        private void SMSSendingFormLoad(object sender, EventArgs e)
        {
            prgb.Value = 0;
            // With an empty list the maximum is zero and the loop ends at once, showing completion
            // and enabling Close.
            prgb.Maximum = _msglist.Count;
            // Sending runs on a separate thread so the window stays responsive; the loop only
            // reads _stopSending between messages, so a stop takes effect after the current send
            // returns.
            Thread th = new Thread(new ThreadStart(DoSending));
            th.Start();
        }

        /// <summary>
        /// با کلیک روی دکمه لغو این گزاره فراخوانی می گردد
        /// </summary>
        /// <param name="sender">کنترلی که این گزاره از رویداد آن فراخوانی شده است</param>
        /// <param name="e">پارامترهای این گزاره</param>
        private void BtnStopClick(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("آیا مایلید ارسال پیامها را متوقف نمایید؟", "لغو ارسال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                // Only sets the flag; the worker sees it before the next message, so one more send
                // may still finish.
                _stopSending = true;
                CrossThread.SetEnabled(btnClose, true);
                CrossThread.SetEnabled(btnStop, false);
            }
        }

        /// <summary>
        /// با کلیک روی دکمه بستن این گزاره فراخوانی می گردد
        /// </summary>
        /// <param name="sender">کنترلی که این گزاره از رویداد آن فراخوانی شده است</param>
        /// <param name="e">پارامترهای این گزاره</param>
        private void BtnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SMSSendingForm));
            prgb = new ProgressBar();
            btnStop = new Button();
            lvw = new ListView();
            colRow = new ColumnHeader();
            colName = new ColumnHeader();
            colMobile = new ColumnHeader();
            colResult = new ColumnHeader();
            btnClose = new Button();
            SuspendLayout();
            // 
            // prgb
            // 
            prgb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            prgb.Location = new Point(12, 325);
            prgb.Name = "prgb";
            prgb.Size = new Size(570, 19);
            prgb.Step = 1;
            prgb.TabIndex = 2;
            // 
            // btnStop
            // 
            btnStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnStop.DialogResult = DialogResult.Cancel;
            btnStop.Location = new Point(336, 350);
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(120, 29);
            btnStop.TabIndex = 4;
            btnStop.Text = "لغو";
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += new EventHandler(BtnStopClick);
            // 
            // lvw
            // 
            lvw.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lvw.Columns.AddRange(new ColumnHeader[] { colRow, colName, colMobile, colResult });
            lvw.FullRowSelect = true;
            lvw.GridLines = true;
            lvw.HideSelection = false;
            lvw.Location = new Point(12, 12);
            lvw.MultiSelect = false;
            lvw.Name = "lvw";
            lvw.RightToLeftLayout = true;
            lvw.Size = new Size(570, 307);
            lvw.TabIndex = 1;
            lvw.UseCompatibleStateImageBehavior = false;
            lvw.View = View.Details;
            // 
            // colRow
            // 
            colRow.Text = "ردیف";
            colRow.Width = 40;
            // 
            // colName
            // 
            colName.Text = "نام";
            colName.Width = 150;
            // 
            // colMobile
            // 
            colMobile.Text = "موبایل";
            colMobile.Width = 100;
            // 
            // colResult
            // 
            colResult.Text = "نتیجه";
            colResult.Width = 250;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Enabled = false;
            btnClose.Location = new Point(462, 350);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(120, 29);
            btnClose.TabIndex = 6;
            btnClose.Text = "بستن";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(BtnCloseClick);
            // 
            // SMSSendingForm
            // 
            AcceptButton = btnStop;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnStop;
            ClientSize = new Size(594, 391);
            ControlBox = false;
            Controls.Add(btnClose);
            Controls.Add(lvw);
            Controls.Add(btnStop);
            Controls.Add(prgb);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(600, 420);
            Name = "SMSSendingForm";
            Text = "ارسال پیام";
            Load += new EventHandler(SMSSendingFormLoad);
            ResumeLayout(false);
        }

        /// <summary>
        /// ارسال پیام به همه احراز کنندگان
        /// </summary>
        private void DoSending()
        {
            foreach (SMSMessage msg in _msglist)
            {
                // A stop ends the loop without the completion message, and the Close and Stop
                // buttons are left as BtnStopClick already set them.
                if (_stopSending == true)
                {
                    return;
                }
                string result;
                bool send = SMS.SendSMS(msg.Mobile, msg.Message, out result);
                msg.Result = result;
                msg.Send = send;
                // The counter counts only messages actually attempted, so after a stop the row
                // numbers and progress match the handled messages, not the list size.
                _sendcount += 1;
                // These calls run on the worker thread, so they rely on PerformStepValue,
                // AddRowItem and SetEnabled to reach the controls safely from there.
                CrossThread.StepProgress(prgb);
                string[] items = { _sendcount.ToString(), msg.Name, msg.Mobile, msg.Result };
                CrossThread.AddListItem(lvw, items, null);
            }
            // The Close button stays disabled until this box is dismissed, because the form has no
            // control box.
            MessageBoxFa.Show("پیامهای ارسال شده", "تمام شد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            CrossThread.SetEnabled(btnClose, true);
            CrossThread.SetEnabled(btnStop, false);
        }
    }
}
