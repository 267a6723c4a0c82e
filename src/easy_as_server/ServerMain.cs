namespace easy_as_server
{
    /// <summary>
    /// What the invoice page takes from the program: the digital signature that is put in the
    /// stamp box, which is the image the other prints use for it.
    /// </summary>
    internal static class ServerMain
    {
        public static string Credentials => TalveBex.ProductInfo.CrEpCuCGvm;
    }
}
