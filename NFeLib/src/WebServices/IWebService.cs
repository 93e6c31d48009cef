using System.Xml;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro;
using NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe;
using NFeLib.NFE.BaseNF.Servicos.DownloadNFe;
using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.BaseNF.Servicos.Status;

namespace NFeLib.NFE.WebServices
{
    /// <summary>
    /// A way of calling SEFAZ's services: each call sends one message and returns the answer
    /// read into its type, or null with the reason in GetErros.
    /// </summary>
    public interface IWebService
    {
        int Timeout { set; }
        string GetErros { get; }
        XmlDocument XmlRetornoSefaz { get; set; }
        retEnviNFe NFeAutorizacao(XmlDocument xmlDoc);
        retConsReciNFe NFeRetAutorizacao(XmlDocument xmlDoc);
        retConsSitNFe NFeConsultaProtocolo(XmlDocument xmlDoc);
        retEnvEvento RecepcaoEvento(XmlDocument xmlDoc);
        retInutNFe NFeInutilizacao(XmlDocument xmlDoc);
        retConsStatServ NFeStatusServico(XmlDocument xmlDoc);
        retDownloadNFe NFeDownloadNF(XmlDocument xmlDoc);
        retDistDFeInt NFeDistribuicaoDFe(XmlDocument xmlDoc);
        retConsCad NFeConsultaCadastro(XmlDocument xmlDoc);
    }
}
