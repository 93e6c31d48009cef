// Stand-in for the system maker's PBM server (Wspbms.asmx), which the counter program (Balcao) asks
// for the store's database connection at its start. The real server is not in this tree.
using System.Configuration;
using System.Web.Services;

namespace Wspbm
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "Service1Soap", ConformsTo = WsiProfiles.BasicProfile1_1)]
    public partial class Service1 : WebService
    {
        /// <summary>The store database's connection string, from the site's appSettings.</summary>
        [WebMethod]
        public string ConnectionString()
        {
            return ConfigurationManager.AppSettings["ConnectionString"];
        }
    }
}
