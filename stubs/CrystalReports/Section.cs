// Stand-in for the commercial Crystal Reports engine: one area of a report's layout.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }
}
