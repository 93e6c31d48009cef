/*
 * Adapter for wholesaler code 12 that writes one space-padded ".rrl" order file for each
 * configuration that has items, and reads reply files back into the caller's Retorno list.
 * GerarArquivo loads the configurations and hands them to MontaArquivo. It then reports success
 * without transmitting the files itself. ProcessaRetorno groups item lines under the preceding
 * "01" header and assigns each group to a Retorno by store. It then persists the list through
 * GravaRetorno and backs up the reply file.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using DalviZa.Db;

namespace Dist_Comp
{
    public class Real : Distribuidora
    {
        bool PedTeste;
        byte Funcao;
        int Lugar;
        public string StrConexaoLocal { get; set; }
        int CodDistTrans;



        public int CodDistribuidora { get { return 12; } }

        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {

            int CodDist;
            List<string> Arquivos = new List<string>();
            try
            {
                // A positive CodDistAux replaces code 12 as the code used to load configurations.
                if (CodDistAux > 0)
                    CodDist = CodDistAux;
                else
                    CodDist = 12;

                var Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDist, NumLoja, NumeroPedido, CodDistAux);
                PedTeste = PedidoTeste;
                Funcao = Func;
                this.Lugar = Lugar;
                if (Configuracoes.Count > 0)
                {
                    MontaArquivo(ref Configuracoes, ref Arquivos);
                    Geral.Mensagem("Arquivos gerados com sucesso");
                }
                else
                {

                    //se nao tem pedido configurado retorna
                    Geral.Mensagem("Não existe pedido para essa distribuidora!");
                }
            }
            catch
            {

                // Any exception from loading or writing ends here, so the caller sees only this
                // message and no exception.
                Geral.Mensagem("Erro ao enviar pedido para Util! Tente novamente!");
            }
        }

        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
            DataBaseHelper sql = new DataBaseHelper();
            sql.LimparParametros();
            System.IO.StreamReader leitura = new System.IO.StreamReader(NomeArquivo);

            //Algumas variáveis que por ventura serão utilizadas pelo método
            //Variáveis de retorno
            long CNPJ = 0;
            long Pedido = 0;
            string CodCliente = "";
            //Cabeçalho dos itens
            List<ItensRetorno> Itens = new List<ItensRetorno>();
            Retorno Ret;
            ItensRetorno iten;
            int i = 0;
            int CodLoja = 0;
            string linha = "";
            // This clears the temporary rows for this class's code 12.
            sql.ExecuteNonQuery("DELETE FROM Pe_RetTemp WHERE CodDist_Rett ='12'");
            // Items are collected until the next "01" header. At that point the previous group is
            // assigned using the CNPJ from the previous header, so CNPJ must only be overwritten
            // after that flush.
            while ((linha = leitura.ReadLine()) != null)
            {
                if (linha.Length < 2)
                    continue;

                #region "INICIO DE OPÇÕES DE RETORNO CABEÇALHO (CODIGO 01)"

                if (linha.Substring(0, 2) == "01")
                {
                    if (Itens.Count > 0)
                    {
                        CodLoja = _Distribuidoras.BuscaLoja(CNPJ);
                        // Matching is by store only. When several Retorno entries share a store,
                        // the group goes to the first one, and a group whose store has no entry is
                        // dropped.
                        i = Retornos.FindIndex(j => j.NumLoja == CodLoja);
                        if (i >= 0)
                        {
                            Ret = Retornos[i];
                            Ret.Itens.AddRange(Itens);
                            Retornos[i] = Ret;
                        }
                        Itens = new List<ItensRetorno>();
                    }
                    // The "0" prefix keeps a blank field parseable: 14 spaces become "0" followed
                    // by spaces, which converts to 0.
                    CNPJ = Convert.ToInt64("0"+linha.Substring(2, 14));
                }

                #endregion

                #region "INICIO DE OPÇÕES DE RETORNO COMPLEMENTO DO CABEÇALHO (CODIGO 02)"

                if (linha.Substring(0, 2) == "02")
                {

                }

                #endregion

                #region "INICIO DE OPÇÕES DE RETORNO ITENS DE PEDIDO (CODIGO 09)"

                if (linha.Substring(0, 2) == "09")
                {
                    iten = new ItensRetorno();
                    iten.Tipo = linha.Substring(0, 2);
                    // The round trip through double drops leading zeros, for example
                    // "0000000012345" becomes "12345". An all-blank code trims to "" and the
                    // prefix turns it into "0".
                    iten.Codigo = Convert.ToDouble("0" + linha.Substring(2, 13).Trim()).ToString();
                    // Only the accepted quantity is read, from seven characters at offset 15, so
                    // QuantPedido keeps its default value.
                    iten.QuantAceita = Convert.ToDouble("0" + linha.Substring(15, 7).Trim());
                    Itens.Add(iten);
                }

                #endregion

            }
            leitura.Close();

            // The last group has no following header, so it is flushed here with the same store
            // rule as inside the loop.
            if (Itens.Count > 0)
            {
                CodLoja = _Distribuidoras.BuscaLoja(CNPJ);
                i = Retornos.FindIndex(j => j.NumLoja == CodLoja);
                if (i >= 0)
                {
                    Ret = Retornos[i];
                    Ret.Itens.AddRange(Itens);
                    Retornos[i] = Ret;
                }
                Itens = new List<ItensRetorno>();
            }
            GravaRetorno(ref Retornos);

            // This reads the first entry, so Retornos must not be empty at this point.
            CodCliente = Retornos[0].CodCliente;

            // The backup copy is made when any entry has items, including items that were already
            // present before this call.
            if (Retornos.FindAll(j => j.Itens.Count > 0).Count > 0)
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




        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {

            ConfigPedido Config;

            List<ConfigPedido> cfgPed = new List<ConfigPedido>();
            List<ItensPedido> lstItem;
            System.IO.StreamWriter sw;

            List<string> ContLoja = new List<string>();
            int i = 0;
            while (i < Configuracoes.Count)
            {
                Config = Configuracoes[i];

                //Loja + Pedido Original
                if (ContLoja.FindIndex(b => b == Config.NumLoja + ";" + Config.NumPedOrig) < 0)
                {
                    ContLoja.Add(Config.NumLoja + ";" + Config.NumPedOrig);
                }

                lstItem = new List<ItensPedido>();
                lstItem = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);
                if (lstItem.Count <= 0) {
                    i++;
                    continue;
                }

                // The file is named from the client code formatted to 15 positions, while
                // ArquivosGerados receives the unformatted code. A later configuration with the
                // same client code writes to the same path and replaces the earlier file.
                sw = new System.IO.StreamWriter(Geral.DiretAtual + @"\Upload\" + Geral.FormatNumeric(Config.CodigoCliente, 15) + ".rrl");
                ArquivosGerados.Add(Config.CodigoCliente);

                // PadLeft only widens, so a client code longer than 8 characters or a condition
                // longer than 2 makes this record longer than its nominal width.
                sw.WriteLine("1" + Config.CodigoCliente.PadLeft(8, ' ') + Config.Condicao.PadLeft(2, ' '));

                sw.WriteLine("2" + Config.NumeroPedido.ToString().PadLeft(10, ' '));

                sw.WriteLine("3" + Geral.FormatNumeric( Config.CNPJ,14));

                sw.WriteLine("4");
                sw.WriteLine("5" + DateTime.Now.ToString("yyyyMMdd"));
                sw.WriteLine("6" + DateTime.Now.ToString("HHmm"));

                for (int x = 0; x < lstItem.Count; x++)
                {
                    // The item code appears twice, each copy space-padded to 10, around the
                    // quantity formatted to 5 positions.
                    sw.WriteLine("7" + lstItem[x].CodDCenter.PadLeft(10, ' ') + Geral.FormatNumeric(lstItem[x].Quantidade,5) + lstItem[x].CodDCenter.PadLeft(10, ' '));
                }
                // The trailer carries the number of item lines written above, formatted to 10
                // positions.
                sw.WriteLine("8" + Geral.FormatNumeric(lstItem.Count,10));
                sw.Close();


                i += 1;
            }

        }
    }
}
