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
            if (disposing && (g5yjYNFa5c9 != null))
            {
                g5yjYNFa5c9.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
