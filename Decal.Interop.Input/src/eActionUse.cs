/*
 * Implicit numbering gives eActionExecute the value 0 and eActionStack the value 1.
 */
namespace Decal.Interop.Input
{
    public enum eActionUse
    {
        eActionExecute,
        eActionStack
    }
}
