namespace TalveBex.Framework
{
    /// <summary>
    /// Shared query of the units (Dw); UnitAddForm narrows its column list and appends the unit's
    /// DWDM key.
    /// </summary>
    internal static class UnitFrame
    {
        internal const string GetDwStr = "SELECT Dw.* FROM Dw WHERE Dw.DWDM=";
    }
}
