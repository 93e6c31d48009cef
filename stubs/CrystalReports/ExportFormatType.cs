// Stand-in for the commercial Crystal Reports engine: the export formats that the site asks for.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        PortableDocFormat = 5
    }
}
