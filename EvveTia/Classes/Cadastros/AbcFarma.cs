using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Cadastros
{
    /// <summary>
    /// Tabela de preços da ABCFarma (DETNEW..AbcFarma), importada dos arquivos dBase (.dbf) da pasta
    /// escolhida: MED_BARRA é o código de barras, MED_PLA18 o preço de fábrica e MED_PCO18 o preço
    /// máximo ao consumidor da embalagem.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class AbcFarma : Gerenciador
    {
        public string MED_ABC { get; set; }
        public string MED_BARRA { get; set; }
        public string MED_DES { get; set; }
        public string MED_REGIMS { get; set; }
        public decimal MED_PLA18 { get; set; }
        public decimal MED_PCO18 { get; set; }

        /// <summary>A tabela importada, por descrição.</summary>
        public static List<AbcFarma> Listar()
        {
            return ListT<AbcFarma>(ProdutoSql.Comando("SELECT * FROM DETNEW..AbcFarma ORDER BY MED_DES"));
        }

        /// <summary>Troca a tabela gravada pelos registros dos arquivos .dbf da pasta.</summary>
        public static void GetImportarTabelaAbcFarma(string diretorio)
        {
            List<AbcFarma> tabela = new List<AbcFarma>();
            foreach (string arquivo in Directory.GetFiles(diretorio).Where(a => Path.GetExtension(a).Equals(".dbf", StringComparison.OrdinalIgnoreCase)))
                foreach (Dictionary<string, string> registro in LerDbf(arquivo))
                    tabela.Add(new AbcFarma
                    {
                        MED_ABC = Campo(registro, "MED_ABC"), MED_BARRA = Campo(registro, "MED_BARRA"), MED_DES = Campo(registro, "MED_DES"),
                        MED_REGIMS = Campo(registro, "MED_REGIMS"), MED_PLA18 = Valor(Campo(registro, "MED_PLA18")), MED_PCO18 = Valor(Campo(registro, "MED_PCO18"))
                    });
            if (tabela.Count == 0)
                throw new Exception("Nenhum registro da tabela ABCFarma (.dbf) em " + diretorio);
            DAL.ExecuteNonQuerySR(CommandSql.Select("DELETE FROM DETNEW..AbcFarma"));
            for (int i = 1; i <= tabela.NumberPagesListT(300); i++)
                DAL.ExecuteNonQuerySR(InsertBlockCommand(new List<AbcFarma>(tabela.PagesListT(300, i))));
        }

        /// <summary>
        /// Os produtos da tabela (pelo código de barras) com os preços da primeira loja (a gravação muda os
        /// de todas) e os sugeridos: fábrica e
        /// máximo da tabela por unidade de venda (a embalagem dividida por EmbVendaQtd), e os preços de venda na
        /// mesma proporção do novo máximo sobre o atual (sem máximo atual, o novo máximo).
        /// </summary>
        public static DataTable GetTableAlteracoes()
        {
            return DAL.GetDataTable(ProdutoSql.Comando(
                "SELECT CodProduto, DescricaoProduto, QtdEmb, PrecoFabrica, PrecoMaximo, PrecoVenda, PrecoVenda2, PrecoVenda3, PrecoVenda4, NovoPF, NovoPM, " +
                "CASE WHEN PrecoMaximo > 0 THEN ROUND(PrecoVenda * NovoPM / PrecoMaximo, 2) ELSE NovoPM END AS NovoPV, " +
                "CASE WHEN PrecoMaximo > 0 THEN ROUND(PrecoVenda2 * NovoPM / PrecoMaximo, 2) ELSE NovoPM END AS Venda2Sugerido, " +
                "CASE WHEN PrecoMaximo > 0 THEN ROUND(PrecoVenda3 * NovoPM / PrecoMaximo, 2) ELSE NovoPM END AS Venda3Sugerido, " +
                "CASE WHEN PrecoMaximo > 0 THEN ROUND(PrecoVenda4 * NovoPM / PrecoMaximo, 2) ELSE NovoPM END AS Venda4Sugerido " +
                "FROM (SELECT P.CodProduto, P.DescricaoProduto, COALESCE(P.EmbVendaQtd, 1) AS QtdEmb, COALESCE(CAST(PP.PrecoFabrica AS decimal(15,2)), 0) AS PrecoFabrica, " +
                "COALESCE(CAST(PP.PrecoMaximo AS decimal(15,2)), 0) AS PrecoMaximo, COALESCE(CAST(PP.PrecoVenda AS decimal(15,2)), 0) AS PrecoVenda, COALESCE(CAST(PP.PrecoVenda2 AS decimal(15,2)), 0) AS PrecoVenda2, " +
                "COALESCE(CAST(PP.PrecoVenda3 AS decimal(15,2)), 0) AS PrecoVenda3, COALESCE(CAST(PP.PrecoVenda4 AS decimal(15,2)), 0) AS PrecoVenda4, " +
                "ROUND(A.MED_PLA18 / CASE WHEN P.EmbVendaQtd > 1 THEN P.EmbVendaQtd ELSE 1 END, 2) AS NovoPF, " +
                "ROUND(A.MED_PCO18 / CASE WHEN P.EmbVendaQtd > 1 THEN P.EmbVendaQtd ELSE 1 END, 2) AS NovoPM " +
                "FROM DETNEW..AbcFarma A INNER JOIN SoldarenNew..Produto P ON P.CodBarra = A.MED_BARRA " +
                "INNER JOIN SoldarenNew..ProdPreco PP ON PP.CodProduto = P.CodProduto AND PP.CodEmpresa = (SELECT MIN(CodEmpresa) FROM SoldarenNew..ProdPreco WHERE CodProduto = P.CodProduto)) AS T " +
                "ORDER BY DescricaoProduto"));
        }

        /// <summary>Executa os comandos na ordem, os UPDATE de preços e depois os das alterações.</summary>
        public static void GravarAlteracoesPrecos(List<IDbCommand> comandos)
        {
            foreach (IDbCommand comando in comandos)
                DAL.ExecuteNonQuery(comando);
        }

        private static string Campo(Dictionary<string, string> registro, string nome)
        {
            return registro.TryGetValue(nome, out string valor) ? valor : string.Empty;
        }

        private static decimal Valor(string texto)
        {
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal valor) ? valor : 0m;
        }

        /// <summary>Os registros não apagados de um arquivo dBase III: cabeçalho de 32 bytes e um descritor de 32 bytes por campo.</summary>
        private static IEnumerable<Dictionary<string, string>> LerDbf(string arquivo)
        {
            byte[] dados = File.ReadAllBytes(arquivo);
            int registros = BitConverter.ToInt32(dados, 4), cabecalho = BitConverter.ToInt16(dados, 8), tamanho = BitConverter.ToInt16(dados, 10);
            List<Tuple<string, int>> campos = new List<Tuple<string, int>>();
            for (int pos = 32; dados[pos] != 0x0D; pos += 32)
                campos.Add(Tuple.Create(Encoding.ASCII.GetString(dados, pos, 11).TrimEnd('\0', ' ').ToUpperInvariant(), (int)dados[pos + 16]));
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            for (int r = 0; r < registros; r++)
            {
                int pos = cabecalho + r * tamanho;
                if (dados[pos] == (byte)'*') continue;
                Dictionary<string, string> registro = new Dictionary<string, string>();
                pos++;
                foreach (Tuple<string, int> campo in campos)
                {
                    registro[campo.Item1] = latin1.GetString(dados, pos, campo.Item2).Trim();
                    pos += campo.Item2;
                }
                yield return registro;
            }
        }
    }
}
