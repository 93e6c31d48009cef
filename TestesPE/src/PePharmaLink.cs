/*
 * Sends sample orders through one set of PE web API routes and reads, lists and deletes their
 * replies. Each public method passes its own fixed relative route to one shared PeBase and returns
 * whatever PeBase gives back, with any error text in the out parameter where there is one. The
 * constructor builds that PeBase from the settings ConfigFtp returns, so every call in the object
 * uses the same FTP settings. GerarRemessaPedido only builds the order in memory; EnviarRemessa is
 * the call that sends it. Replies are looked up by the electronic order number.
 */
using System;
using PELayout;

namespace TestesPE
{
    /// <summary>
    /// PharmaLink's endpoint set on the PE web API; its replies are keyed on the electronic order
    /// number.
    /// </summary>
    public class PePharmaLink
    {
        private readonly ConfigFtp _configFtp;
        private readonly PeBase _peBase;

        public PePharmaLink()
        {
            // ConfigFtp has to run first because PeBase takes the settings in its constructor;
            // both fields are readonly, so the settings stay fixed for the object's lifetime.
            _configFtp = ConfigFtp();
            _peBase = new PeBase(_configFtp);
        }

        public string EnviarRemessa(PharmaLinkRemessa remessa)
        {
            return _peBase.EnviarRemessa("api/pe/pharmalink/enviar/pedido", remessa);
        }

        public PharmaLinkRemessa GerarRemessaPedido()
        {
            var remessa = new PharmaLinkRemessa();
            // Each generated order has NumPedEletronico 1, so Retorno(1, ...) is the lookup that
            // matches it. The date and time fields each take their own DateTime.Now reading.
            remessa.RemessaCab = new PharmaLinkRemessaCab
            {
                VersaoLayout = "1",
                CnpjPedido = "12345678000195",
                CnpjDistribuidor = "98765432000198",
                NumPedEletronico = 1,
                NumPedCliente = "1",
                DataGerPedPdv = DateTime.Now,
                HoraGerPedPdv = DateTime.Now
            };
            // This Add depends on the PharmaLinkRemessa constructor having already created
            // RemessaItens.
            remessa.RemessaItens.Add(new PharmaLinkRemessaItem { CodigoProdutoPLK = "DIPIRONA 500MG", CodigoBarra = "7891058001155", QuantidePedida = 2, ValorBrutoUnit = 10, ValorLiquidoUnit = 10 });
            return remessa;
        }

        public PharmaLinkRetorno Retorno(long numPedEletronico, out string erros)
        {
            // This layout keys a reply on the order number alone, so the second key PeBase takes
            // is passed as 0.
            return _peBase.Retorno<PharmaLinkRetorno>("api/pe/pharmalink/buscar/retorno", numPedEletronico, 0, out erros);
        }

        public PharmaLinkRetornoLista TodosRetorno(out string erros)
        {
            return _peBase.TodosRetorno<PharmaLinkRetornoLista>("api/pe/pharmalink/buscar/todos/retornos", out erros);
        }

        public ArquivosPastaFtp ListarArquivosRetornoFtp(out string erros)
        {
            return _peBase.ListarArquivosRetornoFtp("api/pe/pharmalink/listar/arquivos/retorno", out erros);
        }

        public string ExcluirRetorno(int codigoClienteDistr, int sequenciaArquivo)
        {
            return _peBase.ExcluirRetorno("api/pe/pharmalink/excluir/retorno", codigoClienteDistr, sequenciaArquivo);
        }

        public string ExcluirTodosRetornos()
            => _peBase.ExcluirTodosRetornos("api/pe/pharmalink/excluir/todos/retornos");

        /// <summary>
        /// Each call returns a new ConfigFtp object, so changing a returned object does not alter
        /// the settings _peBase already holds.
        /// </summary>
        public ConfigFtp ConfigFtp()
        {
            return new ConfigFtp()
            {
                UrlEnv = "ftp://ftp.pharmalink.example/",
                UrlRet = "ftp://ftp.pharmalink.example/Retorno/",
                Usuario = "12345678000195",
                Senha = "SENHA_FTP"
            };
        }
    }
}
