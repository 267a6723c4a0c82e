namespace TalveBex.Factor
{
    public partial class SellAddQuickForm : ValdaLor.Forms.LocalForm
    {
        private void FillLanguage(string ALanguage)
        {
            LanguageManager.Instance.ApplyLanguage(this, KOVjgRUJtmh, ALanguage, mEojgwjBrXi);
            LanguageManager.Instance.SetToolTip(mEojgwjBrXi, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
