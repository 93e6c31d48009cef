/*
 * Wraps a fixed set of API routes for one distributor so a caller can send an order shipment,
 * fetch or delete return files, list the return folder and download a price dictionary. The
 * constructor builds the FTP settings once and passes them to a PeBase, which sends them with
 * every request. Each public method supplies only its route and arguments and hands back what
 * PeBase returns. GerarRemessaPedido builds a sample shipment with a header and two items that can
 * go straight into EnviarRemessa.
 */
using System;
using PELayout;

namespace TestesPE
{
    public class PeAmerican
    {
        private readonly ConfigFtp _configFtp;
        private readonly PeBase _peBase;

        public PeAmerican()
        {
            // The settings must exist before the PeBase is built, because PeBase keeps the
            // reference it receives and sends it with each request.
            _configFtp = ConfigFtp();
            _peBase = new PeBase(_configFtp);
        }

        public string EnviarRemessa(AmericanRemessa remessa)
        {
            // The string is the server's reply on success, the status code name (for example
            // "NotFound") on failure, or an exception message; the caller cannot tell these apart
            // by type.
            return _peBase.EnviarRemessa("api/pe/american/enviar/pedido", remessa);
        }

        public AmericanRemessa GerarRemessaPedido()
        {
            // DataPedido reads the local clock when the method is called, so each call produces a
            // different header.
            var remessaCab = new AmericanRemessaCab
            {
                CodigoClienteDistrib = 1414,
                CnpjCliente = "12345678000195",
                DataPedido = DateTime.Now,
                NumeroPedidoCliente = 123
            };

            var remessaItem = new System.Collections.Generic.List<AmericanRemessaItem>()
            {
                new AmericanRemessaItem
                {
                    // Offer code and term are sent as zero; each item has price 20 and quantity 1,
                    // so the two products add up to 40.
                    CodigoOferta = 0,
                    PrazoOferta = 0,
                    CodigoProduto = "3890",
                    PrecoProduto = 20,
                    Quantidade = 1
                },
                new AmericanRemessaItem()
                {
                    CodigoOferta = 0,
                    PrazoOferta = 0,
                    CodigoProduto = "3891",
                    PrecoProduto = 20,
                    Quantidade = 1
                }
            };

            var remessa = new AmericanRemessa()
            {
                RemessaCab = remessaCab,
                RemessaItens = remessaItem
            };

            return remessa;
        }


        public AmericanRetorno Retorno(int codigoClienteDistr, int sequenciaArquivo, out string erros)
        {
            erros = string.Empty;
            // The int client code widens to long for PeBase.Retorno. A null result with an empty
            // erros means the server replied with a non-success status.
            return _peBase.Retorno<AmericanRetorno>("api/pe/american/buscar/retorno", codigoClienteDistr,
                sequenciaArquivo, out erros);
        }

        public AmericanRetornoLista TodosRetorno(out string erros)
        {
            erros = string.Empty;
            return _peBase.TodosRetorno<AmericanRetornoLista>("api/pe/american/buscar/todos/retornos", out erros);
        }

        public ArquivosPastaFtp ListarArquivosRetornoFtp(out string erros)
        {
            erros = string.Empty;
            return _peBase.ListarArquivosRetornoFtp("api/pe/american/listar/arquivos/retorno", out erros);
        }

        /// <summary>
        /// There is no out parameter here: as in EnviarRemessa, errors come back inside the
        /// returned string.
        /// </summary>
        public string ExcluirRetorno(int codigoClienteDistr, int sequenciaArquivo)
        {
            return _peBase.ExcluirRetorno("api/pe/american/excluir/retorno",
                codigoClienteDistr, sequenciaArquivo);
        }

        public string ExcluirTodosRetornos()
            => _peBase.ExcluirTodosRetornos("api/pe/american/excluir/todos/retornos");

        public AmericanListaDicPrecos DicionarioPrecos(out string erros)
        {
            erros = string.Empty;
            return _peBase.DicionarioPrecos<AmericanListaDicPrecos>("api/pe/american/buscar/dicionario/precos", out erros);
        }

        /// <summary>
        /// Builds a new object on every call; the user name repeats the CNPJ used in the sample
        /// order header.
        /// </summary>
        public ConfigFtp ConfigFtp()
        {
            return new ConfigFtp()
            {
                UrlEnv = "ftp://ftp.distribuidora.example/",
                UrlRet = "ftp://ftp.distribuidora.example/Retorno/",
                UrlDicPrecos = "ftp://ftp.distribuidora.example/estoque/",
                Usuario = "12345678000195",
                Senha = "SENHA_FTP"
            };
        }


    }
}
