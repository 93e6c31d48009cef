// Stand-in for the commercial Crystal Reports engine: how long a cached report is kept unless its
// class says otherwise (the site keeps its reports in the session, whose default timeout is 20 minutes).
using System;

namespace CrystalDecisions.ReportSource
{
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(20);
    }
}
