/*
 * Tests DalviZa's attribute-driven command builder and several of its helpers. ProdTeste's
 * attributes decide the table name, which property is the key, which column is renamed and which
 * is skipped, and the tests compare the SQL text and bound parameters that GerarComando produces
 * for insert, update and delete. The other tests cover GZip round trips, paging, IN, enum
 * descriptions and log files written to a Logs folder beside the DalviZa assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalviZa;
using DalviZa.Db;
using DalviZa.Util;
using Xunit;

namespace Tests.DalviZa
{
    /// <summary>
    /// The NOME prefix and the class name together give the table name DETNEW..ProdTeste.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdTeste
    {
        /// <summary>
        /// The key property is left out of the update's SET list and used in the WHERE clause of
        /// update and delete.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodProduto { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// The property is bound as column and parameter "Preco", not "PrecoVenda".
        /// </summary>
        [Coluna(NOME = "Preco")]
        public decimal PrecoVenda { get; set; }
        /// <summary>
        /// This property appears in none of the generated commands.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string Calculado { get; set; }
    }

    public class DataBaseExtensoesTests
    {
        private static readonly ProdTeste Produto = new ProdTeste { CodProduto = 7, Descricao = "DIPIRONA", PrecoVenda = 9.5m, Calculado = "x" };

        [Fact]
        public void Insert_names_the_mapped_columns_and_binds_their_values()
        {
            var cmd = DataBaseExtensoes.GerarComando(Produto, eTipoPersistencia.INSERIR);
            Assert.Equal("INSERT INTO DETNEW..ProdTeste (CodProduto,Descricao,Preco)VALUES (@CodProduto,@Descricao,@Preco)", cmd.CommandText);
            var valores = cmd.Parameters.Cast<System.Data.IDataParameter>().ToDictionary(p => p.ParameterName, p => p.Value);
            Assert.Equal(7, valores["@CodProduto"]);
            Assert.Equal("DIPIRONA", valores["@Descricao"]);
            Assert.Equal(9.5m, valores["@Preco"]);
        }

        [Fact]
        public void Update_and_delete_filter_on_the_primary_key()
        {
            var update = DataBaseExtensoes.GerarComando(Produto, eTipoPersistencia.EDITAR);
            // The key goes only in the WHERE clause; the text's double space before WHERE is part
            // of the expected output.
            Assert.Equal("UPDATE DETNEW..ProdTeste SET Descricao = @Descricao,Preco = @Preco  WHERE CodProduto = @CodProduto ", update.CommandText);
            var delete = DataBaseExtensoes.GerarComando(Produto, eTipoPersistencia.DELETAR);
            Assert.Equal("DELETE FROM  DETNEW..ProdTeste WHERE CodProduto = @CodProduto ", delete.CommandText);
            // One command is made for each list item, even when the same object appears twice.
            Assert.Equal(2, DataBaseExtensoes.GerarListaComandos(new List<ProdTeste> { Produto, Produto }, eTipoPersistencia.DELETAR).Count);
        }
    }

    public class ExtensoesTests
    {
        [Fact]
        public void GZip_text_comes_back_unchanged()
        {
            string texto = "INSERT INTO DETNEW..Produto VALUES ('ação')";
            // The text contains non-ASCII characters, so the round trip also checks that the
            // encoding is kept.
            Assert.Equal(texto, Extensoes.DecompressGZip(Extensoes.CompresGZip(texto)));
        }

        [Fact]
        public void Paging_is_one_based_and_rounds_the_page_count_up()
        {
            var lista = Enumerable.Range(1, 25).Select(i => i.ToString()).ToList();
            // 25 items at 10 per page gives 25 / 10 = 2.5, rounded up to 3 pages.
            Assert.Equal(3, lista.NumeroPaginaLista(10));
            // Page 3 holds items 21 to 25, and page 4, past the end, is empty.
            Assert.Equal(new[] { "21", "22", "23", "24", "25" }, lista.PaginacaoLista(10, 3));
            Assert.Empty(lista.PaginacaoLista(10, 4));
        }

        [Fact]
        public void IN_and_description_helpers()
        {
            Assert.True("Single".IN("Float", "Single"));
            Assert.False(3.IN(1, 2));
            Assert.Equal("EXCLUSÃO", eTipoPersistencia.DELETAR.GetDescription());
        }
    }

    public class LogTests
    {
        [Fact]
        public void GerarLog_writes_the_error_to_a_new_file_in_Logs()
        {
            // The log folder sits beside the DalviZa assembly; a missing folder counts as zero
            // files.
            string pasta = Path.Combine(Path.GetDirectoryName(typeof(Log).Assembly.Location), "Logs");
            int antes = Directory.Exists(pasta) ? Directory.GetFiles(pasta).Length : 0;
            Log.GerarLog(new InvalidOperationException("falha de teste"), "FrmTeste", "Gravar");
            // The newest file by write time is taken as the one GerarLog just wrote.
            var novo = Directory.GetFiles(pasta).OrderBy(File.GetLastWriteTime).Last();
            Assert.Equal(antes + 1, Directory.GetFiles(pasta).Length);
            string texto = File.ReadAllText(novo);
            Assert.Contains("falha de teste", texto);
            Assert.Contains("(FrmTeste), FUNÇÃO (Gravar)", texto);
        }
    }
}
