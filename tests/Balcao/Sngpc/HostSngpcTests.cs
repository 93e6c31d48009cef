using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Balcao.Balcao._Transferencia;
using Balcao.SNGPC;
using BraviMex.Models;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes._Transferencia;
using Tests.Balcao.Restrito;
using Tests.EvveTia;
using Tests.SNGPC;
using Xunit;
using Atendente = Tests.Balcao.Notas.Atendente;
using Geral = Balcao.Geral;

namespace Tests.Balcao.Sngpc
{
    /// <summary>The SNGPC hub (FrmHostUserControler) and the transfer screen it names.</summary>
    [Collection("SNGPC")]
    public class HostSngpcTests : TelaTeste
    {
        private static void Escanear(FrmAdicionarProdutosTransf tela, long produto, int vezes)
        {
            for (int i = 0; i < vezes; i++)
            {
                Telas.Campo<ButtonEdit>(tela, "txtPesquisarProduto").EditValue = produto.ToString();
                Telas.Acionar(tela, "txtPesquisarProduto_KeyPress", null, new KeyPressEventArgs('\r'));
            }
            Telas.Acionar(tela, "btnConfirmar_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void A_transfer_created_at_the_origin_is_checked_at_the_destination_and_then_no_longer_waits_for_a_check()
        {
            File.Delete(Transf.ArquivoUltimaTransf);
            int destino = BancoEvveTia.NovoCodigo();
            long produto = BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@Cod, 'LOJA DESTINO')", "@Cod", destino);
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, 'DIPIRONA', @Barra, 'A', 'N')", "@Cod", produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@Cod, 1, 10, 12, 5)", "@Cod", produto);

            using (var atendente = new Atendente().Quando<FrmAdicionarProdutosTransf>(f => Escanear(f, produto, 3)))
            {
                using (var origem = new global::Balcao.Balcao.FrmTranferenciaPrincipal())
                {
                    origem.Show();
                    Telas.Campo<LookUpEdit>(origem, "lkeLojaDestino").EditValue = destino;
                    Telas.Acionar(origem, "NovaTransferencia");
                }
                Transf criada = Transf.Buscar(destino).Single();
                Assert.Equal(eStatusTransfProduto.ConferenciaPendente, criada.Status);
                Assert.Equal(3, TransfProduto.GetTransfProdutos(criada).Single().Qtde);

                Geral.Loja = destino;
                try
                {
                    using (var recebimento = new global::Balcao.Balcao.FrmTranferenciaPrincipal())
                    {
                        recebimento.Show();
                        Telas.Campo<GridView>(recebimento, "dgvTransf").FocusedRowHandle = 0;
                        Telas.Acionar(recebimento, "ConferirTransferencia");
                        Assert.Equal(eStatusTransfProduto.Conferido, Transf.Buscar(destino).Single().Status);
                        Assert.Equal(3, TransfProduto.GetTransfProdutos(criada).Single().QtdeRecebida);

                        Telas.Acionar(recebimento, "ConferirTransferencia");
                    }
                }
                finally
                {
                    Geral.Loja = 1;
                }
                Assert.Equal(new[] { "A TRANSFERÊNCIA NÃO ESTÁ AGUARDANDO CONFERÊNCIA DESTA LOJA." }, atendente.Mensagens);
            }
        }
    }
}
