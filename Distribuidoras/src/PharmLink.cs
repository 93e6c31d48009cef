using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Dist_Comp
{
    /// <summary>
    /// COM-visible wholesaler adapter for code 8. It writes one fixed-width ".soldaren" order file per
    /// configuration and matches reply files back to orders through the Pharmalink.xml list of sent
    /// files.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class PharmLink : Distribuidora
    {
        #region "Atributos"

        SqlConnection cnn;
        SqlCommand command = new SqlCommand();
        SqlDataReader datR;

        List<ItensDist> Itens = new List<ItensDist>();
        PharmaLink Pharma = new PharmaLink();
        List<PharmaLinkEmpresaConvenios> Convenios = new List<PharmaLinkEmpresaConvenios>();

        string CodigosExist;
        int CodDistTrans;
        int Cont;
        /// <summary>
        /// List of files sent and not yet answered. It is loaded from Pharmalink.xml in
        /// GerarArquivo, ProcessaRetorno searches it, and MontaArquivo appends to it.
        /// ProcessaRetorno needs GerarArquivo to have run on this instance first, or Peds is null.
        /// </summary>
        XmlPedidos Peds;

        public int CodDistribuidora { get { return 8; } }

        [ComVisible(true)]
        public string StrConexaoLocal { get; set; }

        #endregion

        #region "Métodos/Funções/Procedimentos"


        /// <summary>
        /// Strips single quotes, asterisks and percent signs. Every other character passes through
        /// unchanged.
        /// </summary>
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
                // Starts from an empty list when the file is missing, so the first run and the
                // resend path both see a non-null Peds.
                Peds = new XmlPedidos();
                if (System.IO.File.Exists(Geral.DiretAtual + "\\Arquiv\\Pharmalink.xml"))
                {
                    Peds = XmlPedidos.LoadFromFile(Geral.DiretAtual + "\\Arquiv\\Pharmalink.xml");
                }

                //Separa pedido caso seja enviado o Coddist junto
                if (NumeroPedido.Contains("("))
                {
                    // A suffix such as "123(45" sets CodDistTrans to 45 and leaves "123" as the
                    // order number. Everything from the first "(" onward must be digits, or
                    // Convert throws and the catch below shows the generic error.
                    CodDistTrans = Convert.ToInt32(NumeroPedido.Substring(NumeroPedido.IndexOf(Convert.ToChar("("))).Replace("(", ""));
                    NumeroPedido = NumeroPedido.Substring(0, NumeroPedido.IndexOf(Convert.ToChar("(")));
                }
                if (CodDistAux > 0)
                    CodDist = CodDistAux;
                else
                    CodDist = 8;

                // The default code 8 is used only when CodDistAux is zero or negative.
                var Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDist, NumLoja, NumeroPedido, CodDistAux);
                if (Configuracoes.Count > 0)
                {
                    // Func 0 builds new files. Any other value resends every file still listed in
                    // Pharmalink.xml, whatever order was asked for.
                    if (Func == 0)
                        MontaArquivo(ref Configuracoes, ref Arquivos);
                    else
                    {
                        for (int i = 0; i < Peds.Pedido.Count; i++)
                        {
                            Arquivos.Add(Peds.Pedido[i].NomeArq);
                        }
                    }
                    if (!PedidoTeste)
                    {
                        // The list is saved before sending so the new file names survive a failed
                        // send. It is saved again afterwards because EnviarArquivo receives this
                        // instance and may change Peds.
                        Peds.SaveToFile(Geral.DiretAtual + "\\Arquiv\\Pharmalink.xml");
                        _Distribuidoras.EnviarArquivo(Configuracoes, Arquivos, Func, Lugar, this);
                        Peds.SaveToFile(Geral.DiretAtual + "\\Arquiv\\Pharmalink.xml");
                    }
                }
                else
                {
                    Geral.Mensagem("Não existe pedido para essa distribuidora!");
                }
            }
            catch
            {
                Geral.Mensagem("Erro ao enviar pedido para PharmaLink! Tente novamente!");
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
            PedidosPedido xmPed = new PedidosPedido();
            // The name is taken from "PHL" onward so it matches the NomeArq stored at generation
            // time, for example "C:\x\PHL99_20240101120000.soldaren" becomes "PHL99_20240101120000".
            // IndexOf returns -1 when "PHL" is absent, and Substring then throws.
            string NomeArq = NomeArquivo.Substring(NomeArquivo.IndexOf("PHL")).Replace(".soldaren", "");
            System.IO.StreamReader leitura = new System.IO.StreamReader(NomeArquivo);

            //Algumas variáveis que por ventura serão utilizadas pelo método
            //Variáveis de retorno
            long CNPJ = 0;
            long Pedido = 0;

            //Cabeçalho dos itens
            List<ItensRetorno> Itens = new List<ItensRetorno>();
            Retorno Ret;
            ItensRetorno iten;

            string linha = "";
            sql.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='8'");
            while ((linha = leitura.ReadLine()) != null)
            {
                // Lines shorter than two characters carry no record type and are skipped.
                if (linha.Length < 2)
                    continue;

                if (linha.Substring(0, 2) == "01")
                {
                    // The reply is matched by file name rather than by the number in the file. A
                    // matched entry is removed from Peds so that the same file is not treated as
                    // pending on the next resend.
                    PedidosPedido encontrado = Peds.Pedido.Find(i => i.NomeArq == NomeArq);
                    if (encontrado != null)
                    {
                        xmPed = encontrado;
                        Pedido = xmPed.Numero;
                        Peds.Pedido.RemoveAll(i => i.NomeArq == NomeArq);
                    }
                    else
                    {
                        // This fallback is used only when the file name is unknown. In that case
                        // xmPed keeps its empty default entry.
                        Pedido = Convert.ToInt64(linha.Substring(16, 8));
                    }
                    CNPJ = Convert.ToInt64(linha.Substring(2, 14));
                }

                if (linha.Substring(0, 2) == "06")
                {
                    iten = new ItensRetorno();
                    iten.Tipo = "6";
                    // The code is parsed through double to drop leading zeros, for example
                    // "0000000012345" becomes "12345".
                    iten.Codigo = Convert.ToDouble(linha.Substring(2, 13).Trim()).ToString();
                    iten.QuantPedido = Convert.ToDouble(linha.Substring(15, 4).Trim());
                    // Both quantities read the same columns 15 to 18, so the accepted amount
                    // always equals the requested amount here.
                    iten.QuantAceita = Convert.ToDouble(linha.Substring(15, 4).Trim());
                    Itens.Add(iten);
                }
            }
            leitura.Close();

            //GRAVAR RETORNO EM TABELAS

            int CodLoja = _Distribuidoras.BuscaLoja(CNPJ);

            // Only a pending Retorno, one not yet Processado, for the same store and original
            // order is filled. This keeps a second reply from overwriting one that has already
            // been recorded.
            int Ind = Retornos.FindIndex(j => j.NumLoja == CodLoja & j.NumPedOrig == xmPed.NumPedOrg & !j.Processado);
            if (Ind >= 0)
            {
                Ret = Retornos[Ind];
                Ret.Processado = true;
                Ret.Itens = Itens;
                Retornos[Ind] = Ret;
                GravaRetorno(Ret, xmPed);
                // The backup copy is made only on this matched path.
                _Distribuidoras.CopiarArquivoBK(NomeArquivo, "");
            }
            else
            {
                // With no pending Retorno, the stock quantities are decremented directly instead.
                GravaRetornoOutros(Itens, xmPed);
            }
        }

        public void GravaRetorno(Retorno Retornos, PedidosPedido xmPed)
        {
            List<Retorno> lstRet = new List<Retorno>();
            lstRet.Add(Retornos);
            _Distribuidoras.GravaRetorno(ref lstRet);
        }

        /// <summary>
        /// This path subtracts each accepted quantity from QuantAtual_pei and then recomputes
        /// Faturado_pei for the whole order. Running it twice on the same reply subtracts the
        /// quantities twice.
        /// </summary>
        public void GravaRetornoOutros(List<ItensRetorno> Retornos, PedidosPedido xmPed)
        {
            DataBaseHelper sql = new DataBaseHelper();
            sql.LimparParametros();
            string Erros = "";
            string loja = "";
            long NumPedOrg = 0;
            NumPedOrg = xmPed.NumPedOrg;
            Erros = Erros + " Retorno ==> Loja : " + Geral.FormatNumeric(xmPed.Loja, 3) + Convert.ToChar(13);
            Erros = Erros + " -----------------------------------------------------------------" + Convert.ToChar(13);
            Erros = Erros + " Quant. Itens Processados : " + Retornos.Count + Convert.ToChar(13);
            Erros = Erros + " Quant. Itens Faturados : " + Retornos.Count(b => b.QuantAceita > 0) + Convert.ToChar(13);
            Erros = Erros + " -----------------------------------------------------------------" + Convert.ToChar(13);
            foreach (var Item in Retornos)
            {
                loja = Geral.FormatNumeric(xmPed.Loja, 3);
                if (Item.QuantAceita > 0)
                {
                    // Codigo has had its leading zeros removed, so codProddist_pei must be stored
                    // in the same form for the row to match.
                    sql.ExecuteNonQuery("Update Pe_ItensPedido set QuantAtual_pei=(QuantAtual_pei-" + Item.QuantAceita.ToString() + ") where codProddist_pei='" + Item.Codigo + "' and NumLoja_pei='" + loja + "' and numpedido_pei='" + xmPed.NumPedOrg.ToString() + "' and Distribuidora_pei ='8'");
                }
            }
            // The 1 and 0 updates together cover every row of the order. Rows at zero or below are
            // marked invoiced, and rows with quantity left are reopened.
            sql.ExecuteNonQuery("Update Pe_ItensPedido set Faturado_pei='1' where QuantAtual_pei<=0 and NumLoja_pei='" + loja + "' and numpedido_pei='" + xmPed.NumPedOrg.ToString() + "' and Distribuidora_pei ='8'");
            sql.ExecuteNonQuery("Update Pe_ItensPedido set Faturado_pei='0' where QuantAtual_pei>0 and NumLoja_pei='" + loja + "' and numpedido_pei='" + xmPed.NumPedOrg.ToString() + "' and Distribuidora_pei ='8'");
            // Erros always contains the header text, so this dialog always opens.
            if (Erros.Length > 0)
            {
                var frmErro = new FrmErros(Erros);
                frmErro.SetarMensagem(" Log de conexão :" + _Distribuidoras.RetornaNomeDist(8));
                frmErro.ShowDialog();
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
            DataBaseHelper sql = new DataBaseHelper();
            sql.LimparParametros();

            PedidosPedido xmPed;

            List<ItensPedido> lstItem;
            System.IO.StreamWriter sw;


            List<string> ContLoja = new List<string>();
            long CNPJDist = 0;
            string NomeArq = "";
            foreach (var uConfig in Configuracoes)
            {
                // This one-second pause makes each file name, which is stamped to the second,
                // unique. Without it, two configurations in the same second would write to the
                // same file.
                System.Threading.Thread.Sleep(1000);
                Config = uConfig;

                //Loja + Pedido Original
                if (ContLoja.FindIndex(b => b == Config.NumLoja + ";" + Config.NumPedOrig) < 0)
                {
                    ContLoja.Add(Config.NumLoja + ";" + Config.NumPedOrig);
                }

                lstItem = new List<ItensPedido>();
                lstItem = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                if (lstItem.Count <= 0) continue;
                NomeArq = "PHL99_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                sw = new System.IO.StreamWriter(Geral.DiretAtual + @"\Upload\" + NomeArq + ".soldaren");
                ArquivosGerados.Add(NomeArq);
                // With no offer, or an offer not starting with "PH", the wholesaler CNPJ comes
                // from the code given in parentheses to GerarArquivo. An offer such as "PH12" uses
                // wholesaler 12 instead.
                if (Config.Oferta == null)
                {
                    CNPJDist = _Distribuidoras.BuscaCnpjDist(CodDistTrans);
                }
                else
                {
                    if (Config.Oferta.Substring(0, 2) == "PH")
                        CNPJDist = _Distribuidoras.BuscaCnpjDist(Convert.ToInt32(Config.Oferta.Substring(2)));
                    else CNPJDist = _Distribuidoras.BuscaCnpjDist(CodDistTrans);
                }


                xmPed = new PedidosPedido();
                xmPed.Loja = Config.NumLoja;
                xmPed.Numero = Config.NumeroPedido;
                xmPed.CNPJ = CNPJDist;
                xmPed.NomeArq = NomeArq;
                xmPed.NumPedOrg = Config.NumPedOrig;

                // The entry is recorded before writing so that ProcessaRetorno can map the reply's
                // file name back to this order.
                Peds.Pedido.Add(xmPed);

                #region "Escreve o arquivo efetivamente"

                //Inicio do Registro do Cliente
                //CABEÇALHO
                sw.WriteLine("1" + Geral.FormatNumeric(Config.CNPJ, 14) + "1000000000000000");
                //FIM DO REGISTRO DO CLIENTE

                //INICIO REGISTRO DO PEDIDO CABEÇALHO
                sw.WriteLine("2" + "00000000" + Geral.FormatNumeric(CNPJDist, 14) + Geral.FormatNumeric(Config.NumeroPedido, 8));
                //FIM DO REGISTRO DO PEDIDO CABEÇALHO

                //INICIO REGISTRO PEDIDO COMPLEMENTO
                sw.WriteLine("3" + Geral.FormatNumeric(Config.CampoExt2, 1) + "".PadLeft(29, Convert.ToChar("0")));
                //FIM DO REGISTRO DO PEDIDO COMPLEMENTO

                //INICIO REGISTRO DO PEDIDO PARA COMPLEMENTO CAMPOS OPCIONAIS
                sw.WriteLine("4" + "".PadLeft(30, Convert.ToChar("0")));
                //FIM REGISTRO DO PEDIDO PARA COMPLEMENTO CAMPOS OPCIONAIS

                //INICIO REGISTRO DE DATA DO PEDIDO 
                sw.WriteLine("5" + DateTime.Now.ToString("ddMMyyyy") + "".PadLeft(22, Convert.ToChar("0")));
                //FIM REGISTRO DE DATA DO PEDIDO 

                //INICIO REGISTRO DE HORA DO PEDIDO 
                sw.WriteLine("6" + DateTime.Now.ToString("HHmmss") + "".PadLeft(24, Convert.ToChar("0")));
                //FIM REGISTRO DA HORA DO PEDIDO

                //INICIO REGISTRO DE ITEM DO PEDIDO
                for (int i = 0; i < lstItem.Count; i++)
                {
                    // Each item line is "7", then the 13-digit code, the 4-digit quantity, "00",
                    // the 7-digit local code and "0000", 31 characters in all. This length matches
                    // the 31-character header lines above.
                    sw.WriteLine("7" + Geral.FormatNumeric(lstItem[i].CodDCenter, 13) + Geral.FormatNumeric(lstItem[i].Quantidade, 4)+"00"+Geral.FormatNumeric(Geral.LimparCaracteres(lstItem[i].CodLocal),7)+"0000");
                    

                }
                //FIM REGISTRO DE ITEM DE PEDIDO


                //INICIO REGISTRO DE COMPLEMENTO DO PEDIDO
                sw.WriteLine("8" + Geral.FormatNumeric(lstItem.Count, 2) + "".PadLeft(28, Convert.ToChar("0")));
                //FIM REGISTRO DO COMPLEMENTO DO PEDIDO

                sw.Close();

                #endregion
            }
            //assim que termina o arquivo, é alterado a liberação de envio dos pedidos enviados

            foreach (var uConfig in Configuracoes)
            {
                // This runs only after all files have been written. It marks every order that was
                // sent as invoiced, even though no reply has arrived yet.
                Config = uConfig;
                sql.ExecuteNonQuery("UPDATE Pe_ItensPedido set Faturado_pei ='1' WHERE NumLoja_Pei ='" + Geral.FormatNumeric(Config.NumLoja, 3) + "' and NumPedido_pei='" + Config.NumPedOrig + "' AND Distribuidora_pei ='8' And faturado_pei =0");
            }
        }
        #endregion

    }
}
