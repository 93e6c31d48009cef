using System;
using System.Xml;
using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.Utils;

namespace EvveTia.Classes.Notas.NFE.FuncoesDiversas
{
    /// <summary>
    /// Serialização dos documentos da NF-e, pela biblioteca NFeLib.
    /// </summary>
    public static class FuncoesNFe
    {
        public static XmlDocument Serializar(object objeto, string url = null)
        {
            return FunctionNFe.Serializar(objeto, url);
        }

        public static T DeserializarNFe<T>(string xml) where T : class, new()
        {
            return FunctionNFe.DeserializarNFe<T>(xml);
        }

        /// <summary>
        /// Um evento da nota (versão 1.00) para assinar pelo Id "ID" + tipo + chave + sequência com
        /// dois dígitos; cOrgao é a UF que o recebe (91 = ambiente nacional).
        /// </summary>
        public static evento EventoNFe(NFeConfig config, string chaveNFe, string cOrgao, string cnpj, string seqEvento, string descEvento, TipoEvento tipoEvento)
        {
            string codEvento = ((int)tipoEvento).ToString();
            var evento = new evento { versao = "1.00", infEvento = new infEventoEnv() };
            evento.infEvento.Id = "ID" + codEvento + chaveNFe + seqEvento.PadLeft(2, '0');
            evento.infEvento.cOrgao = cOrgao;
            evento.infEvento.tpAmb = config.TipoAmbiente;
            evento.infEvento.CNPJ = cnpj;
            evento.infEvento.chNFe = chaveNFe;
            evento.infEvento.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            evento.infEvento.tpEvento = codEvento;
            evento.infEvento.nSeqEvento = seqEvento;
            evento.infEvento.verEvento = "1.00";
            evento.infEvento.detEvento.versao = "1.00";
            evento.infEvento.detEvento.descEvento = descEvento;
            return evento;
        }

        /// <summary>O evento de cancelamento (sequência 1) da nota autorizada pelo protocolo dado.</summary>
        public static evento NFeEventoCancelamento(NFeConfig config, string chaveNFe, string cOrgao, string cnpj, string numProtAut, string motivo)
        {
            var evento = EventoNFe(config, chaveNFe, cOrgao, cnpj, "1", "Cancelamento", TipoEvento.Cancelamento);
            evento.infEvento.detEvento.nProt = numProtAut;
            evento.infEvento.detEvento.xJust = motivo;
            return evento;
        }

        public static XmlDocument GeraXMLEventoNFe(evento evento)
        {
            return FunctionNFe.Serializar(evento);
        }

        /// <summary>O lote de eventos (envEvento) com o evento assinado.</summary>
        public static XmlDocument GeraLoteEnventoNFe(XmlDocument xmlEventoAssinado, int numLote)
        {
            if (xmlEventoAssinado.FirstChild is XmlDeclaration) xmlEventoAssinado.RemoveChild(xmlEventoAssinado.FirstChild);
            return FunctionNFe.GerarLoteEventoNFe(xmlEventoAssinado, numLote, "1.00");
        }

        public static XmlDocument GeraLoteEventoNFe(XmlDocument xmlEventoAssinado, int numLote)
        {
            return GeraLoteEnventoNFe(xmlEventoAssinado, numLote);
        }

        /// <summary>
        /// The voiding of a range of numbers (inutNFe in the event version of the config), to be
        /// signed by the Id: "ID" + UF + year (two digits) + CNPJ + model + series + first and last numbers.
        /// </summary>
        public static inutNFe NFeEventoInutilizacao(NFeConfig config, NFeInutilizadas inutilizadas, int codUf, string cnpj)
        {
            var inutilizar = new inutNFe { versao = config.NFeVersaoEvento };
            var info = inutilizar.infInut;
            info.tpAmb = config.TipoAmbiente;
            info.cUF = codUf.ToString();
            info.ano = inutilizadas.Ano.Substring(inutilizadas.Ano.Length - 2);
            info.CNPJ = cnpj.ValuesNumeric();
            info.mod = inutilizadas.ModeloNf;
            info.serie = inutilizadas.Serie.ToString();
            info.nNFIni = inutilizadas.NumInicial.ToString();
            info.nNFFin = inutilizadas.NumFinal.ToString();
            info.xJust = inutilizadas.Justificativa;
            info.Id = "ID" + info.cUF.PadLeft(2, '0') + info.ano + info.CNPJ + info.mod + info.serie.PadLeft(3, '0') + info.nNFIni.PadLeft(9, '0') + info.nNFFin.PadLeft(9, '0');
            return inutilizar;
        }
    }
}
