namespace ValdaLor.Code
{
    /// <summary>
    /// The numbering patterns that the settings keep (Pattern.ID), in the order of the program's
    /// pattern list.
    /// </summary>
    public enum PatternType
    {
        bssFirstPage,
        factorFirstPage,
        factorFirstPage2,
        factorSeconder,
        factorSeconder2,
        factorInventoryCenter,
        factorInventoryCenter2,
        taradod,
        chapeKhodrow,
        chapeKhoroj,
        ChekRies,
        Modir,
    }
}
