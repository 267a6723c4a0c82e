/*
 * Defines a single check contract whose implementers report validity as Validate's bool result.
 */
namespace ValdaLor.Controls
{
    public interface IValidatorPro
    {
        bool Validate();
    }
}
