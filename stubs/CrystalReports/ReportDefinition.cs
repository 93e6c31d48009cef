// Stand-in for the commercial Crystal Reports engine: a report's layout, its sections in order.
using System.Collections.Generic;
using System.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDefinition
    {
        public ReportDefinition(params string[] secoes)
        {
            Sections = secoes.Select(nome => new Section(nome)).ToList().AsReadOnly();
        }

        public IList<Section> Sections { get; }
    }
}
