/*
 * Tests the SNGPC book's jobs through the site's web service class, the BraviMex DAO classes and,
 * in one test, the site's web service over HTTP. Rows are seeded and results checked with direct
 * SQL through SngpcFixture.Sql. Each test works under its own store number and product codes, and
 * most start by clearing that store with Limpar so that leftovers from an earlier run cannot
 * change the counts. All classes in the "SNGPC" collection share one SngpcFixture, so the site and
 * the ANVISA server start once per run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BraviMex.Models;
using SNGPC.COMP;
using SNGPC.COMP.Gerenciadores;
using WebSNGPC.Ws;
using Xunit;

namespace Tests.SNGPC
{
    /// <summary>
    /// xUnit builds a single SngpcFixture for every class marked [Collection("SNGPC")] and disposes
    /// it after the last one. Tests in one collection run one at a time, so tests sharing the
    /// database and ports never overlap.
    /// </summary>
    [CollectionDefinition("SNGPC")]
    public class SngpcColecao : ICollectionFixture<SngpcFixture> { }

    /// <summary>The SNGPC book's jobs through SNGPC.COMP, as the site and WsSNGPC run them.</summary>
    [Collection("SNGPC")]
    public class SngpcTests
    {
        /// <summary>
        /// Sums every row of the lot. COALESCE turns the NULL sum of no rows into 0, so a lot that
        /// was removed reads 0 instead of a DBNull that Convert.ToInt32 would reject.
        /// </summary>
        private static int Quantidade(int loja, long produto, string lote)
        {
            return Convert.ToInt32(SngpcFixture.Sql("SELECT COALESCE(SUM(Quantidade_Est), 0) FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND CodProd_Est = @p1 AND Lote_Est = @p2", loja, produto, lote));
        }

        [Fact]
        public void VendaComReceitaGravaMovimentoEBaixaOLoteERecusaAlemDoEstoque()
        {
            // Lot L1 starts at 10 units. A sale of 4 must leave 6, and a later request for 7 must
            // then exceed the 6 left.
            SngpcFixture.Limpar(21);
            SngpcFixture.Produto(9001, "1234567890123");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (21, 9001, 'L1', 10)");
            // Deleting before inserting lets the test rerun with exactly one prescriber 9001.
            SngpcFixture.Sql("DELETE FROM SNGPC..Prescritores WHERE Id_Presc = 9001; INSERT INTO SNGPC..Prescritores (Id_Presc, Nome_Presc, Registro_Presc, Uf_Presc, Conselho_Presc) VALUES (9001, 'DR TESTE', '12345', 'GO', 'CRM')");
            WsSNGPC ws = new WsSNGPC();
            string mensagem = "";

            // The fifth argument is passed as 0. Any failure text comes back through mensagem and
            // becomes the assert message.
            Assert.True(ws.ValidarVenda(21, "9001", "L1", 4, 0, ref mensagem), mensagem);
            Receitas receita = new Receitas { Numero = 555, Tipo = 2, Data = DateTime.Today, Prescrit = new Prescritor { Id = 9001 }, Paciente = new PacienteModel { Nome = "", CID = "" } };
            // The id returned for the receipt is the sale's NumDocumento. BuscarMovimento and
            // BuscarReceita look up by that same id, which is how the movement is tied to the
            // prescriber's name.
            long id = ws.GravaReceita(21, receita);
            Movimentacoes venda = new Movimentacoes { Tipo = 2, Data = DateTime.Today, NumDocumento = id.ToString(), CodProduto = "9001", Lote = "L1", Quantidade = 4, UsoProlongado = "N" };
            Assert.True(ws.GravaMovimentacao(21, venda, ref mensagem), mensagem);

            Assert.Equal(6, Quantidade(21, 9001, "L1"));
            Movimentacoes gravada = Assert.Single(ws.BuscarMovimento(21, (int)id));
            Assert.Equal(4, gravada.Quantidade);
            Assert.Equal("DR TESTE", ws.BuscarReceita(21, (int)id).Prescrit.Nome);

            // Of the 10 units, 6 remain after the sale above, so 7 is refused. mensagem is reused
            // and now holds this refusal.
            Assert.False(ws.ValidarVenda(21, "9001", "L1", 7, 0, ref mensagem));
            Assert.Contains("maior que o estoque", mensagem);
        }

        /// <summary>
        /// A buyer already in the table (9021) and one recorded through Gravar just before listing
        /// must both come back from Listar.
        /// </summary>
        [Fact]
        public void CompradorGravadoAntesDeListarNaoEscondeOsJaCadastrados()
        {
            SngpcFixture.Sql("DELETE FROM SNGPC..Comprador WHERE Id_Comp = 9021; INSERT INTO SNGPC..Comprador (Id_Comp, Nome_Comp, TipoDoc_Comp, NumeroDoc_Comp, OrgaoDoc_Comp, UfDoc_Comp) VALUES (9021, 'COMPRADOR ANTIGO', 2, '2121', 'SSP', 'GO')");
            _Compradores compradores = new _Compradores();

            int novo = compradores.Gravar(new Comprador { Nome = "comprador novo", TipoDoc = 2, NumDoc = "2122", OrgaoDoc = "SSP", UfDoc = "GO" });

            List<Comprador> lista = compradores.Listar();
            Assert.Contains(lista, c => c.Id == 9021);
            Assert.Contains(lista, c => c.Id == novo);
        }

        /// <summary>
        /// Each buyer is read and written back unchanged, once through the DAO and once through the
        /// site's class. The stored upper-case name must come out exactly as inserted.
        /// </summary>
        [Fact]
        public void CompradorLidoEGravadoDeNovoGuardaOMesmoNome()
        {
            // Set only when empty, so a connection string already in place is kept. It is given
            // before any BraviMex.Dao call.
            if (string.IsNullOrEmpty(global::DalviZa.Db.DataBaseHelper.UrlBanco))
                global::DalviZa.Db.DataBaseHelper.UrlBanco = "Data Source=127.0.0.1,1433;Initial Catalog=SNGPC;User ID=sa;Password=sa";
            SngpcFixture.Sql("DELETE FROM SNGPC..Comprador WHERE Id_Comp IN (9036, 9037); INSERT INTO SNGPC..Comprador (Id_Comp, Nome_Comp, TipoDoc_Comp, NumeroDoc_Comp, OrgaoDoc_Comp, UfDoc_Comp) VALUES (9036, 'COMPRADOR DAO', 2, '3636', 'SSP', 'GO'), (9037, 'COMPRADOR SITE', 2, '3737', 'SSP', 'GO')");
            BraviMex.Dao.CompradorDao dao = new BraviMex.Dao.CompradorDao();
            _Compradores compradores = new _Compradores();

            dao.Gravar(dao.Buscar(9036));
            compradores.Gravar(compradores.Buscar(9037));

            Assert.Equal("COMPRADOR DAO", SngpcFixture.Sql("SELECT Nome_Comp FROM SNGPC..Comprador WHERE Id_Comp = 9036"));
            Assert.Equal("COMPRADOR SITE", SngpcFixture.Sql("SELECT Nome_Comp FROM SNGPC..Comprador WHERE Id_Comp = 9037"));
        }

        [Fact]
        public void ReceitaExcluidaSaiDaListaDeReceitasDasPreVendas()
        {
            if (string.IsNullOrEmpty(global::DalviZa.Db.DataBaseHelper.UrlBanco))
                global::DalviZa.Db.DataBaseHelper.UrlBanco = "Data Source=127.0.0.1,1433;Initial Catalog=SNGPC;User ID=sa;Password=sa";
            SngpcFixture.Limpar(36);
            // A Controle row with status 2 for a period that ended ten days ago. Today's receipt
            // and movement fall after it.
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr) VALUES (36, @p0, @p1, 2)", DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-10));
            SngpcFixture.Sql("INSERT INTO SNGPC..Receitas (Loja_Rec, Id_Rec, Numero_Rec, Tipo_Rec, Data_Rec, Prescritor_Rec, NomePac_Rec) VALUES (36, 936, 936, 5, @p0, 0, 'PACIENTE')", DateTime.Today);
            // NumDocumento 936 ties this sale to receipt 936.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (36, 90036, 2, @p0, 936, 9001, 'L1', 1, 0, 0)", DateTime.Today);
            // Each pre-sale keeps its receipt ids as a semicolon list. The five rows put 936 in
            // the middle, at the end, at the start, alone, and next to 1936, which contains 936 as
            // text.
            SngpcFixture.Sql("DELETE FROM DETNEW..PreVenda WHERE CodEmpresa = 36; INSERT INTO DETNEW..PreVenda (CodEmpresa, NumPreVenda, Receita) VALUES (36, 1, '31;936;37'), (36, 2, '31;37;936'), (36, 3, '936;37'), (36, 4, '936'), (36, 5, '936;1936;37')");

            Assert.True(new BraviMex.Dao.ReceitasDao().Excluir(36, new ReceitasModel { Id = 936 }, out string mensagem), mensagem);

            // Id 936 must leave every list together with one separator, for example '31;936;37'
            // becomes '31;37' and '936' becomes ''. 1936 stays. One query runs per pre-sale,
            // compared in order 1 to 5.
            Assert.Equal(new[] { "31;37", "31;37", "37", "", "1936;37" }, new[] { 1, 2, 3, 4, 5 }.Select(n => (string)SngpcFixture.Sql("SELECT Receita FROM DETNEW..PreVenda WHERE CodEmpresa = 36 AND NumPreVenda = @p0", n)));
        }

        [Fact]
        public void NotaDeEntradaDoErpViraNotaEMovimentosDoSngpcUmaSoVez()
        {
            // The same key is written to the header, item and lot tables of the ERP entry, which
            // together describe one note.
            const string chave = "52250112345678000195550010000077701000077701";
            SngpcFixture.Limpar(22);
            SngpcFixture.Produto(9002, "1234567890124");
            // Clears every ERP entry row of company 22 so that only this note can be processed.
            SngpcFixture.Sql("DELETE FROM DETNEW..NFEntradaCab WHERE CodEmpresa = 22; DELETE FROM DETNEW..NFEntradaItens WHERE CodEmpresa = 22; DELETE FROM DETNEW..NfEntradaProdLotes WHERE CodEmpresa = 22");
            SngpcFixture.Sql("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, ChaveNfe, CodPessoa, DataEmissao, Status) VALUES (22, 1, 777, @p0, 9002, @p1, 'F')", chave, DateTime.Today);
            SngpcFixture.Sql("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, ChaveNfe, SeqItem, CodProduto, DescrProdFornec, CFOP, Quantidade) VALUES (22, 1, 777, @p0, 1, 9002, 'PRODUTO 9002', 1102, 5)", chave);
            SngpcFixture.Sql("INSERT INTO DETNEW..NfEntradaProdLotes (CodEmpresa, NumLanc, NumNF, ChaveNfe, SeqItem, CodProduto, NumLote, QuantLote) VALUES (22, 1, 777, @p0, 1, 9002, 'le1', 5)", chave);
            WsSNGPC ws = new WsSNGPC();

            // Processing the same key twice must not duplicate anything. The checks below expect
            // one note, one movement and 5 units, not 10.
            Assert.True(ws.ProcessaNota(22, chave));
            Assert.True(ws.ProcessaNota(22, chave));

            Assert.Equal(1, Convert.ToInt32(SngpcFixture.Sql("SELECT COUNT(*) FROM SNGPC..Notas WHERE Loja_Not = 22 AND Chave_Not = @p0 AND Numero_Not = 777", chave)));
            // The lot was entered as 'le1' and is expected back upper-case as 'LE1'.
            Assert.Equal(1, Convert.ToInt32(SngpcFixture.Sql("SELECT COUNT(*) FROM SNGPC..Movimentacoes WHERE Loja_Mov = 22 AND Tipo_Mov = 1 AND CodProd_Mov = 9002 AND Lote_Mov = 'LE1' AND Quantidade_Mov = 5")));
            Assert.Equal(5, Quantidade(22, 9002, "LE1"));
        }

        [Fact]
        public void InventarioAplicadoSubstituiOEstoqueEGuardaOAnterior()
        {
            SngpcFixture.Limpar(23);
            // Before the inventory, the store holds 3 units of lot VELHO. Inventory 900 lists only
            // lot N1 with 8 units.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (23, 9001, 'VELHO', 3)");
            SngpcFixture.Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv, NumRegistroMs_Inv) VALUES (23, 900, @p0, 9001, 'N1', 8, 0, '1234567890123')", DateTime.Today);

            // Applying replaces the stock. N1 gets 8 units with its registry number, VELHO reads 0
            // through Quantidade, its 3 units appear in Back_Estoque, and the inventory's status
            // goes from 0 to 1.
            new Site().Inv.Aplicar(23, 900);

            Assert.Equal(8, Quantidade(23, 9001, "N1"));
            Assert.Equal("1234567890123", SngpcFixture.Sql("SELECT NumRegistroMs_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = 23 AND Lote_Est = 'N1'"));
            Assert.Equal(0, Quantidade(23, 9001, "VELHO"));
            Assert.Equal(3, Convert.ToInt32(SngpcFixture.Sql("SELECT Quantidade_Est FROM SNGPC..Back_Estoque WHERE Loja_Est = 23 AND Lote_Est = 'VELHO'")));
            Assert.Equal(1, Convert.ToInt32(SngpcFixture.Sql("SELECT Status_Inv FROM SNGPC..Inventario WHERE Loja_Inv = 23 AND Numero_Inv = 900")));
        }

        [Fact]
        public void PrimeiroInventarioAbreComONumeroUm()
        {
            // Deletes the inventories of all stores, so the new one for store 28 has no earlier
            // number to follow.
            SngpcFixture.Sql("DELETE FROM SNGPC..Inventario");

            Assert.True(new Site().Inv.Novo(28, out string mensagem), mensagem);

            Assert.Equal(1, Convert.ToInt32(SngpcFixture.Sql("SELECT Numero_Inv FROM SNGPC..Inventario WHERE Loja_Inv = 28 AND Status_Inv = 0")));
        }

        [Fact]
        public void ManutencaoTrocaOLoteDeUmaVendaEAcertaOsDoisLotes()
        {
            if (string.IsNullOrEmpty(global::DalviZa.Db.DataBaseHelper.UrlBanco))
                global::DalviZa.Db.DataBaseHelper.UrlBanco = "Data Source=127.0.0.1,1433;Initial Catalog=SNGPC;User ID=sa;Password=sa";
            SngpcFixture.Limpar(27);
            SngpcFixture.Produto(9007, "1234567890127");
            // Lots A (5) and B (10) hold the stock. The sale inserted below does not change them.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est, NumRegistroMs_Est) VALUES (27, 9007, 'A', 5, '1234567890127'), (27, 9007, 'B', 10, '1234567890127')");
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov, NumRegistroMs_Mov) VALUES (27, 90027, 2, @p0, 500, 9007, 'A', 2, 0, 0, '1234567890127')", DateTime.Today);

            // The day's only movement is the sale of 2 units from lot A. Its type 2 is listed as
            // "Saida".
            ManutencaoMov venda = Assert.Single(BraviMex.Dao.ManutencaoMovDao.ObterMovPeriodo(27, DateTime.Today, DateTime.Today));
            Assert.Equal("Saida", venda.Tipo);
            // New objects hold the previous values. venda.Produtos[0] is changed next, and shared
            // objects would show lot "B" in both lists.
            List<ManutencaoMovProd> anteriores = venda.Produtos.Select(p => new ManutencaoMovProd { CodProduto = p.CodProduto, Lote = p.Lote, Quantidade = p.Quantidade, NumRegistroMs = p.NumRegistroMs }).ToList();
            venda.Produtos[0].Lote = "B";
            BraviMex.Dao.ManutencaoMovDao.AlteracaoMovEst(venda, anteriores, 27);

            // The 2 units return to A (5 + 2 = 7) and come out of B (10 − 2 = 8). The movement
            // itself moves to lot B.
            Assert.Equal(7, Quantidade(27, 9007, "A"));
            Assert.Equal(8, Quantidade(27, 9007, "B"));
            Assert.Equal("B", SngpcFixture.Sql("SELECT Lote_Mov FROM SNGPC..Movimentacoes WHERE Loja_Mov = 27 AND NumDocumento_Mov = 500"));
        }

        /// <summary>A store whose last accepted file ended ten days ago, with one entry note since.</summary>
        private static void PeriodoComEntrada(int loja, int nota, long produto, string ms, bool movimento = true)
        {
            // The last accepted period ended ten days ago, so the next file starts nine days ago.
            // The entry note dated three days ago falls inside it.
            SngpcFixture.Limpar(loja);
            SngpcFixture.Produto(produto, ms);
            SngpcFixture.Sql("INSERT INTO SNGPC..Responsavel (Loja_Resp, CPF_Resp, Senha_Resp, Email_Resp, CNPJEmp_Resp) VALUES (@p0, '12345678901', 'sngpc123', 'farmaceutico@farmacia.com.br', '12345678000195')", loja);
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr, Hash_Ctr, Mensagem_Ctr) VALUES (@p0, @p1, @p2, 2, 'anterior', '')", loja, DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-10));
            // Distributor 9010 is the note's Fornecedor_Not.
            SngpcFixture.Sql("DELETE FROM DETNEW..Pessoa WHERE CodPessoa = 9010; INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Cpf) VALUES (9010, 'DISTRIBUIDORA', '11222333000181')");
            SngpcFixture.Sql("INSERT INTO SNGPC..Notas (Loja_Not, Id_Not, Numero_Not, Fornecedor_Not, Data_Not, TipoOper_Not, Chave_Not) VALUES (@p0, @p1, 88, 9010, @p2, 1, '')", loja, nota, DateTime.Today.AddDays(-3));
            // With movimento false the note has no movement, leaving the caller to record one.
            if (movimento)
                SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov, NumRegistroMs_Mov) VALUES (@p0, @p1, 1, @p2, @p1, @p3, 'A1', 12, 0, 0, @p4)", loja, nota, DateTime.Today.AddDays(-3), produto, ms);
        }

        [Fact]
        public void ArquivoDoPeriodoEnviadoAAnvisaEAceitoNaConsulta()
        {
            PeriodoComEntrada(24, 90024, 9004, "1234567890125");
            _Controle controle = new _Controle();

            // Sends the file for the period up to today. The newest listed file should have status
            // 1 and begin the day after the previous end (−10 + 1 = −9).
            Assert.True(controle.EnviarArquivoNovo(24, DateTime.Today, out string mensagem), mensagem);
            ArquivosSN enviado = controle.Listar(24).Last();
            Assert.Equal(1, enviado.Status);
            Assert.Equal(DateTime.Today.AddDays(-9), enviado.DataIni);

            // Queries the sent file, after which the newest entry shows Aceito "S".
            Assert.True(controle.VerificaArquivo(24, enviado));
            Assert.Equal("S", controle.Listar(24).Last().Aceito);
        }

        [Fact]
        public void EntradaGravadaPeloBalcaoSemRegistroMsVaiNoArquivoComODoProduto()
        {
            PeriodoComEntrada(68, 90068, 9068, "1234567890168", false);
            // The client calls the site at port 8090 over HTTP, the way the counter does.
            global::Balcao.WsSngpc.WsSNGPC balcao = new global::Balcao.WsSngpc.WsSNGPC { Url = SngpcFixture.Site + "Ws/WsSNGPC.asmx" };
            string mensagem = "";
            // The movement carries no registry number. The file must still show the product's
            // number, 1234567890168.
            Assert.True(balcao.GravaMovimentacao(68, new global::Balcao.WsSngpc.Movimentacoes { Tipo = 1, Data = DateTime.Today.AddDays(-3), NumDocumento = "90068", CodProduto = "9068", Lote = "B1", Quantidade = 12, UsoProlongado = "N" }, ref mensagem), mensagem);

            Assert.True(balcao.EnviaArquivoSngpcNovo(68, DateTime.Today, out mensagem), mensagem);
            // The Hash_Ctr of the sent period (status 1) names the XML file the ANVISA server
            // stored under App_Data/arquivos.
            string hash = (string)SngpcFixture.Sql("SELECT Hash_Ctr FROM SNGPC..Controle WHERE Loja_Ctr = 68 AND Status_Ctr = 1");
            Assert.Contains("<registroMSMedicamento>1234567890168</registroMSMedicamento>", File.ReadAllText(Path.Combine(StandIn.Raiz, "stubs", "Anvisa", "App_Data", "arquivos", hash + ".xml")));
            if (string.IsNullOrEmpty(global::DalviZa.Db.DataBaseHelper.UrlBanco))
                global::DalviZa.Db.DataBaseHelper.UrlBanco = "Data Source=127.0.0.1,1433;Initial Catalog=SNGPC;User ID=sa;Password=sa";
            // The lot recorded through the web service must exist in stock with the product's
            // registry number.
            Assert.NotNull(BraviMex.Dao.ProdEstoqueSngpcDao.ObterLote(68, 9068, "B1", "1234567890168"));
        }

        [Fact]
        public void ArquivoComRegistroMsInvalidoVoltaRecusadoComOMotivo()
        {
            // Registry number "123" makes the ANVISA server reject the file.
            PeriodoComEntrada(25, 90025, 9005, "123");
            _Controle controle = new _Controle();

            Assert.True(controle.EnviarArquivoNovo(25, DateTime.Today, out string mensagem), mensagem);
            ArquivosSN enviado = controle.Listar(25).Last();
            // Sending and querying both still return true. The rejection shows only in the row
            // read next, as status 0 with the reason in Retorno.
            Assert.True(controle.VerificaArquivo(25, enviado));

            ArquivosSN verificado = controle.Listar(25).Last();
            Assert.Equal(0, verificado.Status);
            Assert.Contains("Registro MS inválido: 123", verificado.Retorno);
        }
    }
}
