/*
 * Builds fixed-width order text files from order configurations and reads fixed-width reply text
 * files back into the caller's Retorno list. GerarArquivo picks the distributor code and loads
 * configurations through _Distribuidoras. It then has MontaArquivo write the files and passes the
 * collected names to _Distribuidoras.EnviarArquivo unless the order is a test. ProcessaRetorno
 * clears the temporary reply rows, groups item records under the store header before them, merges
 * each group into the matching Retorno, then persists and backs up the reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.IO;
using DalviZa.Db;
using System.Web;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace Dist_Comp
{
    /// <summary>
    /// Order builder and reply reader for distributor 14; output is one fixed-width ".soldaren" text
    /// file per store configuration that has items.
    /// </summary>
    public class MedCentro : Distribuidora
    {
        public string StrConexaoLocal { get; set; }

        private bool PedTeste;
        private byte Funcao;
        private int Lugar;
        private int CodDistTrans;

        /// <summary>
        /// Fixed code used when GerarArquivo gets no positive override; the reply cleanup filters
        /// on the same value written as text.
        /// </summary>
        public int CodDistribuidora
        {
            get { return 14; }
        }

        /// <summary>
        /// Any exception from loading, building or sending is caught and reported only by a
        /// message, so callers always see a normal return.
        /// </summary>
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {
            int CodDistribuidora;
            List<string> ArquivosGerados = new List<string>();
            try
            {

                // A positive CodDistAux replaces the class code for loading configurations; 0 or a
                // negative value falls back to 14, e.g. CodDistAux 0 loads with 14 and CodDistAux
                // 7 with 7.
                if (CodDistAux > 0)
                    CodDistribuidora = CodDistAux;
                else
                    CodDistribuidora = 14;

                List<ConfigPedido> Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDistribuidora,NumLoja,NumeroPedido,CodDistAux);
                PedTeste = PedidoTeste;
                Funcao = Func;
                this.Lugar = Lugar;

                if (Configuracoes.Count > 0)
                {
                    // ArquivosGerados collects the CodigoCliente of each written file;
                    // EnviarArquivo receives that list together with the configurations.
                    MontaArquivo(ref Configuracoes, ref ArquivosGerados);

                    if (!PedidoTeste)
                    {
                        _Distribuidoras.EnviarArquivo(Configuracoes, ArquivosGerados, Func, Lugar, this);
                    }
                }
                else
                    Geral.Mensagem("Não existe pedido para essa distribuidora!");
            }
            catch
            {
                Geral.Mensagem("Erro ao enviar pedido para Util! Tente novamente!");
            }
        }

        /// <summary>
        /// Reads the reply line by line, keyed by its first two characters: '01' starts a store
        /// block and carries its CNPJ, and '09' is an accepted item. Items are buffered until the
        /// next '01' or the end of file. They are then appended to the Retorno whose NumLoja equals
        /// the store BuscaLoja finds for that CNPJ; blocks with no matching Retorno are dropped.
        /// </summary>
        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
            DataBaseHelper dbHelper = new DataBaseHelper();
            dbHelper.LimparParametros();

            StreamReader sr = new StreamReader(NomeArquivo);
            long CNPJ = 0;
            long CNPJPag = 0;
            string Arq = "";
            List<ItensRetorno> itens = new List<ItensRetorno>();
            Retorno rt;
            ItensRetorno item;
            int i = 0;
            int codLoja = 0;
            string str = "";

            // Clears the temporary reply rows stored under this class's code '14' before the new
            // reply is written.
            dbHelper.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='14'");

            while ((str = sr.ReadLine()) != null)
            {
                // Lines shorter than two characters carry no record type and are skipped.
                if (str.Length < 2)
                    continue;

                if (str.Substring(0, 2) == "01")
                {
                    // Flushes the previous block under the previous header's CNPJ before the new
                    // CNPJ overwrites it; on the first header the buffer is empty and nothing is
                    // flushed.
                    if (itens.Count > 0)
                    {
                        codLoja = _Distribuidoras.BuscaLoja(CNPJ);

                        i = Retornos.FindIndex(delegate(Retorno r) { return r.NumLoja == codLoja; });

                        if (i >= 0)
                        {
                            // The element is read, extended and written back, which keeps the
                            // change whether Retorno is a class or a struct.
                            rt = Retornos[i];
                            rt.Itens.AddRange(itens);
                            Retornos[i] = rt;
                        }

                        itens = new List<ItensRetorno>();
                    }

                    // The 14 characters after the record type are the CNPJ; a line shorter than 16
                    // characters throws here.
                    CNPJ = Convert.ToInt64("0" + str.Substring(2, 14));
                }

                if (str.Substring(0, 2) == "02")
                {

                }

                // Product code sits in characters 2-14 and accepted quantity in 15-21. Parsing
                // through double drops leading zeros, and the '0' prefix turns a blank field into
                // 0, e.g. '0000007891234' becomes '7891234' and '0000012' becomes 12.
                if (str.Substring(0, 2) == "09")
                {
                    item = new ItensRetorno();
                    item.Tipo = str.Substring(0, 2);
                    item.Codigo = Convert.ToDouble("0" + str.Substring(2, 13).Trim()).ToString();
                    item.QuantAceita = Convert.ToDouble("0" + str.Substring(15 ,7).Trim());

                    itens.Add(item);
                }
            }

            sr.Close();

            // Flushes the last block, which no following '01' header would trigger.
            if (itens.Count > 0)
            {
                codLoja = _Distribuidoras.BuscaLoja(CNPJ);

                i = Retornos.FindIndex(delegate(Retorno r) { return r.NumLoja == codLoja; });

                if (i >= 0)
                {
                    rt = Retornos[i];
                    rt.Itens.AddRange(itens);
                    Retornos[i] = rt;
                }

                itens = new List<ItensRetorno>();
            }

            GravaRetorno(ref Retornos);
            // Retornos must hold at least one entry here; the first entry's CodCliente names the
            // backup copy.
            Arq = Retornos[0].CodCliente;

            // The backup is made when any Retorno holds items after the merge; otherwise the reply
            // is reported as matching no sent order.
            if (Retornos.FindAll(delegate(Retorno r) { return r.Itens.Count > 0; }).Count > 0)
            {
                _Distribuidoras.CopiarArquivoBK(NomeArquivo, Arq);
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
            List<ItensPedido> itens;
            List<ConfigPedido> ConfigRipanEpan = new List<ConfigPedido>();
            StreamWriter sw;
            List<string> NumPedProcessado = new List<string>();

            for (int i = 0; i < Configuracoes.Count; i++)
            {
                Config = Configuracoes[i];

                if (NumPedProcessado.FindIndex(delegate(string b) { return b == Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString(); }) < 0)
                    NumPedProcessado.Add(Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString());

                itens = new List<ItensPedido>();
                itens = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                if (itens.Count > 0)
                {
                    // This StreamWriter constructor replaces an existing file, so two
                    // configurations with the same CodigoCliente leave only the later content
                    // while the name is listed twice.
                    sw = new StreamWriter(Geral.DiretAtual + @"\Upload\" + Config.CodigoCliente + ".soldaren");
                    ArquivosGerados.Add(Config.CodigoCliente);

                    sw.WriteLine("01" + Geral.FormatNumeric(Config.CodigoCliente, 8) + DateTime.Now.ToString("yyyyMMdd") + DateTime.Now.ToString("HHmm") + Geral.FormatNumeric(Config.CNPJ, 14) + "4      ");
                    // The explicit LF char plus WriteLine's own terminator leaves an extra line
                    // break after this record.
                    sw.WriteLine("02" + "".PadLeft(43, Convert.ToChar(" ")) + Convert.ToChar(10));

                    if (Config.Oferta != null)
                        sw.WriteLine("03" + Geral.FormatNumeric(Config.NumeroPedido, 6) + "330000000000 " + Geral.FormatNumeric(Config.Oferta, 3) + "".PadLeft(21, Convert.ToChar(" ")));
                    else
                        sw.WriteLine("03" + Geral.FormatNumeric(Config.NumeroPedido, 6) + "330000000000 " + Geral.FormatNumeric(Config.Condicao, 3) + "".PadLeft(21, Convert.ToChar(" ")));

                    for (int j = 0; j < itens.Count; j++)
                    {
                        sw.WriteLine("04" + Geral.FormatNumeric(itens[j].CodDCenter, 13) + Geral.FormatNumeric(itens[j].CodDCenter, 13) + "1" + Geral.FormatNumeric(itens[j].Quantidade, 7) + "00UN 0001");
                    }

                    // Trailer holds the item record count and the summed Quantidade, e.g. items of
                    // 2, 5 and 10 give count 3 and total 17, formatted to widths 4 and 8.
                    sw.WriteLine("05" + Geral.FormatNumeric(itens.Count, 4) + Geral.FormatNumeric(itens.Sum(b => b.Quantidade), 8) + "00");
                    sw.Close();
                }
            }
        }
    }
}
