/*
 * Declares enums for string matching modes and for wizard page styles.
 */
namespace ValdaLor.Controls
{
    public enum StringMatchingMethod{NoWildcards,UseWildcards,UseRegexs}
    public enum WizardPageStyle { Standard, Welcome, Finish,Custom }
}
