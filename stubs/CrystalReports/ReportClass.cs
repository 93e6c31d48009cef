// Stand-in for the commercial Crystal Reports engine: a typed report class, a report whose .rpt file
// is embedded in the assembly of the class that derives from it, under the name that it gives.
using System;
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass : ReportDocument
    {
        public ReportClass()
        {
            using (Stream recurso = GetType().Assembly.GetManifestResourceStream(FullResourceName))
            {
                if (recurso == null)
                    throw new InvalidOperationException("The report " + FullResourceName + " is not embedded in " + GetType().Assembly.GetName().Name + ".");
                using (StreamReader leitor = new StreamReader(recurso))
                    Load(leitor.ReadToEnd().Split('\n'), Path.GetFileNameWithoutExtension(ResourceName));
            }
        }

        public virtual string ResourceName { get; set; }

        public virtual string FullResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }
    }
}
