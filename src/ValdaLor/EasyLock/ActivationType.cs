/*
 * Declares a two-value enum where Activation is 0 and Extension is 1.
 */
using System.Windows.Forms;
namespace ValdaLor.EasyLock
{
    public enum ActivationType{Activation,Extension}
}
