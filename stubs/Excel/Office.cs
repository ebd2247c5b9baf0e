// Stands in for the Office core types (office.dll, Microsoft.Office.Core) that the Excel host
// program's interop uses: only the enum members 007 ExcelCom reads, with the host's values.
namespace Microsoft.Office.Core
{
    public enum MsoShapeType
    {
        msoShapeTypeMixed = -2,
        msoAutoShape = 1,
        msoChart = 3,
        msoGroup = 6,
        msoPicture = 13,
    }

    public enum MsoTriState
    {
        msoFalse = 0,
        msoTrue = -1,
    }
}
