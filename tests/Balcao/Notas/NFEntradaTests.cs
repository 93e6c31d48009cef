using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Balcao.Notas;
using global::EvveTia.Classes.Notas;
using Tests.Balcao.Restrito;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class NFEntradaTests : TelaTeste
    {
        [Fact]
        public void The_manual_entry_screen_loads_a_stored_note_by_its_key_and_prints_one_label_per_unit_received()
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            string chave = EvveTia.BancoEvveTia.NovaChave("ETQ");
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "ENTRADA" + produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto, PrecoPromocao) VALUES (@Cod, 1, 10, 12, 5, 0)", "@Cod", produto);
            var nota = new NfEntradaCab { CodEmpresa = 1, ChaveNFE = chave, NumNF = EvveTia.BancoEvveTia.NovoCodigo().ToString(), SerieNF = "1", Status = "F", DataLanc = DateTime.Today, DataEmissao = DateTime.Today, ConfData = DateTime.Today };
            NfEntradaCab.GravarNota(nota, new List<NfEntradaItens> { new NfEntradaItens { CodProduto = produto, DescricaoProduto = "ENTRADA" + produto, CFOP = "1102", Quantidade = 2, PrecoMaximo = 12 } }, null);
            DataTable etiquetas = null;

            using (var atendente = new Atendente()
                .Quando<global::SelroVia._FormsReport.frmViewReport>(relatorio => { etiquetas = (DataTable)relatorio.DgcConsulta.DataSource; relatorio.Close(); }))
            using (var tela = (frmNFEntrada)global::Soldaren.Geral.Controle.AbrirForm("Balcao.Notas.frmNFEntrada")) // as the menus of 005 name it
            {
                tela.Show();
                tela.txtChaveNFe.Text = chave;
                tela.LeituraChaveNFe();
                Assert.Equal(nota.NumNF, Telas.Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumNF").Text);
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnEtiqueta").RaiseClick();
                Assert.True(etiquetas != null, string.Join(" | ", atendente.Mensagens));
                tela.Close();
            }
            Assert.Equal(2, etiquetas.Rows.Count);
            Assert.All(etiquetas.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { produto, "ENTRADA" + produto, 12f, 10f }, r.ItemArray));
        }
    }
}
