// Stand-in for the commercial Crystal Reports engine: the request for which a cached report is asked.
namespace CrystalDecisions.Shared
{
    public class RequestContext
    {
    }
}
