// Stand-in for the commercial Crystal Reports engine: a report's layout, its sections in order
// (report header, page header, details, report footer, page footer).
using System.Collections.Generic;
using System.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDefinition
    {
        public IList<Section> Sections { get; } = Enumerable.Range(0, 5).Select(_ => new Section()).ToList().AsReadOnly();
    }
}
