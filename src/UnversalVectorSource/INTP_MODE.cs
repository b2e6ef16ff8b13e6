/*
 * Declares three public modes, NEAR, LINEAR and ZERO, that other assemblies can see.
 */
namespace Unversal_Vector_Source
{
    public enum INTP_MODE
    {
        NEAR,
        LINEAR,
        ZERO
    }
}
