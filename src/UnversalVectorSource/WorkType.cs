/*
 * Declares twelve internal values, from ANALOG_SINE_GEAR to NA, used only within this assembly.
 */
namespace Unversal_Vector_Source
{
    internal enum WorkType
    {
        ANALOG_SINE_GEAR,
        DIGITAL,
        DIGITAL_INFO,
        WFM_ADD,
        WFM_LOAD,
        DIGITAL_MOD,
        DIGITAL_DEMOD,
        DIGITAL_INTP,
        LOAD_IQ,
        SAVE_WFM,
        NR_TM,
        NA
    }
}
