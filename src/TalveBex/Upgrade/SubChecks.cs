using TalveBex.Upgrade;

namespace TalveBex.Upgrade
{
    /// <summary>
    /// The checks behind DatabaseUpgrade.CheckSub and CheckSubAlt: both ask whether the sub
    /// with this number stands in the list that GetSubs reads.
    /// </summary>
    internal static class SubChecks
    {
        public static bool SubExists(int SubID)
        {
            return DatabaseUpgrade.GetSubs(SubID).Count > 0;
        }
    }
}
