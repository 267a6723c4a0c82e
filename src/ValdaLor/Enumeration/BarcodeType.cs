namespace ValdaLor.Enumeration
{
    /// <summary>
    /// The printer's barcode kinds, in pairs: 0 and 1 are EAN-13 style (digits only), 2 and 3 are
    /// Code 128, 4 and 5 are Code 39, the order in which the label printing picks the encoder.
    /// </summary>
    public enum BarcodeType
    {
        EAN13     = 0,
        UPCA      = 1,
        Code128A  = 2,
        Code128B  = 3,
        Code39    = 4,
        Code39Ext = 5,
    }
}
