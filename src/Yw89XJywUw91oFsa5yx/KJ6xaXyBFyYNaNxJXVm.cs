using nQxoRHCkFmaqLRX4wHU;

namespace Yw89XJywUw91oFsa5yx
{
    /// <summary>
    /// The checks behind v8Qq4NCe7tnNqQqQugl.CheckSub and CheckSubAlt: both ask whether the sub
    /// with this number stands in the list that GetSubs reads.
    /// </summary>
    internal static class KJ6xaXyBFyYNaNxJXVm
    {
        public static bool dZLyf3ECim(int SubID)
        {
            return v8Qq4NCe7tnNqQqQugl.GetSubs(SubID).Count > 0;
        }

        public static bool e4ky2omywg(int SubID)
        {
            return dZLyf3ECim(SubID);
        }
    }
}
