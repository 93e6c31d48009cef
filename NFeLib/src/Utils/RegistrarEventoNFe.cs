/*
 * Sends one "Ciencia da Operacao" manifestation event for the access key in ParamDowXmlNFe.
 * Registrar builds the event with EventoNFe, serializes it and signs its infEvento element with
 * the certificate from the parameters. It then sends the event through NFeRecepcaoEvento and
 * copies the response and error text into RetornoSefaz and GetErros, which stay unset until
 * Registrar runs.
 */
using System;

namespace NFeLib.NFE.Utils
{
    public class RegistrarEventoNFe
    {
        private readonly string _seqEvento;
        private ParamDowXmlNFe _paramDowXmlNFe;

        public RegistrarEventoNFe(ParamDowXmlNFe paramDowXmlNFe, string seqEvento)
        {
            _seqEvento = seqEvento;
            _paramDowXmlNFe = paramDowXmlNFe;
        }

        public string GetErros { get; private set; }
        public BaseNF.Servicos.RecepcaoEvento.retEnvEvento RetornoSefaz { get; private set; }

        public void Registrar()
        {            
            // The event endpoint is resolved on each call from the environment given in the
            // parameters.
            var configWsUrls = WebServices.ConfigWsUrls.ConfigServico("1", "AN", _paramDowXmlNFe.TipoAmbiente, "55", TipoServico.NFeRecepcaoEvento);
            var evento = EventoNFe();
            var xml = evento.Serializar();
            // Signs the infEvento element by its Id; the signing failure text is ignored
            // here.
            var doc = CertificadoDigital.Assinar(xml, "infEvento", _paramDowXmlNFe.CertificadoDigital, out _, out _);
            var nfeManifestacao = new Processos.NFeRecepcaoEvento(doc, false) {CertificadoDigital = _paramDowXmlNFe.CertificadoDigital, ConfigServico = configWsUrls};
            // RetornoSefaz and GetErros are read from the sender after it returns; callers take
            // the status from RetornoSefaz.retEvento.
            nfeManifestacao.EnviarSefaz();
            RetornoSefaz = nfeManifestacao.RetornoSefaz;
            GetErros = nfeManifestacao.GetErros;
        }

        private BaseNF.Servicos.RecepcaoEvento.evento EventoNFe()
        {
            const string versaoEvento = "1.00";
            // Local time with its UTC offset, as the zzz specifier writes it.
            var dataHora = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

            var descEvento = "Ciencia da Operacao";
            var tpEvento = TipoEvento.CienciaOperacao;
            const string codOrgao = "91";

            // The numeric value of the event type as text; it fills tpEvento and also starts the
            // Id.
            var codEvento = ((int) tpEvento).ToString();

            var manifestacaoEvento = new BaseNF.Servicos.RecepcaoEvento.evento
            {
                infEvento = new BaseNF.Servicos.RecepcaoEvento.infEventoEnv(),
            };
            manifestacaoEvento.infEvento.nSeqEvento = _seqEvento;

            manifestacaoEvento.versao = versaoEvento;
            // Id is "ID", then the event code, the access key and the sequence padded to two
            // digits; with sequence "1" it ends in "01". Assinar looks up this Id attribute on
            // infEvento and signs the reference "#" plus Id.
            manifestacaoEvento.infEvento.Id = "ID" + codEvento + _paramDowXmlNFe.ChaveNFe + manifestacaoEvento.infEvento.nSeqEvento.PadLeft(2, '0');
            manifestacaoEvento.infEvento.cOrgao = codOrgao;
            manifestacaoEvento.infEvento.tpAmb = _paramDowXmlNFe.TipoAmbiente;
            manifestacaoEvento.infEvento.CNPJ = _paramDowXmlNFe.CnpjEmpresa;
            manifestacaoEvento.infEvento.chNFe = _paramDowXmlNFe.ChaveNFe;
            manifestacaoEvento.infEvento.dhEvento = dataHora;
            manifestacaoEvento.infEvento.tpEvento = codEvento;
            manifestacaoEvento.infEvento.verEvento = versaoEvento;

            manifestacaoEvento.infEvento.detEvento.versao = versaoEvento;
            manifestacaoEvento.infEvento.detEvento.descEvento = descEvento;
            // Only descEvento is filled in detEvento; the correction and condition texts stay
            // null.
            manifestacaoEvento.infEvento.detEvento.xCorrecao = null;
            manifestacaoEvento.infEvento.detEvento.xCondUso =  null;
            return manifestacaoEvento;
        }
    }
}
