/*
 * Builds orders for distributor code 2 and reads its replies, and is exposed to COM. GerarArquivo
 * loads configurations and calls MontaArquivoEpan, which splits each configuration's items into
 * chunks of at most 200 and serializes one sendOrder document per chunk into the Upload folder.
 * MontaArquivo is the fixed-width text alternative that writes all configurations into one file.
 * GerarArquivo must set Funcao before either builder runs, since both read it to rewrite a sync
 * configuration file. ProcessaRetorno reads fixed-width reply text and ProcessaRetornoEpan
 * deserializes each '*.ped' reply in a folder; both merge items into the matching Retorno and
 * persist through _Distribuidoras.GravaRetorno.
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
using System.Runtime.InteropServices;

namespace Dist_Comp
{
    /// <summary>
    /// AutoDual generates a dual COM interface from the public members, so adding, removing or
    /// reordering public members changes the interface COM clients bind to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class Panarello : Distribuidora
    {
        SqlConnection cnn;

        public string StrConexaoLocal { get; set; }

        string DirPanarello { get; set; }

        private SqlCommand command = new SqlCommand();
        private bool PedTeste;
        /// <summary>
        /// Set by GerarArquivo; both builders use 0 versus any other value to choose the mode
        /// written into their sync configuration.
        /// </summary>
        private byte Funcao;
        private int Lugar;

        public int CodDistribuidora
        {
            get { return 2; }
        }

        /// <summary>
        /// Any exception from loading, building or sending is caught; the '*.ped' files in the send
        /// folder are cleared, a message is shown, and the method returns normally.
        /// </summary>
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {
            int CodDistribuidora;
            List<string> ArquivosGerados = new List<string>();
            try
            {

                // A positive CodDistAux replaces code 2 for loading configurations; 0 or a
                // negative value falls back to 2.
                if (CodDistAux > 0)
                    CodDistribuidora = CodDistAux;
                else
                    CodDistribuidora = 2;

                List<ConfigPedido> Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDistribuidora,NumLoja,NumeroPedido,CodDistAux);
                PedTeste = PedidoTeste;
                Funcao = Func;
                this.Lugar = Lugar;

                // Vai is set to 2 here, so the branch below calls MontaArquivoEpan.
                int Vai = 2;

                if (Configuracoes.Count > 0)
                {
                    if (Vai == 2)
                    {
                        MontaArquivoEpan(ref Configuracoes, ref ArquivosGerados);
                    }
                    else
                        MontaArquivo(ref Configuracoes, ref ArquivosGerados);

                    // Test orders keep their generated files but skip EnviarArquivo.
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
                Geral.LimparDiretorio(@"c:\PanPharma\Epan\Envio", "*.ped");
                Geral.Mensagem("Erro ao enviar pedido para Panarello! Tente novamente!");
            }
        }

        /// <summary>
        /// Uses the same line layout as the fixed-width reader for code 14: '01' headers carry the
        /// store CNPJ in characters 2-15, and '09' items carry the code in 2-14 and the accepted
        /// quantity in 15-21. Items are buffered until the next header or the end of file, then
        /// appended to the Retorno whose NumLoja matches the store found for that CNPJ.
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

            // Clears temporary reply rows filed under code '2' before new ones are written.
            dbHelper.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='2'");

            while ((str = sr.ReadLine()) != null)
            {
                if (str.Length < 2)
                    continue;

                if (str.Substring(0, 2) == "01")
                {
                    // Flushes the previous block before the new header's CNPJ replaces it; blocks
                    // with no matching Retorno are dropped.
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

                    CNPJ = Convert.ToInt64("0" + str.Substring(2, 14));
                }

                // '02' records hold a 15-digit number at characters 33-47; a '02' line shorter
                // than 48 characters throws here.
                if (str.Substring(0, 2) == "02")
                {
                    CNPJPag = Convert.ToInt64("0" + str.Substring(33, 15));
                }

                if (str.Substring(0, 2) == "09")
                {
                    item = new ItensRetorno();
                    item.Tipo = str.Substring(0, 2);
                    // Parsing through double removes leading zeros, e.g. '0000007891234' becomes
                    // '7891234'; the '0' prefix turns a blank field into 0.
                    item.Codigo = Convert.ToDouble("0" + str.Substring(2, 13).Trim()).ToString();
                    item.QuantAceita = Convert.ToDouble("0" + str.Substring(15 ,7).Trim());

                    itens.Add(item);
                }
            }

            sr.Close();

            // Flushes the last block, since no later header triggers it.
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
            // Throws on an empty Retornos; otherwise the first entry's CodCliente names the backup
            // copy.
            Arq = Retornos[0].CodCliente;

            if (Retornos.FindAll(delegate(Retorno r) { return r.Itens.Count > 0; }).Count > 0)
            {
                _Distribuidoras.CopiarArquivoBK(NomeArquivo, Arq);
            }
            else
                Geral.Mensagem("Retorno não pertence a nenhum pedido transmitido");
        }

        /// <summary>
        /// NomeArquivo is a folder here. Each '*.ped' file in it is deserialized as an Ordrsp, its
        /// items are merged into one Retorno, and the file is backed up. After all files, the
        /// results are persisted and the whole folder is moved under Download\Temp.
        /// </summary>
        public void ProcessaRetornoEpan(string NomeArquivo, ref List<Retorno> Retornos)
        {
            DataBaseHelper dbHelper = new DataBaseHelper();
            dbHelper.LimparParametros();
            Ordrsp Retorno = new Ordrsp();
            List<string> Ret = Geral.ListaDiretorio(NomeArquivo, "*.ped");
            long CNPJ = 0;
            List<ItensRetorno> itens = new List<ItensRetorno>();
            Retorno rt;
            ItensRetorno item;
            int i = 0;
            int codLoja = 0;

            dbHelper.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='2'");

            for (int f = 0; f < Ret.Count; f++)
            {
                try
                {
                    // A file that fails to load is skipped without a backup copy, and the
                    // remaining files still run.
                    Retorno = Ordrsp.LoadFromFile(NomeArquivo + @"\" + Ret[f]);
                }
                catch
                {
                    Retorno = null;
                }

                if (Retorno == null)
                    continue;

                // A buyer CNPJ that is not numeric throws here. This method does not catch it, so
                // the run stops before anything is persisted or moved.
                CNPJ = Convert.ToInt64(Retorno.Cabecalho.CNPJCOMPRADOR);

                    for (int r = 0; r < Retorno.Itens.Item.Count; r++)
                    {
                        item = new ItensRetorno();
                        // Items from this path are tagged '02' and carry both requested and
                        // accepted quantity, unlike the '09' text records.
                        item.Tipo = "02";
                        item.Codigo = Convert.ToString(Retorno.Itens.Item[r].CODPRODUTO);
                        item.QuantPedido = Convert.ToDouble(Retorno.Itens.Item[r].QTDEPEDIDA);
                        item.QuantAceita = Convert.ToDouble(Retorno.Itens.Item[r].QTDEACEITA);

                        itens.Add(item);
                    }

                    codLoja = _Distribuidoras.BuscaLoja(CNPJ);

                    // When BuscaLoja returns 0 for the CNPJ, the file is matched by client code
                    // instead: each Retorno's CodCliente is parsed as UInt32 and compared with the
                    // header's CODCLIENTE, and a non-numeric CodCliente throws.
                    if (codLoja == 0)
                    {
                        i = Retornos.FindIndex(delegate(Retorno b) { return Convert.ToUInt32(b.CodCliente) == Retorno.Cabecalho.CODCLIENTE; });
                    }
                    else
                    {
                        i = Retornos.FindIndex(delegate(Retorno b) { return b.NumLoja == codLoja; });
                    }

                    // With no match the file's items are dropped, but the file is still backed up
                    // below.
                    if (i >= 0)
                    {
                        rt = Retornos[i];
                        rt.Itens.AddRange(itens);
                        Retornos[i] = rt;
                    }

                    // Reset per file so one file's items never reach the next file's Retorno.
                    itens = new List<ItensRetorno>();

                    _Distribuidoras.CopiarArquivoBK(NomeArquivo + @"\" + Ret[f], Ret[f]);
            }

            GravaRetorno(ref Retornos);
            Retorno = null;
            // Inserts Temp after the Download segment, e.g. X:\Base\Download\Ret moves to
            // X:\Base\Download\Temp\Ret. A path without \Download\ stays unchanged, and
            // Directory.Move then throws IOException because source and destination are equal; it
            // also throws if the destination already exists.
            System.IO.Directory.Move(NomeArquivo, NomeArquivo.Replace(@"\Download\", @"\Download\Temp\"));
        }

        /// <summary>
        /// Writes every configuration into a single ".soldaren" file named after the first
        /// CodigoPrincipal. Records end with a bare LF instead of CRLF. Configurations[0] throws on
        /// an empty list.
        /// </summary>
        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            ConfigPedido Config;
            List<ItensPedido> itens;
            List<ConfigPedido> ConfigRipanEpan = new List<ConfigPedido>();
            StreamWriter sw;
            List<string> NumPedProcessado = new List<string>();

            // Funcao 0 passes 'pedido' to the INI rewrite, any other value 'retorno'.
            if (Funcao == 0)
                Geral.RemontarSynccly(@"C:\Arquivos de programas\SyncCliW\PANARELLO\SYNCCLI.INI", "pedido");
            else
                Geral.RemontarSynccly(@"C:\Arquivos de programas\SyncCliW\PANARELLO\SYNCCLI.INI", "retorno");

            // Opened once before the loop, so every configuration's blocks go into this one file,
            // which is closed after the loop.
            sw = new StreamWriter(Geral.DiretAtual + @"\Upload\" + Configuracoes[0].CodigoPrincipal + ".soldaren");
            ArquivosGerados.Add(Configuracoes[0].CodigoPrincipal);

            for (int i = 0; i < Configuracoes.Count; i++)
            {
                Config = Configuracoes[i];

                if (NumPedProcessado.FindIndex(delegate(string b) { return b == Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString(); }) < 0)
                    NumPedProcessado.Add(Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString());

                itens = new List<ItensPedido>();
                itens = _Distribuidoras.CarregarPedido(Config.Distribuidora,Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);

                if (itens.Count > 0)
                {
                    // Each configuration with items gets its own 01 to 05 block; configurations
                    // without items write nothing.
                    sw.Write("01" + Geral.FormatNumeric(Config.CodigoCliente, 8) + DateTime.Now.ToString("yyyyMMdd") + DateTime.Now.ToString("HHmm") + Geral.FormatNumeric(Config.CNPJ, 14) + "4      " + Convert.ToChar(10));
                    sw.Write("02" + "".PadLeft(43, Convert.ToChar(" ")) + Convert.ToChar(10));

                    if (Config.Oferta != null)
                        sw.Write("03" + Geral.FormatNumeric(Config.NumeroPedido, 6) + "330000000000 " + Geral.FormatNumeric(Config.Oferta, 3) + "".PadLeft(21, Convert.ToChar(" ")) + Convert.ToChar(10));
                    else
                        sw.Write("03" + Geral.FormatNumeric(Config.NumeroPedido, 6) + "330000000000 " + Geral.FormatNumeric(Config.Condicao, 3) + "".PadLeft(21, Convert.ToChar(" ")) + Convert.ToChar(10));

                    for (int j = 0; j < itens.Count; j++)
                    {
                        sw.Write("04" + Geral.FormatNumeric(itens[j].CodDCenter, 13) + Geral.FormatNumeric(itens[j].CodDCenter, 13) + "1" + Geral.FormatNumeric(itens[j].Quantidade, 7) + "00UN 0001" + Convert.ToChar(10));
                    }

                    // Trailer holds the item record count and summed Quantidade for this
                    // configuration only, formatted to widths 4 and 8.
                    sw.Write("05" + Geral.FormatNumeric(itens.Count, 4) + Geral.FormatNumeric(itens.Sum(b => b.Quantidade), 8) + "00" + Convert.ToChar(10));
                }
            }

            sw.Close();
        }

        /// <summary>
        /// For each configuration, loads its items, cuts them into chunks of up to 200, and builds
        /// one sendOrder per chunk with header, items and totals. Each chunk is serialized to its
        /// own '.soldaren' file in Upload, its name is recorded in ArquivosGerados, and the file is
        /// passed to Geral.CopiaArquivo. Configurations without items produce no file.
        /// </summary>
        public void MontaArquivoEpan(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            ConfigPedido Config;
            sendOrder Pedido = new sendOrder();
            sendOrderPedido sendOrder;
            List<sendOrderPedido> Pedidos = new List<sendOrderPedido>();
            sendOrderPedidoItem itempedido;
            List<sendOrderPedidoItem> itenspedido = new List<sendOrderPedidoItem>();
            sendOrderPedidoCabecalho Cabecalho;
            sendOrderPedidoSumario Totais;
            List<ItensPedido> NovaLista;
            ItensPedido[] iPedido = new ItensPedido[200];
            List<ItensPedido> SalvaLista = new List<ItensPedido>();
            List<ConfigPedido> NovaConfig = new List<ConfigPedido>();
            List<string> NumPedProcessado = new List<string>();
            int Controle = 0;

            // Funcao 0 passes '3' to the XML configuration rewrite, any other value '4'.
            if (Funcao == 0)
                Geral.RemontarSyncrEpan(@"c:\PanPharma\Epan\Data\m3Config.xml", "3");
            else
                Geral.RemontarSyncrEpan(@"c:\PanPharma\Epan\Data\m3Config.xml", "4");

            Pedido.CodFilial = "GO";
            // Pedido is one shared wrapper: IdUsuario comes from the first configuration and
            // stays, while CodFilial and Pedido are overwritten for each configuration and chunk
            // before saving.
            Pedido.IdUsuario = Configuracoes[0].CodigoPrincipal;

            string yy;

            for (int i = 0; i < Configuracoes.Count; i++)
            {
                Config = Configuracoes[i];
                // CampoExt1 is upper-cased, e.g. 'sp' gives 'SP'; null or empty falls back to
                // 'GO'.
                Pedido.CodFilial = !String.IsNullOrEmpty(Config.CampoExt1) ? Config.CampoExt1.ToUpper() : "GO";

                if (NumPedProcessado.FindIndex(delegate(string b) { return b == Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString(); }) < 0)
                    NumPedProcessado.Add(Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString());

                NovaLista = new List<ItensPedido>();
                SalvaLista = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                if (SalvaLista.Count > 0)
                {
                    if (SalvaLista.Count > 200)
                    {
                        // Ceiling division by 200, e.g. 450 items give (450 + 199) / 200 = 3
                        // chunks; up to 200 items give 1.
                        Controle = (SalvaLista.Count + 199) / 200;
                    }
                    else
                        Controle = 1;

                    for (int k = 0; k < Controle; k++)
                    {
                        // The last chunk takes the remainder: 450 items give 450 - 2 * 200 = 50,
                        // and earlier chunks hold 200; with exactly 400 items the last chunk is a
                        // full 200.
                        if (k == Controle - 1)
                        {
                            iPedido = new ItensPedido[SalvaLista.Count - ((Controle - 1) * 200)];
                        }
                        else
                        {
                            iPedido = new ItensPedido[200];
                        }

                        // Copies items starting at k * 200 into the chunk array, e.g. the third
                        // chunk of 450 copies items 400 to 449.
                        SalvaLista.CopyTo(k * 200, iPedido, 0, iPedido.Length);
                        NovaLista = new List<ItensPedido>();
                        NovaLista.AddRange(iPedido);

                        sendOrder = new sendOrderPedido();

                        Cabecalho = new sendOrderPedidoCabecalho();

                        if (Config.Oferta != null)
                            Cabecalho.ApontadorPromocao = Geral.FormatNumeric(Config.Oferta.Trim(), 3);
                        else
                            Cabecalho.ApontadorPromocao = Geral.FormatNumeric(Config.Condicao.Trim(), 3);

                        Cabecalho.Canal = "EpanR";
                        Cabecalho.CnpjComprador = Config.CNPJ;
                        Cabecalho.CnpjEntrega = Config.CNPJ;
                        Cabecalho.CnpjFornecedor = "001206820001500";
                        // A non-numeric CodigoCliente makes Convert.ToUInt64 throw here, which
                        // reaches the catch in GerarArquivo when called from there.
                        Cabecalho.CodCliente = Convert.ToUInt64(Config.CodigoCliente);
                        // Ticks of today's local date at midnight, not the current time.
                        Cabecalho.DataEmissaoPedido = DateTime.Now.Date.Ticks;

                        Cabecalho.IdPedidoPortal = Config.NumeroPedido;

                        Cabecalho.Login = Config.CodigoPrincipal;

                        // A split order appends the chunk index to the order number, e.g. 1234
                        // becomes 12340, 12341 and 12342 for three chunks; a single chunk keeps
                        // 1234.
                        if (Controle == 1)
                            Cabecalho.NumeroPedidoCliente = Config.NumeroPedido;
                        else
                            Cabecalho.NumeroPedidoCliente = Convert.ToInt64(Config.NumeroPedido.ToString() + k.ToString());

                        Cabecalho.PerfilUsuario = "CLIENTE";
                        Cabecalho.Retorno = 4;
                        Cabecalho.TipoFrete = "CIF";
                        Cabecalho.TipoPedido = 3;

                        itenspedido = new List<sendOrderPedidoItem>();

                        for (int j = 0; j < NovaLista.Count; j++)
                        {
                            itempedido = new sendOrderPedidoItem();
                            itempedido.CodProduto = Convert.ToUInt64(NovaLista[j].CodDCenter);
                            itempedido.CodProdutoCliente = Convert.ToUInt64(NovaLista[j].CodDCenter);
                            itempedido.Descricao = NovaLista[j].Descricao;
                            // A negative Quantidade throws OverflowException here.
                            itempedido.Qtde = Convert.ToUInt32(NovaLista[j].Quantidade);
                            itempedido.QtdeEmb = 1;
                            itempedido.TipoCodProduto = 1;
                            itempedido.UnidMed = "CX";

                            itenspedido.Add(itempedido);
                        }

                        Totais = new sendOrderPedidoSumario();

                        Totais.QtdeItens = Convert.ToUInt32(itenspedido.Count);
                        // Sum has no uint overload, so each Qtde is widened to long and the total
                        // converted back, throwing if it exceeds UInt32.MaxValue.
                        Totais.QtdeUnid = Convert.ToUInt32(itenspedido.Sum(b => (long)b.Qtde));
                        // Totals cover this chunk only, e.g. 3 units at 1.50 and 2 units at 4.00
                        // give QtdeItens 2, QtdeUnid 5 and a value of 12.50.
                        Totais.ValorTotalPedido = Convert.ToDecimal(NovaLista.Sum(b => b.Quantidade * b.Preco));

                        sendOrder.Sumario = Totais;
                        sendOrder.Cabecalho = Cabecalho;
                        sendOrder.Itens = itenspedido;

                        Pedido.Pedido = sendOrder;
                        // The name is 'pedido', the order number and a timestamp down to
                        // milliseconds; chunks of the same order share the number and differ only
                        // by the timestamp.
                        yy = "pedido" + Config.NumeroPedido.ToString() + "_" + DateTime.Now.ToString("ddMMyyyyHHmmssfff");
                        ArquivosGerados.Add(yy);

                        // Saves the whole wrapper holding the current chunk, then passes the saved
                        // file to Geral.CopiaArquivo.
                        Pedido.SaveToFile(Geral.DiretAtual + @"\Upload\" + yy + ".soldaren");
                        Geral.CopiaArquivo(Geral.DiretAtual + @"\Upload\" + yy + ".soldaren");
                    }
                }
            }
        }


        /// <summary>
        /// Hands persistence to the shared _Distribuidoras.GravaRetorno, so both reply readers
        /// store results the same way.
        /// </summary>
        public void GravaRetorno(ref List<Retorno> Retornos)
        {
            _Distribuidoras.GravaRetorno(ref Retornos);
        }
    }
}
