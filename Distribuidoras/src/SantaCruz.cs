/*
 * Builds and reads the fixed-width order files for distributor code 6. GerarArquivo loads the
 * order configurations and has MontaArquivo write one .txt file under Upload. MontaArquivo can
 * replace the caller's configuration list, and that reduced list is what gets sent.
 * ProcessaRetorno reads a return file, groups its item records under the header record before
 * them, and appends them to the matching Retorno. It then saves them and backs up the file.
 */
using EvveTia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace Dist_Comp
{
    public class SantaCruz : Distribuidora
    {
        public int CodDistribuidora { get { return 6; } }

        SqlConnection cnn;
        SqlDataReader DatR;
        SqlConnection cnn2;
        SqlDataReader DatR2;
        SqlCommand command = new SqlCommand();
        SqlCommand command2 = new SqlCommand();

        private byte Funcao;
        private int Lugar;

        /// <summary>
        /// Strips single quotes, asterisks and percent signs; every other character is kept.
        /// </summary>
        private string LimparTexto(string texto)
        {
            texto = texto.Replace("'", "");
            texto = texto.Replace("*", "");
            texto = texto.Replace("%", "");
            return texto;
        }

        public string StrConexaoLocal { get; set; }
        public string DirAtual { get; set; }

        /// <summary>
        /// Uses CodDistAux in place of the fixed code 6 when it is above zero. Funcao and Lugar are
        /// stored on the instance before any file is built. Any exception is reduced to a message
        /// box, so callers get no error back.
        /// </summary>
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {
            List<string> ArquivosGerados = new List<string>();
            try
            {
                int Distribuidora = (CodDistAux > 0 ? CodDistAux : this.CodDistribuidora);
                this.Funcao = Func;
                this.Lugar = Lugar;
                List<ConfigPedido> Configuracoes = _Distribuidoras.CarregarConfiguracoes(Distribuidora, NumLoja, NumeroPedido, CodDistAux);
                if (Configuracoes.Count > 0)
                {
                    // Passed by ref because MontaArquivo replaces the list with only the
                    // configurations that had items. EnviarArquivo therefore sees that reduced
                    // list.
                    MontaArquivo(ref Configuracoes, ref ArquivosGerados);
                    // A test order still writes the file under Upload but skips sending it.
                    if (!PedidoTeste)
                    {
                        _Distribuidoras.EnviarArquivo(Configuracoes, ArquivosGerados, Func, Lugar, this);
                    }
                }
                else Geral.Mensagem("Não existe pedido para essa distribuidora!");
            }
            catch { Geral.Mensagem("Erro ao enviar pedido para SantaCruz! Tente novamente!"); }
        }

        /// <summary>
        /// Records starting with "1" open an order: chars 1–6 are the client code and chars 7–18
        /// are the order number. Records starting with "2" are items. Items gather in PedidoItens
        /// until the next "1" record or the end of the file. They are then appended to the Retorno
        /// whose CodCliente matches, ignoring case. Items for an unmatched client are dropped.
        /// </summary>
        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
            StreamReader tr;
            tr = new StreamReader(NomeArquivo);
            Int64 NumPedido = 0;
            string CodCli = "";
            int posCli = 0;
            List<ItensRetorno> PedidoItens = new List<ItensRetorno>();
            Retorno ret;
            ItensRetorno item;

            string line = "";
            while ((line = tr.ReadLine()) != null)
            {
                //Começo de algum pedido, se tiver algum separadado monta
                if (line.Substring(0, 1) == "1")
                {
                    if (PedidoItens.Count > 0)
                    {
                        posCli = Retornos.FindIndex(i => i.CodCliente.ToUpper() == CodCli.ToUpper());
                        if (posCli >= 0)
                        {
                            ret = Retornos[posCli];
                            ret.Itens.AddRange(PedidoItens);
                            Retornos[posCli] = ret;
                        }
                        PedidoItens = new List<ItensRetorno>();
                    }

                    // The leading "0" lets an all-empty field parse as zero.
                    NumPedido = Convert.ToInt64("0" + line.Substring(7, 12));
                    CodCli = line.Substring(1, 6);
                }
                //Pega os itens e monta
                if (line.Substring(0, 1) == "2")
                {
                    item = new ItensRetorno();
                    item.Tipo = line.Substring(1, 1);
                    // Only item records with something in chars 1–3 are kept.
                    if (line.Substring(1, 3).Trim() != "")
                    {
                        item.Codigo = Convert.ToDouble("0" + line.Substring(1, 14)).ToString();
                        item.QuantPedido = Convert.ToDouble("0" + line.Substring(15, 5));
                        // Chars 20–24 are taken away from the ordered quantity. For example, 10
                        // ordered with 3 in that field gives 7 accepted, and 12 in that field
                        // gives −2, which is clamped to 0.
                        item.QuantAceita = (item.QuantPedido - Convert.ToDouble("0" + line.Substring(20, 5)));
                        if (item.QuantAceita < 0) item.QuantAceita = 0;
                        PedidoItens.Add(item);
                    }
                }
            }

            tr.Close();
            //Adiciona o último pedido processado
            if (PedidoItens.Count > 0)
            {
                posCli = Retornos.FindIndex(i => i.CodCliente.ToUpper() == CodCli.ToUpper());
                if (posCli >= 0)
                {
                    ret = Retornos[posCli];
                    ret.Itens.AddRange(PedidoItens);
                    Retornos[posCli] = ret;
                }
                PedidoItens = new List<ItensRetorno>();
            }
            GravaRetorno(ref Retornos);
            // The file is backed up only if at least one Retorno ended up with items. CodCli here
            // is the last client code read from the file.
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

        /// <summary>
        /// The file is named after the first configuration's CodigoPrincipal. Each configuration
        /// writes a "1" header, one "2" record per item and a "3" trailer.
        /// </summary>
        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            ConfigPedido Config;
            List<ItensPedido> PedidoItens;
            StreamWriter stw;
            //
            List<string> PedidosEnviados = new List<string>();
            List<ConfigPedido> ConfigsAux = new List<ConfigPedido>();
            //
            stw = new StreamWriter(Geral.DiretAtual + @"\Upload\" + Configuracoes[0].CodigoPrincipal + ".txt");
            ArquivosGerados.Add(Configuracoes[0].CodigoPrincipal);
            //
            int Cpos = Configuracoes.FindIndex(b => b.CodigoCliente.ToUpper() == b.CodigoPrincipal.ToUpper());
            if (Cpos < 0)
            {
                int CampoExt2;
                // An offer above zero forces CampoExt2 to 0; otherwise CampoExt2 is parsed, and
                // empty counts as 0.
                if (Convert.ToInt64(Configuracoes[0].Oferta) > 0)
                    CampoExt2 = 0;
                else
                    CampoExt2 = Convert.ToInt32("0" + Configuracoes[0].CampoExt2);

                stw.WriteLine("1" + Configuracoes[0].CodigoPrincipal.ToUpper() +
                    Geral.FormatNumeric("", 11) + " " +
                    DateTime.Now.ToString("ddMMyyyy") +
                    CampoExt2.ToString() + "EC1N" +
                    "".PadLeft(13, Convert.ToChar(" ")) + "000000000" +
                    "".PadLeft(26, Convert.ToChar(" ")));
                stw.WriteLine("2        00000000000");
                stw.WriteLine("3    00000000000010000000000");
            }
            else
            {
                //Reordenar Lista;
                List<ConfigPedido> NewConfig = new List<ConfigPedido>();
                NewConfig.Add(Configuracoes[Cpos]);
                for (int i = 0; i < Configuracoes.Count; i++)
                {
                    if (i != Cpos)
                    {
                        NewConfig.Add(Configuracoes[i]);
                    }
                }
                Configuracoes = NewConfig;
            }

            //
            for (int i = 0; i < Configuracoes.Count; i++)
            {
                Config = Configuracoes[i];
                //
                int CampoExt2;
                if (Convert.ToInt64(Config.Oferta) > 0)
                    CampoExt2 = 0;
                else
                    CampoExt2 = Convert.ToInt32("0" + Config.CampoExt2);

                PedidoItens = new List<ItensPedido>();
                PedidoItens = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                //
                if (Convert.ToInt64(Configuracoes[0].Oferta) == 0 && !string.IsNullOrEmpty(Configuracoes[0].Condicao))
                {
                    if (Convert.ToInt64(Configuracoes[0].Condicao) > 0)
                        Config.Oferta = Configuracoes[0].Condicao;
                }

                //Soma numero e loja para identificar o numero do pedido no arquivo;
                if (PedidosEnviados.FindIndex(b => b == Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString()) < 0)
                {
                    PedidosEnviados.Add(Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString());
                }

                // A configuration with no items is skipped unless it is the first or belongs to
                // the principal code. Those two still get a header and trailer but are left out of
                // ConfigsAux, so they are not in the list handed back.
                if (PedidoItens.Count <= 0)
                {
                    if (Config.CodigoCliente.ToUpper() != Config.CodigoPrincipal.ToUpper() && i > 0)
                    {
                        continue;
                    }
                }
                else
                {
                    ConfigsAux.Add(Config);
                }

                stw.WriteLine("1" + Config.CodigoCliente.ToUpper() +
                    Geral.FormatNumeric(Config.NumeroPedido, 11) + " " +
                    DateTime.Now.ToString("ddMMyyyy") +
                    CampoExt2.ToString() + "EC1N" +
                    "".PadLeft(13, Convert.ToChar(" ")) +
                    Geral.FormatNumeric(Config.Oferta, 5) +
                    Geral.FormatNumeric(Config.PzOf, 3) + "0" +
                    "".PadLeft(26, Convert.ToChar(" ")));

                for (int h = 0; h < PedidoItens.Count; h++)
                {
                    // Item record layout: product code in 14 digits, quantity in 5 digits, then
                    // the price in 13 digits. The price is the fixed-point text of Preco after
                    // LimparCaracteres, followed by 47 spaces.
                    stw.WriteLine("2" + Geral.FormatNumeric(PedidoItens[h].CodDCenter, 14) +
                        Geral.FormatNumeric(PedidoItens[h].Quantidade, 5) +
                        Geral.FormatNumeric(Geral.LimparCaracteres(PedidoItens[h].Preco.ToString("F")), 13) +
                        "".PadLeft(47, Convert.ToChar(" ")));

                }
                // The trailer repeats the order number and adds the item count (5 digits) and the
                // sum of quantities (8 digits).
                stw.WriteLine("3" + Geral.FormatNumeric(Config.NumeroPedido, 11) +
                    Geral.FormatNumeric(PedidoItens.Count, 5) +
                    Geral.FormatNumeric(PedidoItens.Sum(b => b.Quantidade), 8) +
                    "00" +
                    "".PadLeft(52, Convert.ToChar(" ")));
            }
            stw.Close();
            Configuracoes = ConfigsAux;
        }

    }
}
