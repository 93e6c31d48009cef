/*
 * Sends sample orders through a second set of PE web API routes and fetches, lists and deletes
 * their replies. Every public method forwards its own fixed route to one PeBase. That PeBase is
 * built in the constructor from the settings that ConfigFtp returns. Unlike the
 * electronic-order-number lookup in PePharmaLink, Retorno here needs two keys: the distributor's
 * client code and the file sequence. GerarRemessaPedido only builds the order in memory;
 * EnviarRemessa sends it.
 */
using System;
using PELayout;

namespace TestesPE
{
    /// <summary>
    /// ProcFit's endpoint set on the PE web API, the same operations as PeAmerican.
    /// </summary>
    public class PeProcFit
    {
        private readonly ConfigFtp _configFtp;
        private readonly PeBase _peBase;

        public PeProcFit()
        {
            // ConfigFtp must run before PeBase is created, since PeBase receives the settings at
            // construction.
            _configFtp = ConfigFtp();
            _peBase = new PeBase(_configFtp);
        }

        public string EnviarRemessa(ProcFitRemessa remessa)
        {
            return _peBase.EnviarRemessa("api/pe/procfit/enviar/pedido", remessa);
        }

        public ProcFitRemessa GerarRemessaPedido()
        {
            // The sample has one header and two items with quantities 2 and 1. Products are
            // identified only by CodigoProduto.
            var remessa = new ProcFitRemessa();
            remessa.RemessaCab = new ProcFitRemessaCab
            {
                CodigoClienteDistrib = 18246,
                CnpjCliente = "12345678000195",
                NumeroPedidoCliente = 123
            };
            remessa.RemessaItens.Add(new ProcFitRemessaItem { CodigoProduto = "7891058001155", Quantidade = 2 });
            remessa.RemessaItens.Add(new ProcFitRemessaItem { CodigoProduto = "7896004703398", Quantidade = 1 });
            return remessa;
        }

        public ProcFitRetorno Retorno(int codigoClienteDistr, int sequenciaArquivo, out string erros)
        {
            // Both keys go straight to PeBase, and PeBase's error text comes back through erros.
            return _peBase.Retorno<ProcFitRetorno>("api/pe/procfit/buscar/retorno", codigoClienteDistr,
                sequenciaArquivo, out erros);
        }

        public ProcFitRetornoLista TodosRetorno(out string erros)
        {
            return _peBase.TodosRetorno<ProcFitRetornoLista>("api/pe/procfit/buscar/todos/retornos", out erros);
        }

        public ArquivosPastaFtp ListarArquivosRetornoFtp(out string erros)
        {
            return _peBase.ListarArquivosRetornoFtp("api/pe/procfit/listar/arquivos/retorno", out erros);
        }

        public string ExcluirRetorno(int codigoClienteDistr, int sequenciaArquivo)
        {
            return _peBase.ExcluirRetorno("api/pe/procfit/excluir/retorno", codigoClienteDistr, sequenciaArquivo);
        }

        public string ExcluirTodosRetornos()
            => _peBase.ExcluirTodosRetornos("api/pe/procfit/excluir/todos/retornos");

        /// <summary>
        /// Each call returns a fresh ConfigFtp, so editing the result does not change what _peBase
        /// uses.
        /// </summary>
        public ConfigFtp ConfigFtp()
        {
            return new ConfigFtp()
            {
                UrlEnv = "ftp://ftp.procfit.example/",
                UrlRet = "ftp://ftp.procfit.example/Retorno/",
                Usuario = "12345678000195",
                Senha = "SENHA_FTP"
            };
        }
    }
}
