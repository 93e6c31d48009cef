// Stand-in for the commercial Crystal Reports engine: the options of an export (the typed report
// classes name it for their toolbox image only).
namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }
}
