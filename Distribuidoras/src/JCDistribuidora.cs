/*
 * Builds purchase orders for three distributors and reads their replies into Retorno lists.
 * DrogaCenter and JCDistribuidora write one fixed-layout text file per client code into the Upload
 * folder and pass the files to _Distribuidoras.EnviarArquivo. They later parse a reply file whose
 * header lines are turned into store numbers through _Distribuidoras.BuscaLoja. Goyaz instead
 * sends each order to a web service, polls it for status and served quantities, and fills its
 * Retorno list directly. Every class enters through GerarArquivo, which loads the order
 * configurations, copies the call's settings into fields and then calls MontaArquivo, and all
 * saving goes through _Distribuidoras.GravaRetorno.
 */
using EvveTia;
using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace Dist_Comp
{
    /// <summary>
    /// Distributor 9: writes an order file of single-digit tagged lines and reads reply files made
    /// of 01 header and 08 item lines. The COM attributes expose its public members to COM clients
    /// through an automatically generated dual interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class DrogaCenter : Distribuidora
    {
        private SqlConnection cnn;
        private SqlDataReader DatR;
        private SqlCommand command = new SqlCommand();
        private SqlConnection cnn2;
        private SqlDataReader DatR2;
        private SqlCommand command2 = new SqlCommand();
        private byte Funcao;
        private int Lugar;

        public int CodDistribuidora
        {
            // Must stay equal to the literal '9' used in ProcessaRetorno and to the fallback in
            // GerarArquivo, neither of which reads this property.
            get { return 9; }
        }
        public string StrConexaoLocal { get; set; }

        /// <summary>
        /// Strips single quotes, asterisks and percent signs, e.g. "50% O'Neil*" becomes "50
        /// ONeil".
        /// </summary>
        private string LimparTexto(string texto)
        {
            texto = texto.Replace("'", "");
            texto = texto.Replace("*", "");
            texto = texto.Replace("%", "");
            return texto;
        }

        /// <summary>
        /// Loads the pending order configurations and builds the files, then sends them only when
        /// PedidoTeste is false, so a test run leaves the files in the Upload folder. Any exception
        /// from loading, building or sending is caught and only reported through Geral.Mensagem, so
        /// the caller gets no error signal.
        /// </summary>
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {
            int CodDist;
            List<string> ArquivosGerados = new List<string>();

            try
            {
                // A positive CodDistAux overrides the built-in code 9, while zero or a negative
                // value falls back to it; the original CodDistAux is still passed to
                // CarregarConfiguracoes.
                if (CodDistAux > 0) CodDist = CodDistAux; else CodDist = 9;
                List<ConfigPedido> Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDist, NumLoja, NumeroPedido, CodDistAux);
                Funcao = Func;
                this.Lugar = Lugar;
                if (Configuracoes.Count > 0)
                {
                    // MontaArquivo replaces Configuracoes by reference with only the
                    // configurations that produced a file, so EnviarArquivo receives
                    // configurations and client codes in matching order.
                    MontaArquivo(ref Configuracoes, ref ArquivosGerados);
                    if (!PedidoTeste)
                    {
                        _Distribuidoras.EnviarArquivo(Configuracoes, ArquivosGerados, Func, Lugar, this);
                    }
                }
                else
                {
                    Geral.Mensagem("Não existe pedido para essa distribuidora!");
                }
            }
            catch
            {
                Geral.Mensagem("Erro ao enviar pedido para DrogaCenter! Tente novamente!");
            }
        }

        /// <summary>
        /// Collects 08 item lines under the most recent 01 header and attaches each group to the
        /// Retorno of the store that the header's order field resolves to. Groups whose store has
        /// no entry in Retornos are dropped. Retornos must hold at least one entry, since the first
        /// entry's client code names the backup copy.
        /// </summary>
        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
            DataBaseHelper db = new DataBaseHelper();
            db.LimparParametros();
            StreamReader sr = new StreamReader(NomeArquivo);
            long PedLojGer=0; long PedLoja = 0; List<ItensRetorno> _itens = new List<ItensRetorno>();
            string CodCliente = "";
            Retorno _item; ItensRetorno _item2;
            string linha=""; int index = 0;
            int CodLoja = 0;
            // Clears earlier temporary reply rows for distributor 9 before the new file is read;
            // this runs even if the file yields no items.
            db.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='9'");
            while ((linha = sr.ReadLine()) != null)
            {
                // Lines shorter than two characters carry no record type and are skipped.
                if (linha.Length < 2)
                    continue;

                if (linha.Substring(0, 2) == "01")
                {
                    // A new header closes the previous order: its items are attached before the
                    // new header's fields overwrite PedLoja. Without this flush, items of
                    // consecutive orders would be merged under one store.
                    if (_itens.Count > 0)
                    {
                        // BuscaLoja turns the previous order field into a store number, and the
                        // items go to the first Retorno with that NumLoja.
                        CodLoja = _Distribuidoras.BuscaLoja(PedLoja);
                        index = Retornos.FindIndex(i => i.NumLoja == CodLoja);
                        if (index >= 0)
                        {
                            _item = Retornos[index];
                            _item.Itens.AddRange(_itens);
                            // Written back into the list so the change holds whether Retorno is a
                            // class or a struct.
                            Retornos[index] = _item;
                        }
                        _itens = new List<ItensRetorno>();
                    }
                    PedLojGer = Convert.ToInt64("0" + linha.Substring(15, 6));
                    // The order field is the 14 characters from offset 2; the leading "0" makes an
                    // empty field parse as 0, and "00000000012345" gives 12345.
                    PedLoja = Convert.ToInt64("0" + linha.Substring(2, 14));

                }
                if (linha.Substring(0, 2) == "08")
                {
                    _item2 = new ItensRetorno();
                    _item2.Tipo = linha.Substring(0,2);
                    // Product code is the 10 characters from offset 2, passed through a double so
                    // that leading zeros drop: "0000012345" becomes "12345".
                    _item2.Codigo = Convert.ToDouble("0" + linha.Substring(2, 10).Trim()).ToString();
                    // Requested quantity is the 5 characters from offset 17, and accepted quantity
                    // is the 5 characters from offset 12.
                    _item2.QuantPedido = Convert.ToDouble("0" + linha.Substring(17, 5).Trim());
                    _item2.QuantAceita = Convert.ToDouble("0" + linha.Substring(12, 5).Trim());
                    // Price has two implied decimals: commas are removed and the value is divided
                    // by 100, so "0000001250" gives 12.5.
                    _item2.Preco = Convert.ToDouble("0" + linha.Substring(22, 10).Replace(",", "")) / 100;
                    _itens.Add(_item2);
                }
            }
            sr.Close();
            // Flushes the items of the last order, which no following header would otherwise
            // close.
            if (_itens.Count > 0)
            {
                CodLoja = _Distribuidoras.BuscaLoja(PedLoja);
                index = Retornos.FindIndex(i => i.NumLoja == CodLoja);
                if (index >= 0)
                {
                    _item = Retornos[index];
                    _item.Itens.AddRange(_itens);
                    Retornos[index] = _item;
                }
                _itens = new List<ItensRetorno>();
            }

            GravaRetorno(ref Retornos);
            CodCliente = Retornos[0].CodCliente;
            // The backup copy is made only if at least one Retorno received items; otherwise the
            // file is reported as belonging to no transmitted order.
            if(Retornos.FindAll(i=>i.Itens.Count>0).Count>0)
            {
                _Distribuidoras.CopiarArquivoBK(NomeArquivo, CodCliente);
            }
            else
            {
                Geral.Mensagem("Retorno não pertence a nenhum pedido transmitido");
            }
        }

        

        /// <summary>
        /// Writes one file per configuration that has items, named by client code with the
        /// .soldaren extension in the Upload folder under Geral.DiretAtual, and overwrites an
        /// existing file of that name. Lines are tagged 1 for client and condition, 2 for order
        /// number, 3 and 4 for blank fillers, 5 for date and 6 for time, followed by one 7 line per
        /// item and an 8 total.
        /// </summary>
        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            ConfigPedido Config;
            List<ItensPedido> Itens;
            List<string> Pedidos = new List<string>();
            
            List<ConfigPedido> Configuracoes2 = new List<ConfigPedido>();
            StreamWriter sw;
            for (int i = 0; i < Configuracoes.Count; i++)
            {
                Config = Configuracoes[i];
                if (Pedidos.FindIndex(b => b == Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString()) < 0)
                {
                    Pedidos.Add(Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString());
                }
                Itens = new List<ItensPedido>();
                // Configurations whose order loads no items produce no file and are left out of
                // the list handed back through Configuracoes.
                Itens = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                if (Itens.Count > 0)
                {
                    Configuracoes2.Add(Config);
                    sw = new StreamWriter(Geral.DiretAtual + "\\Upload\\" + Config.CodigoCliente + ".soldaren");
                    ArquivosGerados.Add(Config.CodigoCliente);
                    sw.WriteLine("1" + Geral.FormatNumeric(Config.CodigoCliente, 6) + "  " + Geral.FormatNumeric(Config.Condicao, 2)); // CondCompra com 2 posicoes
                    sw.WriteLine("2" + Geral.FormatNumeric(Config.NumeroPedido, 7));
                    sw.WriteLine("3" + "".PadLeft(25, Convert.ToChar(" ")));
                    sw.WriteLine("4" + "".PadLeft(25, Convert.ToChar(" ")));
                    sw.WriteLine("5" + DateTime.Now.ToString("yyyyMMdd"));
                    sw.WriteLine("6" + DateTime.Now.ToString("HHmm"));
                    for (int ix = 0; ix < Itens.Count; ix++)
                    {
                        // Each item line carries CodDCenter in a 10-position field, the quantity
                        // in 5 positions, and CodDCenter again in 8 positions.
                        sw.WriteLine("7" + Geral.FormatNumeric(Itens[ix].CodDCenter, 10) + Geral.FormatNumeric(Itens[ix].Quantidade, 5) + Geral.FormatNumeric(Itens[ix].CodDCenter, 8));
                    }
                    // Trailer holds the sum of item quantities in 10 positions, e.g. items of 2, 5
                    // and 1 units give 8.
                    sw.WriteLine("8" + Geral.FormatNumeric(Itens.Sum(b => b.Quantidade), 10));
                    sw.Close();
                }
            }
            // Hands the filtered list back through the ref parameter; it matches ArquivosGerados
            // entry for entry.
            Configuracoes = Configuracoes2;

        }
        /// <summary>
        /// Saving is delegated entirely to _Distribuidoras.GravaRetorno.
        /// </summary>
        public void GravaRetorno(ref List<Retorno> Retornos)
        {
            _Distribuidoras.GravaRetorno(ref Retornos);
        }
    }

    /// <summary>
    /// Distributor 10: orders are sent as objects to the PeDados2 web service proxy rather than
    /// written as files. GerarArquivo runs CarregarConfigDist first so that the proxy has its
    /// address and credentials before MontaArquivo uses it.
    /// </summary>
    public class Goyaz : Distribuidora
    {
        private IDataReader DatR;

        /// <summary>
        /// Web service proxy whose Url and Credentials are set per store by CarregarConfigDist.
        /// </summary>
        private Distribuidoras.LorbeRex.PeDados2 Dados = new Distribuidoras.LorbeRex.PeDados2();
        private string Host;
        private string Usr;
        private string Senha;
        /// <summary>
        /// PedTeste, Funcao and Lugar are copied from GerarArquivo's arguments and read by
        /// MontaArquivo, so they must be set before it runs.
        /// </summary>
        private bool PedTeste;
        private byte Funcao;
        private int Lugar;

        public int CodDistribuidora
        {
            get { return 10; }
        }
        public string StrConexaoLocal { get; set; }

        public EvveTia.FrmTransmissao TelaTrans { get; set; }

        /// <summary>
        /// Reads this distributor's host, login and password for the store from Pe_Distribuidores
        /// and builds the proxy URL from the host. Both values of tipo run the same query. If no
        /// row is read, the three fields keep their earlier values, and errors are only reported by
        /// message.
        /// </summary>
        private void CarregarConfigDist(byte tipo, int NumLoja)
        {
            try
            {
                if (tipo == 0)
                {
                    DatR = EvveTia.Classes.AcessoDados.DAL.GetDataReader(EvveTia.Classes.AcessoDados.CommandSql.Select("Select EndEletronico_ped,login_ped,senha_ped from Pe_Distribuidores WHERE Distribuidor_ped ='" + CodDistribuidora.ToString() + "' AND numLoja_ped =" + NumLoja.ToString()));
                }
                else
                {
                    DatR = EvveTia.Classes.AcessoDados.DAL.GetDataReader(EvveTia.Classes.AcessoDados.CommandSql.Select("Select EndEletronico_ped,login_ped,senha_ped from Pe_Distribuidores WHERE Distribuidor_ped ='" + CodDistribuidora.ToString() + "' AND numLoja_ped =" + NumLoja.ToString()));
                }
                if (DatR.Read())
                {
                    Host = Convert.ToString(DatR.GetValue(0));
                    Usr = Convert.ToString(DatR.GetValue(1));
                    Senha = Convert.ToString(DatR.GetValue(2));
                }
                // Credentials are attached only when the login is not empty; otherwise whatever
                // credentials the proxy already holds stay in place.
                if (Usr != "")
                {
                    Dados.Credentials = new System.Net.NetworkCredential(Usr, Senha);
                }
                Dados.Url = "http://" + Host + "/PeDados2.asmx";
                // Turns off the HTTP Expect: 100-continue handshake for the whole process, so
                // request bodies are posted without waiting for an interim server reply.
                ServicePointManager.Expect100Continue = false;
                DatR.Close();
            }
            catch (Exception Erro)
            {
                Geral.Mensagem("Extras - CarregarConfig - " + Erro.Message);
            }
        }

        private string LimparTexto(string texto)
        {
            texto = texto.Replace("'", "");
            texto = texto.Replace("*", "");
            texto = texto.Replace("%", "");
            return texto;
        }

        /// <summary>
        /// Sending, polling and saving all happen inside MontaArquivo, so this method only loads
        /// settings and configurations. CodDistAux is forced to 0, and configurations are always
        /// loaded for code 10. Exceptions are caught and only reported.
        /// </summary>
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {
            List<string> ArquivosGerados = new List<string>();

            try
            {
                CodDistAux = 0;
                CarregarConfigDist(1, NumLoja);
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Carregando Configuracoes ...");
                List<ConfigPedido> Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDistribuidora, NumLoja, NumeroPedido, CodDistAux);
                // These fields must be set before MontaArquivo runs, because it reads them to
                // decide whether to send and how to number orders.
                PedTeste = PedidoTeste;
                Funcao = Func;
                this.Lugar = Lugar;
                if (Configuracoes.Count > 0)
                {
                    MontaArquivo(ref Configuracoes, ref ArquivosGerados);
                    if (!PedidoTeste)
                    {
                    }
                }
                else
                {
                    Geral.Mensagem("Não existe pedido para essa distribuidora!");
                }
            }
            catch
            {
                Geral.Mensagem("Erro ao enviar pedido para distribuidora " + CodDistribuidora.ToString() + " ! Tente novamente!");
            }
        }

        /// <summary>
        /// Builds one service order per configuration that has items, sends the orders, polls for
        /// each reply, and copies served quantities into the Retorno of the matching configuration
        /// before saving. In a test run the orders are built, but nothing is sent or saved. Retorno
        /// entries are created for every configuration, so those without items are saved with empty
        /// item lists.
        /// </summary>
        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            List<Distribuidoras.LorbeRex.Pedido> Peds = new List<Distribuidoras.LorbeRex.Pedido>();
            List<Distribuidoras.LorbeRex.Produto> Prods = new List<Distribuidoras.LorbeRex.Produto>();
            List<Retorno> Retornos = new List<Retorno>();
            Retorno _item;
            Distribuidoras.LorbeRex.Produto _item2;
            Distribuidoras.LorbeRex.Pedido _item3;
            List<ItensPedido> Itens;
            ConfigPedido Config;
            int ret = 0;
            int ret2;
            List<ItensRetorno> _item4;
            ItensRetorno _item5;
            int ind = 0;
            for (int i = 0; i < Configuracoes.Count; i++)
            {
                Config = Configuracoes[i];
                Itens = new List<ItensPedido>();
                Itens = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                if (Itens.Count > 0)
                {
                    if (TelaTrans != null) TelaTrans.AtualizarMensagem("Montando Pedido(s) ...");
                    for (int ix = 0; ix < Itens.Count; ix++)
                    {
                        _item2 = new Distribuidoras.LorbeRex.Produto();
                        _item2.CodProdCliente = Itens[ix].CodDCenter;
                        _item2.Quantidade = Itens[ix].Quantidade;
                        // The promotion code is set only when Oferta is neither null nor empty.
                        if (!string.IsNullOrEmpty(Config.Oferta))
                        {
                            _item2.Promocao = Config.Oferta;
                        }
                        Prods.Add(_item2);
                    }
                    _item3 = new Distribuidoras.LorbeRex.Pedido();
                    _item3.CodCliente = Convert.ToInt32(Config.CodigoCliente);
                    _item3.CodVend = 469;
                    _item3.DataGerPedido = DateTime.Now.ToString("dd/MM/yyyy");
                    _item3.HoraGerPedido = DateTime.Now.ToString("hh:mm:ss");
                    _item3.Numero = Convert.ToInt32(Config.NumeroPedido);
                    // When Funcao is above zero, the order goes out with number 0 and is not sent
                    // below, so polling asks the service about Numero 0.
                    if (Funcao > 0) _item3.Numero = 0;
                    _item3.NumeroPedido = Convert.ToUInt64(Config.NumPedOrig);
                    _item3.NumPedCliente = Convert.ToUInt64(Config.NumeroPedido);
                    // "-1" marks an order with no reply yet; BuscaRetorno replaces it once the
                    // service reports a status, and the polling loops run while any order still
                    // holds it.
                    _item3.CodProjeto = "-1";
                    _item3.Itens = Prods.ToArray();
                    Peds.Add(_item3);
                    // A fresh list for each order keeps each order's Itens array limited to its
                    // own products.
                    Prods = new List<Distribuidoras.LorbeRex.Produto>();

                }
            }
            // One Retorno per configuration is built before sending, so replies can later be
            // matched by client code and original order number.
            for (int i = 0; i < Configuracoes.Count; i++)
            {
                _item = new Retorno();
                _item.Distribuidora = Configuracoes[i].Distribuidora;
                _item.CodCliente = Configuracoes[i].CodigoCliente;
                _item.NumLoja = Configuracoes[i].NumLoja;
                _item.NumPedido = Configuracoes[i].NumeroPedido;
                _item.NumPedOrig = Configuracoes[i].NumPedOrig;
                _item.Data = Configuracoes[i].Data;
                _item.Lugar = Lugar;
                Retornos.Add(_item);
            }
            if(Peds.Count==0)
            {
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Não existe pedido(s) ...");

            }
            else if (!PedTeste)
            {
                // Orders are sent only when Funcao is 0; otherwise the code goes straight to
                // polling.
                if (Funcao == 0)
                {
                    if (TelaTrans != null) TelaTrans.AtualizarMensagem("Enviando Pedido(s) ...");
                    for (int i = 0; i < Peds.Count; i++)
                    {
                        ServicePointManager.Expect100Continue = false;
                        // ret keeps the highest return code across all orders; any positive value
                        // aborts before polling, and nothing is saved even if other orders
                        // returned 0.
                        ret = Math.Max(ret, Dados.EnviarPedido(Peds[i]));
                    }
                    if (ret > 0)
                    {
                        Geral.Mensagem("Erro ao Enviar o pedido");
                        return;
                    }
                }
                ret2 = 0;
                // Runs up to 3 rounds, each starting with a 5-second pause, and a round is skipped
                // once no order still has CodProjeto "-1". Within a round each pending order is
                // polled up to 31 times, 3 seconds apart, because the check lets ret2 run from 0
                // through 30.
                for (int cnt = 0; cnt < 3; cnt++)
                {
                    if (Peds.Count(b => b.CodProjeto == "-1") <= 0) break;
                    if (TelaTrans != null) TelaTrans.AtualizarMensagem("Aguardando Retorno(s) tentativa " + cnt.ToString() + " de 3 ...");
                    Thread.Sleep(5000); ;
                    for (int i = 0; i < Peds.Count; i++)
                    {
                        _item3 = Peds[i];
                        ret2 = 0;
                        while (_item3.CodProjeto == "-1")
                        {
                            if (ret2 > 30) break;
                            BuscaRetorno(ref _item3);
                            ret2++;
                            Thread.Sleep(3000);
                        }
                        // Written back because the order was updated through a copy passed by ref.
                        Peds[i] = _item3;
                    }
                }
                _item4 = new List<ItensRetorno>();
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Processando retorno ...");
                for (int i = 0; i < Peds.Count; i++)
                {
                    // Matches each order to its Retorno by numeric client code and by original
                    // order number compared as text; orders with no matching entry are skipped.
                    ind = Retornos.FindIndex(b => Convert.ToInt32(b.CodCliente) == Peds[i].CodCliente && b.NumPedOrig.ToString() == Peds[i].NumeroPedido.ToString());
                    if (ind < 0) continue;
                    _item = Retornos[ind];
                    for (int ix = 0; ix < Peds[i].Itens.Length; ix++)
                    {
                        _item5 = new ItensRetorno();
                        _item5.Codigo = Peds[i].Itens[ix].CodProdCliente;
                        _item5.QuantPedido = Peds[i].Itens[ix].Quantidade;
                        // The served quantity is the QuantAtendida that BuscaRetorno filled from
                        // the service's item table.
                        _item5.QuantAceita = Peds[i].Itens[ix].QuantAtendida;
                        _item4.Add(_item5);
                    }
                    _item.Itens.AddRange(_item4);
                    Retornos[ind ] = _item;
                    _item4 = new List<ItensRetorno>();
                }
                
                // Saved only outside test runs, after polling, whether or not every order received
                // a reply.
                GravaRetorno(ref Retornos);
            }
        }

        // The reply comes from the web service inside MontaArquivo; there is no reply file.
        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
        }

        public void GravaRetorno(ref List<Retorno> Retornos)
        {
            _Distribuidoras.GravaRetorno(ref Retornos);
        }

        /// <summary>
        /// Status 0 returns at once and leaves CodProjeto at "-1", so the caller keeps polling. Any
        /// other status becomes a code stored in CodProjeto, which stops polling, and the service's
        /// item table is applied to the order's products. In that case the method sleeps 8 seconds
        /// in total while it shows its status messages.
        /// </summary>
        private void BuscaRetorno(ref Distribuidoras.LorbeRex.Pedido Ped)
        {
            int Cod = 0;
            int QtdMarc = 0; int QtdCarr = 0;
            Distribuidoras.LorbeRex.Produto _prod = new Distribuidoras.LorbeRex.Produto();
            List<Distribuidoras.LorbeRex.Produto> Itens = new List<Distribuidoras.LorbeRex.Produto>();
            int index = 0;
            Ped.StatusRet = Dados.GetStatusRetorno(Ped.Numero, Ped.CodCliente);
            if (Ped.StatusRet == 0) return;
            if (TelaTrans != null) TelaTrans.AtualizarMensagem("Retorno obtido com sucesso");
            Thread.Sleep(3000);
            ServicePointManager.Expect100Continue = false;
            DataTable Ret2 = Dados.BuscaRetorno(Ped.Numero, Ped.CodCliente);
            // The status is turned into a reason code: -2 for accepted orders and for orders
            // already moving in the depot, which are reported as status 1, and other values for
            // refusal reasons. Any status not listed leaves Cod at 0.
            switch (Ped.StatusRet)
            {
                case 0: Cod = -1; break; // Pedido Enviado
                case 1: Cod = -2; break;// Aceito Total
                case 2: Cod = -2; break; // Aceito Parcial
                case 3: Cod = 1; break;// Restricao no Plano
                case 4: Cod = 10; break; // Produto Bloqueado
                case 5: Cod = 13; break;// Cliente com Restrição
                case 6: Cod = 1; break; // Vendedor Bloqueado
                case 7: Cod = -2; Ped.StatusRet = 1; break; // Pedido no Depósito
                case 8: Cod = -2; Ped.StatusRet = 1; break; // Mercadoria Separada
                case 9: Cod = -2; Ped.StatusRet = 1; break;// Pedido Faturado
                case -2: Cod = 99; break; // Pedido Cancelado
            }
            // Storing the code ends polling for this order because it is no longer "-1"; a status
            // that is not listed stores "0".
            Ped.CodProjeto = Cod.ToString();
            // Nothing is marked while the code is -1 (order sent, no reply yet).
            if (Cod != -1)
            {
                if (Ped.Itens != null)
                {
                    // The copy is used only for lookup, and it keeps the same order as Ped.Itens,
                    // so an index found in it points at the same product there.
                    Itens.AddRange(Ped.Itens);

                }
                for (int i = 0; i < Ret2.Rows.Count; i++)
                {
                    // Column 4 of the reply row holds the product code and column 2 holds the
                    // served quantity. The "0" prefix turns an empty or DBNull cell into 0 and
                    // otherwise only adds a leading zero, so "12" gives 12.
                    index = Itens.FindIndex(b => b.CodProdCliente == Convert.ToString(Ret2.Rows[i].ItemArray.GetValue(4)));
                    if (Convert.ToInt32("0"+Ret2.Rows[i].ItemArray.GetValue(2))>0)
                    {
                        // QtdCarr counts every reply row with a positive quantity, matched or not,
                        // while QtdMarc counts only products actually updated.
                        QtdCarr++;
                    }
                    if (index > -1)
                    {
                        _prod = Ped.Itens[index];
                        // A product that already has a served quantity keeps it, so a repeated
                        // code in the reply does not overwrite it.
                        if (_prod.QuantAtendida > 0) continue;
                        _prod.QuantAtendida = Convert.ToInt32("0"+Ret2.Rows[i].ItemArray.GetValue(2));
                        if (_prod.QuantAtendida > 0) QtdMarc++;
                        if (Cod != -2)
                        {
                            // Refusal codes become a two-digit reason, e.g. 1 gives "01" and 13
                            // stays "13"; accepted orders leave Motivo unset.
                            _prod.Motivo = Cod.ToString().PadLeft(2, Convert.ToChar("0"));
                        }
                        Ped.Itens[index] = _prod;
                    }
                }
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Itens Faturados : " + QtdCarr.ToString()+ " Itens Marcados :" + QtdMarc.ToString());
                Thread.Sleep(2000);
                // Because statuses 7 to 9 were rewritten to 1 above, those orders are shown as "1
                // - Aceito Total".
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Mensagem do Servidor : " + RetornaStatusRetorno(Ped.StatusRet));
                Thread.Sleep(3000);
            }

        }
        /// <summary>
        /// Turns a status into the text shown to the user; any status not listed gives an empty
        /// string.
        /// </summary>
        private string RetornaStatusRetorno(int Status)
        {
            string ret = "";
            switch (Convert.ToInt32(Status))
            {
                case 0: // Pedido Enviado
                  ret="0 - Pedido Enviado";
                    break;
                case 1: // Aceito Total
                    ret = "1 - Aceito Total";
                    break;
                case 2: // Aceito Parcial
                    ret = "2 - Aceito Parcial";
                    break;
                case 3: // Restricao no Plano
                    ret = "3 - Restricao no plano";
                    break;
                case 4: // Produto Bloqueado
                    ret = "4 - Produtos Bloqueados";
                    break;
                case 5: // Cliente com Restrição
                    ret = "5 - Cliente com restrição";
                    break;
                case 6: // Vendedor Bloqueado
                    ret = "6 - Vendedor Bloqueado";
                    break;
                case 7: // Pedido no Depósito
                    ret = "7 - Pedido no Deposito";
                    break;
                case 8: // Mercadoria Separada
                    ret = "8 - Mercadoria Separada";
                    break;
                case 9: // Pedido Faturado
                    ret = "9 - Pedido Faturado";
                    break;
                case -2: // Pedido Cancelado
                    ret = "-2 - Pedido Cancelado";
                    break;
            }
            return ret;
        }
    }

    /// <summary>
    /// Distributor 11: writes an order file of two-digit tagged lines and reads reply files of 01
    /// header and 09 item lines.
    /// </summary>
    public class JCDistribuidora : Distribuidora
    {
       
        private bool PedTeste;
        private byte Funcao;
        private int Lugar;
        private int CodDistTrans;

        public int CodDistribuidora
        {
            get { return 11; }
        }
        public string StrConexaoLocal { get; set; }

        /// <summary>
        /// Follows the same flow as DrogaCenter's GerarArquivo with fallback code 11, matching the
        /// literal '11' in ProcessaRetorno. Any exception is caught and only reported, and files
        /// are sent only outside test runs.
        /// </summary>
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {
            int CodDist;
            List<string> ArquivosGerados = new List<string>();

            try
            {
                if (CodDistAux > 0) CodDist = CodDistAux; else CodDist = 11;
                List<ConfigPedido> Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDist, NumLoja, NumeroPedido, CodDistAux);
                PedTeste = PedidoTeste;
                Funcao = Func;
                this.Lugar = Lugar;
                if (Configuracoes.Count > 0)
                {
                    // Here MontaArquivo does not replace Configuracoes, so EnviarArquivo gets
                    // every loaded configuration together with the client codes of the files
                    // actually written.
                    MontaArquivo(ref Configuracoes, ref ArquivosGerados);
                    if (!PedidoTeste)
                    {
                        _Distribuidoras.EnviarArquivo(Configuracoes, ArquivosGerados, Func, Lugar, this);
                    }
                }
                else
                {
                    Geral.Mensagem("Não existe pedido para essa distribuidora!");
                }
            }
            catch
            {
                Geral.Mensagem("Erro ao enviar pedido para Util! Tente novamente!");
            }
        }

        /// <summary>
        /// Follows the same flow as DrogaCenter's reader, but items come from 09 lines and carry
        /// only a code and an accepted quantity; 02 lines have no effect.
        /// </summary>
        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
            DataBaseHelper db = new DataBaseHelper();
            db.LimparParametros();
            StreamReader sr = new StreamReader(NomeArquivo);
            long PedLoja = 0; List<ItensRetorno> _itens = new List<ItensRetorno>();
            string CodCliente = "";
            Retorno _item; ItensRetorno _item2;
            string linha; int index = 0;
            int CodLoja = 0;
            // Clears earlier temporary reply rows for distributor 11 before the new file is read.
            db.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='11'");
            while ((linha = sr.ReadLine()) != null)
            {
                if (linha.Length < 2)
                    continue;

                if (linha.Substring(0, 2) == "01")
                {
                    // A new header closes the previous order: its items go to the store resolved
                    // from the previous PedLoja before the field is overwritten.
                    if (_itens.Count > 0)
                    {
                        CodLoja = _Distribuidoras.BuscaLoja(PedLoja);
                        index = Retornos.FindIndex(i => i.NumLoja == CodLoja);
                        if (index >= 0)
                        {
                            _item = Retornos[index];
                            _item.Itens.AddRange(_itens);
                            Retornos[index] = _item;
                        }
                        _itens = new List<ItensRetorno>();
                    }
                    PedLoja = Convert.ToInt64("0" + linha.Substring(2, 14));
                }
                if (linha.Substring(0, 2) == "02")
                {
                        
                }
                if (linha.Substring(0, 2) == "09")
                {
                    _item2 = new ItensRetorno();
                    _item2.Tipo = linha.Substring(0, 2);
                    // Product code is the 13 characters from offset 2, passed through a double to
                    // drop leading zeros. The accepted quantity is the 7 characters from offset
                    // 15, so "0000012" gives 12.
                    _item2.Codigo =Convert.ToDouble("0" + linha.Substring(2, 13).Trim()).ToString();
                    _item2.QuantAceita = Convert.ToDouble("0" + linha.Substring(15, 7).Trim());
                    _itens.Add(_item2);
                }
            }
            sr.Close();
            // Flushes the items of the last order, which no following header would otherwise
            // close.
            if (_itens.Count > 0)
            {
                CodLoja = _Distribuidoras.BuscaLoja(PedLoja);
                index = Retornos.FindIndex(i => i.NumLoja == CodLoja);
                if (index >= 0)
                {
                    _item = Retornos[index];
                    _item.Itens.AddRange(_itens);
                    Retornos[index] = _item;
                }
                _itens = new List<ItensRetorno>();
            }

            GravaRetorno(ref Retornos);
            CodCliente = Retornos[0].CodCliente;
            // A backup copy is made only if some Retorno received items; Retornos must hold at
            // least one entry for the client code lookup.
            if (Retornos.FindAll(i => i.Itens.Count > 0).Count > 0)
            {
                _Distribuidoras.CopiarArquivoBK(NomeArquivo, CodCliente);
            }
            else
            {
                Geral.Mensagem("Retorno não pertence a nenhum pedido transmitido");
            }
        }

        
        public void GravaRetorno(ref List<Retorno> Retornos)
        {
            _Distribuidoras.GravaRetorno(ref Retornos);
        }

       
        /// <summary>
        /// Writes one file per configuration with items, named by client code with the .soldaren
        /// extension in the Upload folder. Lines are an 01 header, an 02 filler, 03 order data, one
        /// 04 line per item and an 05 trailer. Each written client code is added to
        /// ArquivosGerados.
        /// </summary>
        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            ConfigPedido Config;
            List<ItensPedido> Itens;
            List<ConfigPedido> Configuracoes2 = new List<ConfigPedido>();
            StreamWriter sw;
            List<string> Pedidos = new List<string>();
            for (int i = 0; i < Configuracoes.Count; i++)
            {
                Config = Configuracoes[i];
                if (Pedidos.FindIndex(b => b == Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString()) < 0)
                {
                    Pedidos.Add(Config.NumLoja.ToString() + ";" + Config.NumPedOrig.ToString());
                }
                Itens = new List<ItensPedido>();
                Itens = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                if (Itens.Count > 0)
                {
                    sw = new StreamWriter(Geral.DiretAtual + "\\Upload\\" + Config.CodigoCliente + ".soldaren");
                    ArquivosGerados.Add(Config.CodigoCliente);
                    // Header: client code in 8 positions, date as yyyyMMdd, time as HHmm and CNPJ
                    // in 14 positions, followed by a fixed "4" and six spaces.
                    sw.WriteLine("01" + Geral.FormatNumeric(Config.CodigoCliente, 8) + DateTime.Now.ToString("yyyyMMdd") + DateTime.Now.ToString("HHmm") + Geral.FormatNumeric(Config.CNPJ, 14) + "4      ");
                    // Convert.ToChar(10) puts a line feed at the end of this record's text, before
                    // WriteLine adds the normal line terminator.
                    sw.WriteLine("02" + "".PadLeft(43, Convert.ToChar(" ")) + Convert.ToChar(10));
                    // Only null counts as no offer, so an empty Oferta string still takes this
                    // branch; otherwise Condicao fills the same 3 positions.
                    if (Config.Oferta != null)
                    {
                        sw.WriteLine("03" + Geral.FormatNumeric(Config.NumeroPedido, 6) + "330000000000 " + Geral.FormatNumeric(Config.Oferta, 3) + "".PadLeft(21, Convert.ToChar(" ")));
                    }
                    else
                    {
                        sw.WriteLine("03" + Geral.FormatNumeric(Config.NumeroPedido, 6) + "330000000000 " + Geral.FormatNumeric(Config.Condicao, 3) + "".PadLeft(21, Convert.ToChar(" ")));
                    }
                    for (int ix = 0; ix < Itens.Count; ix++)
                    {
                        // CodDCenter fills two 13-position fields, followed by a fixed "1", the
                        // quantity in 7 positions and a fixed "00UN 0001" suffix.
                        sw.WriteLine("04" + Geral.FormatNumeric(Itens[ix].CodDCenter, 13) + Geral.FormatNumeric(Itens[ix].CodDCenter, 13) + "1" + Geral.FormatNumeric(Itens[ix].Quantidade, 7) + "00UN 0001");
                    }
                    // Trailer: item count in 4 positions and quantity total in 8, then "00"; e.g.
                    // 3 items of 2, 5 and 1 units give count 3 and total 8.
                    sw.WriteLine("05" + Geral.FormatNumeric(Itens.Count, 4) + Geral.FormatNumeric(Itens.Sum(b => b.Quantidade), 8) + "00");
                    sw.Close();
                }
            }
           

        }
    }

}
