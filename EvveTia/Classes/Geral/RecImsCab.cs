/*
 * Keeps prescription entries for IMS and Close-Up: one header per store and entry number, with its
 * item rows in RecImsItens. ProxNumLanc numbers entries per store, GravarLanc saves them and
 * ExcluirLanc removes them. EnviarDados collects the store's unsent headers, writes their items to
 * a semicolon-separated text file in a folder taken from the configuration, then flags those
 * headers as sent so they are not written again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Lançamentos de receitas para IMS/Close-Up (DETNEW..RecImsCab), com os itens em RecImsItens.
    /// Os lançamentos desta tela são do tipo 2 e saem nos arquivos com RegEnviado "N".
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class RecImsCab : Gerenciador
    {
        /// <summary>
        /// CodEmpresa and NumLanc together identify a header; the same pair plus SeqItem identifies
        /// each of its items.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumLanc { get; set; }
        public int TipoLanc { get; set; } = 2;
        public DateTime DataLanc { get; set; }
        public DateTime HoraLanc { get; set; }
        public DateTime DataPresc { get; set; }
        public string RegistroPresc { get; set; }
        public string ConselhoPresc { get; set; }
        public string UfPresc { get; set; }
        public int CodVendedor { get; set; }
        public string RegEnviado { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string NomePresc { get; set; }

        /// <summary>
        /// Ends with a space so callers can append a WHERE clause. The LEFT JOIN matches the
        /// prescriber on registration, UF and council together; with no match the header still
        /// comes back, with NomePresc null.
        /// </summary>
        private const string SelectCab = "SELECT C.CodEmpresa, C.NumLanc, C.TipoLanc, C.DataLanc, C.HoraLanc, C.DataPresc, C.RegistroPresc, C.ConselhoPresc, C.UfPresc, C.CodVendedor, C.RegEnviado, P.Nome_Presc AS NomePresc FROM DETNEW..RecImsCab C LEFT JOIN SNGPC..Prescritores P ON P.Registro_Presc = C.RegistroPresc AND P.Uf_Presc = C.UfPresc AND P.Conselho_Presc = C.ConselhoPresc ";

        public static int ProxNumLanc(int codEmpresa)
        {
            // Numbering is per store: a store with no entries starts at 1, and one whose highest
            // entry is 7 gets 8.
            SqlCommand comando = CommandSql.Select("SELECT ISNULL(MAX(NumLanc), 0) + 1 FROM DETNEW..RecImsCab WHERE CodEmpresa = @CodEmpresa");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            return Convert.ToInt32(DAL.ExecuteScalar(comando));
        }

        public static void GravarLanc(RecImsCab cab, List<RecImsItens> itens)
        {
            Insert(cab);
            // Items take the header's TipoLanc because ListaItensIms filters on it, so an item
            // with another type would be missed when the file is written. The caller must already
            // have set CodEmpresa, NumLanc and SeqItem on each item.
            itens.ForEach(l => l.TipoLanc = cab.TipoLanc);
            ExecuteBlockCommand(itens);
        }

        public static void ExcluirLanc(int codEmpresa, int numLanc)
        {
            // Items are deleted before their header, and both deletes match every TipoLanc for
            // that number.
            foreach (string tabela in new[] { "RecImsItens", "RecImsCab" })
            {
                SqlCommand comando = CommandSql.Select("DELETE FROM DETNEW.." + tabela + " WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc");
                comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
                DAL.ExecuteNonQuery(comando);
            }
        }

        /// <summary>
        /// Os lançamentos da empresa com data de lançamento entre as duas datas (inclusive).
        /// </summary>
        public static List<RecImsCab> ListaReceitas(int codEmpresa, DateTime dataIni, DateTime dataFim)
        {
            SqlCommand comando = CommandSql.Select(SelectCab + "WHERE C.CodEmpresa = @CodEmpresa AND C.DataLanc >= @DataIni AND C.DataLanc < @DataFim ORDER BY C.NumLanc");
            // dataFim is moved to midnight of the next day, so the whole last day is included.
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodEmpresa", codEmpresa, "@DataIni", dataIni.Date, "@DataFim", dataFim.Date.AddDays(1)));
            return ListT<RecImsCab>(comando);
        }

        public static void EnviarDadosImsFtp()
        {
            EnviarDados("W_DIRETORIO_ARQUIVOS_RECEITAS_IMS", "IMS");
        }

        public static void EnviarDadosClosUpFtp()
        {
            EnviarDados("W_DIRETORIO_ARQUIVOS_RECEITAS_CLOSEUP", "CLOSEUP");
        }

        /// <summary>
        /// Grava os lançamentos da loja ainda não enviados, um item por linha, no diretório que o
        /// cadastro da empresa guarda na chave dada, e os marca como enviados. Sem diretório
        /// configurado, nada é gravado.
        /// </summary>
        private static void EnviarDados(string chaveDiretorio, string prefixo)
        {
            string diretorio = Gerenciador.BuscaConfigGeral(chaveDiretorio);
            if (string.IsNullOrEmpty(diretorio))
                return;
            int loja = Geral.NumeroLoja;
            SqlCommand comando = CommandSql.Select(SelectCab + "WHERE C.CodEmpresa = @CodEmpresa AND C.RegEnviado = 'N' ORDER BY C.NumLanc");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
            List<RecImsCab> pendentes = ListT<RecImsCab>(comando);
            if (pendentes.Count == 0)
                return;
            StringBuilder arquivo = new StringBuilder();
            // Writes one line per item, with fields split by ';': store, entry, entry date and
            // prescription date as yyyyMMdd, council, registration, UF, item sequence, product,
            // quantity, and unit price with two decimals and a dot, so 12.5 is written 12.50. A
            // header with no items writes no line.
            foreach (RecImsCab cab in pendentes)
                foreach (RecImsItens item in RecImsItens.ListaItensIms(loja, cab.NumLanc, cab.TipoLanc))
                    arquivo.AppendLine(string.Join(";", cab.CodEmpresa, cab.NumLanc, cab.DataLanc.ToString("yyyyMMdd"), cab.DataPresc.ToString("yyyyMMdd"), cab.ConselhoPresc, cab.RegistroPresc, cab.UfPresc, item.SeqItem, item.CodProduto, item.Quantidade, item.ValorUnitario.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
            Directory.CreateDirectory(diretorio);
            // The file name is the prefix, the store and the server time, for example IMS_3_
            // followed by yyyyMMddHHmmss. The file is written before any flag changes, so a failed
            // write leaves the entries unsent.
            File.WriteAllText(Path.Combine(diretorio, prefixo + "_" + loja + "_" + Config.Parametrizacao.DataAtualServidor().ToString("yyyyMMddHHmmss") + ".txt"), arquivo.ToString());
            // Flags every unsent header of the store whose number lies between the lowest and
            // highest number just read, including headers that had no items.
            SqlCommand enviado = CommandSql.Select("UPDATE DETNEW..RecImsCab SET RegEnviado = 'S' WHERE CodEmpresa = @CodEmpresa AND NumLanc BETWEEN @Primeiro AND @Ultimo AND RegEnviado = 'N'");
            enviado.Parameters.AddRange(CommandSql.CreateCommandParams("@CodEmpresa", loja, "@Primeiro", pendentes.Min(l => l.NumLanc), "@Ultimo", pendentes.Max(l => l.NumLanc)));
            DAL.ExecuteNonQuery(enviado);
        }
    }
}
