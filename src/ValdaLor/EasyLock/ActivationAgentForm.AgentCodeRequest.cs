/*
 * Lets the user enter an agent code and confirms it against a remote desk service before closing
 * the dialog with OK. An empty code closes with OK without any check. Otherwise the click handler
 * saves the trimmed text in _agentCode and starts a background thread. That thread calls the first
 * service and, only if the call throws, the second one. The form closes only when the reply code
 * is 100.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using EasyWS.ir.valdalor.product_desk;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ThreadSafeUI;


namespace ValdaLor.EasyLock
{
    /// <summary>
    /// Represents the form for the activation agent.
    /// </summary>
    public partial class ActivationAgentForm : LocalForm
    {
        #pragma warning disable 1591
        private string _agentCode = "";
        #pragma warning restore 1591

        /// <summary>
        /// Gets or sets the agent code associated with the form.
        /// </summary>
        /// <value>The agent code.</value>
        public string AgentCode
        {
            get {return _agentCode;}
            // The setter also writes the value into the text box, so setting it before the form is
            // shown fills in the field.
            set{_agentCode = value;numericTextBox1.Text = value;}
        }

        /// <summary>
        /// Initializes a new instance of the activation agent form.
        /// </summary>
        public ActivationAgentForm()
        {
            InitializeComponent();
        }

        private void btnCalcel_Click(object sender, EventArgs e)
        {
            DialogResult =  DialogResult.Cancel;
            Close();
        }

        private void badee_Click(object sender, EventArgs e)
        {
            if(!validatorExtender1.Validate())
            return;
            _agentCode = numericTextBox1.Text.Trim();
            // An empty code is accepted as OK without contacting any service, since the length
            // rule in validatorExtender1_ValidatePro lets empty text pass.
            if (_agentCode == "")
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            
            // The request runs off the UI thread. CheckAgentCode reads _agentCode, which is
            // assigned just above before the thread starts.
            Thread th = new Thread(new ThreadStart(CheckAgentCode));
            th.Start();
        }

        void CheckAgentCode()
        {
            // Only an exception moves on to the second service. A false return from the first call
            // does not.
            try
            {
                AgentRequest(1);
            }
            catch
            {
                try
                {
                    AgentRequest(2);
                }
                catch 
                {
                    // Both calls threw, so one of two messages is shown depending on
                    // Utils.IsConnectedtoInternet().
                    MessageBoxFa.Show(Utils.IsConnectedtoInternet() ? "کد فعالسازی وارد شده معتبر نمی باشد." : "لطفا به اینترنت متصل شوید" ,"اطلاعیه",MessageBoxFaButtons.OK,MessageBoxFaIcon.Error);
                }
            }
        }

        bool AgentRequest(int index)
        {
            string Res = "";

            // An index other than 1 or 2 leaves Res empty before it is parsed.
            switch(index)
            {

                case 1:
                {
                    DeskWebService EWS = new DeskWebService();
                    Res = EWS.DeskAgent("YOUR_PRIMARY_DESK_KEY", _agentCode);
                    break;
                }

                case 2:
                {
                    EasyWS.ir.valdalors_desk.DeskWebService EWS2 = new EasyWS.ir.valdalors_desk.DeskWebService();
                    Res = EWS2.DeskAgent("YOUR_SECONDARY_DESK_KEY", _agentCode);
                    break;
                }
            }
                 
            
                Config.Result JSResult = Config.Read(Res);
                // Codes -1 and 0 fail silently. Code 1 and any unlisted code show Msg and return
                // false. Only 100 closes the form.
                switch (JSResult.Code)
                {
                    case -1:
                    case 0:
                        return false;

                    case 1:
                        MessageBoxFa.Show(JSResult.Msg,"",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
                        return false;

                    case 100:
                        // Goes through CrossThread because this runs off the UI thread, and a
                        // Windows Forms control must not be changed from another thread.
                        CrossThread.CloseFormWithResult(this, DialogResult.OK);
                        break;

                    default:
                        MessageBoxFa.Show(JSResult.Msg,"",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
                        return false;
                }
            return true;
        }

        private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if(e.Control.Name == "numericTextBox1")
            {
                e.PerformDefault = false;
                
                // Trimmed text of length 0 or 5 passes, so "12345" and "" are accepted while
                // "1234" fails with the error string.
                if (numericTextBox1.Text.Trim() != "" && numericTextBox1.Text.Trim().Length != 5)
                {
                    e.ErrorString = "کد فعالسازی شامل پنج کاراکتر می باشد.";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
