namespace TalveBex.Work
{
    /// <summary>
    /// Absence states as they are stored in tblDailyWorkings.Description; WorkDailyListForm shows
    /// them under the titles of Customize and AbsenceWorkForm writes them.
    /// </summary>
    public static class EnumAbsenceState
    {
        /// <summary>
        /// Unjustified absence.
        /// </summary>
        public const string Unjustified = "Unjustified";
        /// <summary>
        /// A whole day of absence settled against leave.
        /// </summary>
        public const string Day = "Day";
    }
}
