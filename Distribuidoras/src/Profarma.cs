using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using DalviZa.Db;
using System.Linq;

namespace Dist_Comp
{
    /// <summary>
    /// COM-visible wholesaler adapter for code 4. It writes every configuration into one shared
    /// ".soldaren" file and fills the pending Retorno entries from the reply.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class Profarma : Distribuidora
    {
        SqlCommand command = new SqlCommand();
        public string DirAtual { get; set; }
        private string ftpHost { get; set; }

        /// <summary>
        /// These are stored by GerarArquivo. Funcao then decides how ProcessaRetorno matches
        /// replies, so it must be set before a reply is read.
        /// </summary>
        bool PedTeste;
        byte Funcao;
        int Lugar;

        public int CodDistribuidora { get { return 4; } }

        [ComVisible(true)]
        public string StrConexaoLocal { get; set; }

        #region "Métodos/Funções/Procedimentos"

        private string LimparTexto(string texto)
        {
            texto = texto.Replace("'", "");
            texto = texto.Replace("*", "");
            texto = texto.Replace("%", "");
            return texto;
        }


        /// <summary>
        /// Gera arquivo do Distribuidora
        /// </summary>
        /// <param name="NumLoja">Por padrao num_loja</param>
        /// <param name="NumeroPedido">Pode mandar mais de um pedido então separa com ponto e vírgula. Manda somente ocnfigurado como INT ou String</param>
        /// <param name="CodDistAux">(Opcional) Código Distribuidora Aux</param>
        /// <param name="Lugar">Passar 0 Backoffice e 1 Maximus</param>
        /// <param name="Func">Funcao, ficar 0 Transmissão, 1 Reenvio</param>
        /// <param name="PedidoTeste">Se é pedido de teste ou não</param>
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {
            //0 Backoffice - 1 Maximus
            int CodDist;
            List<string> Arquivos = new List<string>();
            try
            {
                if (CodDistAux > 0)
                    CodDist = CodDistAux;
                else
                    CodDist = 4;

                var Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDist, NumLoja, NumeroPedido, CodDistAux);
                PedTeste = PedidoTeste;
                Funcao = Func;
                this.Lugar = Lugar;
                if (Configuracoes.Count > 0)
                {
                    // This always builds a new file. Func only reaches EnviarArquivo and the way
                    // replies are matched.
                    MontaArquivo(ref Configuracoes, ref Arquivos);
                    if (!PedidoTeste)
                        _Distribuidoras.EnviarArquivo(Configuracoes, Arquivos, Func, Lugar, this);
                }
                else
                {
                    Geral.Mensagem("Não existe pedido para essa distribuidora!");
                }
            }
            catch
            {
                Geral.Mensagem("Erro ao enviar pedido para Profarma! Tente novamente!");
            }
        }



        /// <summary>
        /// Processa o arquivo de retorno e popula a lista de retornos (List<Retorno>) que será utilizada no controle de produto processado
        /// </summary>
        /// <param name="NomeArquivo">[String] Nome do arquivo de retorno</param>
        /// <param name="Retornos">[List<Retorno>] Decrição do último parametro</param>
        /// <remarks>Não retorna [Void]</remarks>

        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
            DataBaseHelper sql = new DataBaseHelper();
            sql.LimparParametros();
            //Icod ---> Indexador do código de cliente de retorno
            System.IO.StreamReader leitura = new System.IO.StreamReader(NomeArquivo);

            //Algumas variáveis que por ventura serão utilizadas pelo método
            //Variáveis de retorno
            long NumPedido = 0;
            string CodCliente = "";
            string NumPtoVnd = "";
            int Icod = 0;

            //Cabeçalho dos itens
            List<ItensRetorno> Itens = new List<ItensRetorno>();
            Retorno Ret;
            ItensRetorno iten;

            string linha = "";
            sql.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='4'");
            while ((linha = leitura.ReadLine()) != null)
            {
                if (linha.Length < 2)
                    continue;

                #region "INICIO DE OPÇÕES DE RETORNO CABEÇALHO (CODIGO 01)"

                if (linha.Substring(0, 2) == "01")
                {
                    // When a new "01" header arrives, the items collected so far are flushed to
                    // the previous order's Retorno. Items before the first header never get
                    // flushed.
                    if (Itens.Count > 0)
                    {
                        // On transmission the match uses the client code and the order number. On
                        // resend only the client code is used, so the items go to the first
                        // Retorno for that client.
                        if (Funcao == 0)
                            Icod = Retornos.FindIndex(i => i.CodCliente == CodCliente & i.NumPedido == NumPedido);
                        else
                            Icod = Retornos.FindIndex(i => i.CodCliente == CodCliente);

                        if (Icod >= 0)
                        {
                            Ret = Retornos[Icod];
                            Ret.Itens.AddRange(Itens);
                            Retornos[Icod] = Ret;

                        }
                        Itens = new List<ItensRetorno>();
                    }
                    // The order number is in columns 34 to 43 and the 6-character client code in
                    // columns 28 to 33. Any line shorter than 52 characters throws here.
                    NumPedido = Convert.ToInt64(linha.Substring(34, 10));
                    CodCliente = linha.Substring(28, 6);
                    NumPtoVnd = linha.Substring(44, 8);
                }
                #endregion
                #region "INICIO DE OPÇÕES DE RETORNO ITENS DE PEDIDO (CODIGO 02)"

                if (linha.Substring(0, 2) == "02")
                {
                    iten = new ItensRetorno();
                    iten.Tipo = linha.Substring(0, 2);
                    // The prepended "0" lets an all-blank field parse as 0 instead of throwing.
                    iten.Codigo = Convert.ToDouble("0" + linha.Substring(2, 10).Trim()).ToString();
                    iten.QuantPedido = Convert.ToDouble("0" + linha.Substring(25, 5).Trim());
                    iten.QuantAceita = Convert.ToDouble("0" + linha.Substring(30, 5).Trim());
                    Itens.Add(iten);
                }

                #endregion

            }
            leitura.Close();

            // This flush handles the last order in the file, which has no following header to
            // trigger it.
            if (Itens.Count > 0)
            {
                //Aqui ele pega o primeiro código que ele encontra no cliente deverá ser sempre o mesmo
                if (Funcao == 0)
                    Icod = Retornos.FindIndex(i => i.CodCliente == CodCliente & i.NumPedido == NumPedido);
                else
                    Icod = Retornos.FindIndex(i => i.CodCliente == CodCliente);

                if (Icod >= 0)
                {
                    Ret = Retornos[Icod];
                    Ret.Itens.AddRange(Itens);
                    Retornos[Icod] = Ret;
                }
                Itens = new List<ItensRetorno>();
            }

            GravaRetorno(ref Retornos);

            // The backup copy is made and no message shown if any Retorno has items, including
            // items placed by an earlier file.
            if (Retornos.FindAll(i => i.Itens.Count > 0).Count > 0)
            {
                _Distribuidoras.CopiarArquivoBK(NomeArquivo, CodCliente);
            }
            else
            {
                Geral.Mensagem("Retorno não pertence a nenhum pedido transmitido");
            }
        }

        /// <summary>
        /// Monta o aquivo de pedido
        /// </summary>
        /// <param name="Configuracoes">[List(Of ConfigPedido)]Lista de configurações do pedido</param>
        /// <param name="ArquivosGerados">[String] Nome do arquivo gerado</param>
        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            ConfigPedido Config;

            List<string> ContLoja = new List<string>();
            // All configurations share one file named after the first configuration's
            // CodigoPrincipal, so an empty Configuracoes list throws here.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(Geral.DiretAtual + @"\Upload\" + Configuracoes[0].CodigoPrincipal + ".soldaren");
            foreach (var uConfig in Configuracoes)
            {
                Config = uConfig;

                //Loja + Pedido Original
                if (ContLoja.FindIndex(b => b == Config.NumLoja + ";" + Config.NumPedOrig) < 0)
                {
                    ContLoja.Add(Config.NumLoja + ";" + Config.NumPedOrig);
                }

                List<ItensPedido> lstItem = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                if (lstItem.Count <= 0) continue;

                // Z0 is removed from the offer, or from the condition when there is no offer. The
                // result is written at its own length with no padding.
                Config.Oferta = (Config.Oferta == null ? Config.Condicao.Replace("Z0", "") : Config.Oferta.Replace("Z0", ""));
                sw.WriteLine("1" + Geral.FormatNumeric(Config.CodigoCliente, 8) + Config.Oferta);

                sw.WriteLine("2" + Geral.FormatNumeric(Config.NumeroPedido, 10));

                sw.WriteLine("3");
                sw.WriteLine("4");
                sw.WriteLine("5" + DateTime.Now.ToString("yyyyMMdd"));
                sw.WriteLine("6" + DateTime.Now.ToString("HHmm"));

                foreach (ItensPedido it in lstItem)
                {
                    // The DCenter code appears twice, at 10 and at 11 digits. The price is written
                    // as "F" text with the separators removed, for example 12.50 becomes "1250"
                    // and is then padded to 10 digits.
                    sw.WriteLine("7" + Geral.FormatNumeric(it.CodDCenter, 10) + Geral.FormatNumeric(it.Quantidade, 5) + "0" +Geral.FormatNumeric(it.CodDCenter,11)+ Geral.FormatNumeric(Geral.LimparCaracteres(it.Preco.ToString("F")),10));
                }
                sw.WriteLine("8" + Geral.FormatNumeric(lstItem.Count, 10));

            }
            // The file name is added even if every configuration was skipped, which leaves an
            // empty file behind.
            ArquivosGerados.Add(Configuracoes[0].CodigoPrincipal);
            sw.Close();

        }

        public void GravaRetorno(ref List<Retorno> Retornos)
        {
            _Distribuidoras.GravaRetorno(ref Retornos);
        }
        #endregion
    }
}
