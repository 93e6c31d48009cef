/*
 * Builds and reads the line-based order files for distributor code 3, exposed to COM with an
 * automatic dual interface. GerarArquivo loads the order configurations and has MontaArquivo write
 * one .soldaren file under Upload. The list that MontaArquivo reduces by ref is what gets sent.
 * ProcessaRetorno rewrites the return file with line-feed delimiters and clears the temporary
 * return rows for code 3. It then groups "F" item records under the "C" client record before them,
 * attaches them to the matching Retorno, saves and backs up.
 */
using System;
using EvveTia;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalviZa.Db;

namespace Dist_Comp
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class Servimed : Distribuidora
    {
        public int CodDistribuidora { get { return 3; } }
        /// <summary>
        /// Holds the writer between the file-naming branch and the record loop of MontaArquivo; it
        /// is closed at the end of that method.
        /// </summary>
        StreamWriter stw;

        SqlConnection cnn;
        SqlDataReader DatR;
        SqlConnection cnn2;
        SqlDataReader DatR2;
        SqlCommand command = new SqlCommand();
        SqlCommand command2 = new SqlCommand();

        private byte Funcao;
        private int Lugar;
        public string StrConexaoLocal { get; set; }
        /// <summary>
        /// Strips single quotes, asterisks and percent signs from the text.
        /// </summary>
        private string LimparTexto(string texto)
        {
            texto = texto.Replace("'", "");
            texto = texto.Replace("*", "");
            texto = texto.Replace("%", "");
            return texto;
        }

        /// <summary>
        /// Uses CodDistAux in place of the fixed code 3 when it is above zero. A test order builds
        /// the file but is not sent. Any exception becomes a message box.
        /// </summary>
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {

            int Distribuidora;
            //
            List<string> ArquivosGerados = new List<string>();
            try
            {
                if (CodDistAux > 0)
                    Distribuidora = CodDistAux;
                else
                    Distribuidora = this.CodDistribuidora;

                Funcao = Func;
                this.Lugar = Lugar;

                List<ConfigPedido> Configuracoes = _Distribuidoras.CarregarConfiguracoes(Distribuidora, NumLoja, NumeroPedido, CodDistAux);
                if (Configuracoes.Count > 0)
                {
                    MontaArquivo(ref Configuracoes, ref ArquivosGerados);
                    if (!PedidoTeste)
                    {
                        _Distribuidoras.EnviarArquivo(Configuracoes, ArquivosGerados, Func, Lugar, this);
                    }
                }
                else Geral.Mensagem("Não existe pedido para essa distribuidora!");
            }
            catch { Geral.Mensagem("Erro ao enviar pedido para Servimed! Tente novamente!"); }
        }

        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
            DataBaseHelper _DataBaseHandler = new DataBaseHelper();
            _DataBaseHandler.LimparParametros();
            // Called with a line feed as the delimiter before the file is opened, so ReadLine
            // below works on the rewritten file.
            _Distribuidoras.RefazerArquivoDelimitado(NomeArquivo, Convert.ToChar(10));
            //
            StreamReader tr;
            tr = new StreamReader(NomeArquivo);
            string CodCli = "";
            List<ItensRetorno> PedidoItens = new List<ItensRetorno>();
            Retorno ret;
            int posCli = 0;
            ItensRetorno item;
            string line = "";
            // Clears the temporary return rows for this distributor's code before new returns are
            // saved.
            _DataBaseHandler.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='3'");
            while ((line = tr.ReadLine()) != null)
            {
                // Empty lines are skipped, so the Substring calls below never see a zero-length
                // line.
                if (line.Length <= 0) continue;
                if (line.Substring(0, 1) == "C")
                {
                    if (PedidoItens.Count > 0)
                    {
                        // Client codes are compared as Int64 values, so leading zeros do not
                        // matter: "00001234" matches "1234".
                        posCli = Retornos.FindIndex(i => Convert.ToInt64(i.CodCliente) == Convert.ToInt64(CodCli));
                        if (posCli >= 0)
                        {
                            ret = Retornos[posCli];
                            ret.Itens.AddRange(PedidoItens);
                            Retornos[posCli] = ret;
                        }
                        PedidoItens = new List<ItensRetorno>();
                    }
                    CodCli = line.Substring(1, 8);
                }
                if (line.Substring(0, 1) == "F")
                {
                    item = new ItensRetorno();
                    item.Tipo = line.Substring(0, 1);
                    // An "F" record holds the product code in chars 1–6 and the accepted quantity
                    // in chars 7–11. The "0" prefix makes a blank field zero.
                    item.Codigo = Convert.ToDouble("0" + line.Substring(1, 6).Trim()).ToString();
                    item.QuantAceita = Convert.ToDouble("0" + line.Substring(7, 5).Trim());
                    PedidoItens.Add(item);
                }
            }
            tr.Close();
            // Flushes the last client's items, since no later "C" record closes them.
            if (PedidoItens.Count > 0)
            {
                posCli = Retornos.FindIndex(i => Convert.ToInt64(i.CodCliente) == Convert.ToInt64(CodCli));
                if (posCli >= 0)
                {
                    ret = Retornos[posCli];
                    ret.Itens.AddRange(PedidoItens);
                    Retornos[posCli] = ret;
                }
                PedidoItens = new List<ItensRetorno>();
            }
            GravaRetorno(ref Retornos);
            //Copia o arquivo para a pasta Retorno_BK e deleta da pasta Retorno
            if (Retornos.FindAll(i => i.Itens.Count > 0).Count > 0)
            {
                //Copia o arquivo para a pasta Retorno_BK e deleta da pasta Retorno
                _Distribuidoras.CopiarArquivoBK(NomeArquivo, CodCli);
            }
            else
                Geral.Mensagem("Retorno não pertence a nenhum pedido transmitido");
        }

        public void GravaRetorno(ref List<Retorno> Retornos)
        {
            _Distribuidoras.GravaRetorno(ref Retornos);
        }

        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            ConfigPedido Config;
            List<ItensPedido> PedidoItens;
            List<ConfigPedido> ConfigsAux = new List<ConfigPedido>();
            List<string> PedidosEnviados = new List<string>();
            //
            bool Filial = false;
            int Lojas = 0, Loja_Ant = 0;
            //Se Tiver mais de uma loja;
            Loja_Ant = 0;
            // Counts stores by counting changes of NumLoja between consecutive entries. For
            // example, stores 1,1,2 give 2, so several stores make this a branch order.
            for (int i = 0; i < Configuracoes.Count; i++)
            {
                if (Loja_Ant != Configuracoes[i].NumLoja)
                {
                    Loja_Ant = Configuracoes[i].NumLoja;
                    Lojas++;
                }
            }
            Filial = (Lojas > 1);
            //
            if (Filial)
            {
                // A branch order is named after CodigoPrincipal padded to 8 digits. A single-store
                // order is named after the first configuration's CodigoCliente.
                stw = new StreamWriter(Geral.DiretAtual + @"\Upload\" + Geral.FormatNumeric(Configuracoes[0].CodigoPrincipal, 8) + ".soldaren");
                ArquivosGerados.Add(Geral.FormatNumeric(Configuracoes[0].CodigoPrincipal, 8));
            }
            else
            {
                stw = new StreamWriter(Geral.DiretAtual + @"\Upload\" + Geral.FormatNumeric(Configuracoes[0].CodigoCliente, 8) + ".soldaren");
                ArquivosGerados.Add(Geral.FormatNumeric(Configuracoes[0].CodigoCliente, 8));
            }
            //
            for (int i = 0; i < Configuracoes.Count; i++)
            {
                Config = Configuracoes[i];
                //
                PedidoItens = new List<ItensPedido>();
                PedidoItens = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                //
                if (!(PedidoItens.Count > 0))
                {
                    continue;
                }
                else
                {
                    ConfigsAux.Add(Config);
                }

                //Soma numero e loja para identificar o numero do pedido no arquivo;
                if (PedidosEnviados.FindIndex(b => b == Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString()) < 0)
                {
                    PedidosEnviados.Add(Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString());
                }
                //
                if (Config.Oferta != null)
                    stw.WriteLine("A" + Geral.FormatNumeric(Config.CodigoCliente, 8) + Geral.FormatNumeric(Config.CampoExt2, 1) + Geral.FormatNumeric(Config.CampoExt1, 2) + "DF00" + Geral.FormatNumeric(Config.NumeroPedido, 8) + "0000000" + Config.CodigoPrincipal + "ADM   " + Config.CodigoPrincipal + "        00000 NNN(PI)" + Geral.FormatNumeric(Config.Oferta, 5) + "00");
                else
                    stw.WriteLine("A" + Geral.FormatNumeric(Config.CodigoCliente, 8) + Geral.FormatNumeric(Config.CampoExt2, 1) + Geral.FormatNumeric(Config.CampoExt1, 2) + "DF00");
                //
                for (int h = 0; h < PedidoItens.Count; h++)
                {
                    // One "B" record per item: product code in 6 digits and quantity in 5 digits.
                    stw.WriteLine("B" + Geral.FormatNumeric(PedidoItens[h].CodDCenter, 6) + Geral.FormatNumeric(PedidoItens[h].Quantidade, 5) + "");
                }
            }
            Configuracoes = ConfigsAux;
            stw.Close();
        }

    }
}
