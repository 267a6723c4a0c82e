/*
 * Carries a Windows Forms control's validation result, starting as a pass with empty error text
 * and default handling on; handlers may change these.
 */
using System;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public class ValidateProEventArgs:EventArgs
    {
    
        public ValidateProEventArgs()
        {
            ValidateOK=true;
            PerformDefault=true;
            ErrorString="";
        }

        /// <summary>
        /// Chains to the parameterless constructor so the defaults are set before the control is
        /// stored.
        /// </summary>
        public ValidateProEventArgs(Control control):this()
        {
            Control=control;
        }
        
        private string errorString;

        public string ErrorString
        {
            get{return errorString;}
            set{errorString=value;}
        }

        private bool validateOK;
        public bool ValidateOK
        {
            get{return validateOK;}
            set{validateOK=value;}
        }

        private bool performDefault;
        public bool PerformDefault
        {
            get{return performDefault;}
            set{performDefault=value;}
        }

        private Control control;

        public Control Control
        {
            get{return control;}
            // Private setter lets only the constructor assign the control.
            private set{control=value;}
        }


    }
}
