// Stand-in for Microsoft.Office.Core (office.dll of the Office interop, which no registry serves).
// Only the enum that the code calls, with the real values.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }
}
