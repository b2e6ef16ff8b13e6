/*
 * Declares two internal values, WFM and NA, used only within this assembly.
 */
namespace Unversal_Vector_Source
{
    internal enum BackgrandWorkType
    {
        WFM,
        NA
    }
}
