using DevExpress.XtraEditors.Controls;
using System;
using System.Linq;
using DevComponents.DotNetBar;
using EvveTia;

namespace Soldaren.Produtos
{
    partial class frmProduto
    {
        private void btnIncluirCorrelacao_Click(object sender, EventArgs e)
        {

            try
            {
                System.Collections.Generic.List<EvveTia.Classes.Produtos.ProdCorrelCodBarra> lista = gridProdCorrelacao.DataSource as System.Collections.Generic.List<EvveTia.Classes.Produtos.ProdCorrelCodBarra>;
                EvveTia.Classes.Geral.Pessoa pessoa = cmbPessoaCorrel.GetSelectedDataRow() as EvveTia.Classes.Geral.Pessoa;
                EvveTia.Classes.Produtos.ProdCorrelCodBarra prodCorrelacao = new EvveTia.Classes.Produtos.ProdCorrelCodBarra()
                {
                    CodPessoa = pessoa.CodPessoa,
                    CodProduto = EvveTia.Extension.ToInt32(txtCodProduto.Text),
                    CodBarra = txtCodBarraCorrel.Text,
                    DescricaoProduto = txtDescricaoProduto.Text,
                    QtdEmbCompra = EvveTia.Extension.ToInt32(txtEmbalagemCompra.Text),
                    CodProdForn = txtCodProdFornCorrel.Text,
                    NomeFornecedor = pessoa.Nome
                };

                if (txtCodProduto.Text == "0")
	            {
                    EvveTia.Geral.Message.Show("Código produto inválido!!! ", TipoMensagem.Warning);
                        txtCodProduto.Focus();
                }
                else if (EvveTia.Classes.Produtos.Produto.Exists(EvveTia.Extension.ToInt64(txtCodProduto.Text)) == false)
	            {
                    EvveTia.Geral.Message.Show("Código produto inválido!!! ", TipoMensagem.Warning);
                        txtCodProduto.Focus();
                }
                else if (!EvveTia.Extension.IsNumeric(txtCodBarraCorrel.Text))
	            {
                    EvveTia.Geral.Message.Show("Código de Barra só pode conter valores númericos!!! ", TipoMensagem.Warning);
                        txtCodBarraCorrel.Focus();
                }
                else if (txtCodBarraCorrel.Text.Length < 8)
	            {
                    EvveTia.Geral.Message.Show("Código de Barra não pode ser menor que 8!!! ", TipoMensagem.Warning);
                        txtCodBarraCorrel.Focus();
                }
                else if (txtCodProdFornCorrel.Text == string.Empty)
	            {
                    EvveTia.Geral.Message.Show("Código Produto Fornecedor inválido!!! ", TipoMensagem.Warning);
                        txtCodProdFornCorrel.Focus();
                }
                else if (EvveTia.Classes.Produtos.ProdCorrelCodBarra.ExistCorrelacao(prodCorrelacao) == true)
	            {
                    EvveTia.Geral.Message.Show("Já existe um Produto Correlacionado com esse Código Produto e Código de Barra!!! ", TipoMensagem.Warning);
                        txtCodBarraCorrel.Focus();
                }
                    else if (EvveTia.Extension.ToInt32(txtEmbalagemCompra.Text) <= 0)
	            {
                        EvveTia.Geral.Message.Show("Embalagem de Compra inválida!!! ", TipoMensagem.Warning);
                        txtEmbalagemCompra.Focus();
                }
                else if (lista.Where(l => l.CodProduto == prodCorrelacao.CodProduto && l.CodBarra == prodCorrelacao.CodBarra && l.CodPessoa == prodCorrelacao.CodPessoa).ToList().Count > 0)
	            {
                    EvveTia.Geral.Message.Show("Já existe um Produto Correlacionado com esse Código Produto e Código de Barra!!! ", TipoMensagem.Warning);
                        txtCodBarraCorrel.Focus();
                }
                else
                {
                        lista.Add(prodCorrelacao);
                        gridProdCorrelacao.DataSource = lista.ToList();
                        gridProdCorrelacao.UpdateData();
                        gridProdCorrelacao.Refetch();
                        txtCodProdFornCorrel.Text = string.Empty;
                        txtCodBarraCorrel.Text = "0";
                        txtCodBarraCorrel.Focus();

                }
            }
            catch (Exception ex)
            {
                EvveTia.Geral.Message.Show("Erro " + ex.Message, TipoMensagem.Warning);

            }

        }

        private void btnExcluirCorrelacao_Click(object sender, EventArgs e)
        {

            try
            {
                if (gridProdCorrelacao.RecordCount > 0)
                {
                    gridProdCorrelacao.CurrentRow.Delete();
                    gridProdCorrelacao.Refetch();
                }
            }
            catch (Exception ex)
            {
                EvveTia.Geral.Message.Show("Erro " + ex.Message, TipoMensagem.Warning);

            }

        }

        private void btnLiberarNcm_Click(object sender, EventArgs e)
        {
            txtNumRegMS.Enabled = true;
        }

        private void txtDataValPromo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                txtDataValPromo.Text = string.Empty;
            }
        }

        private void btnCadNfe_Click(object sender, EventArgs e)
        {
            Balcao.Notas.frmPesquisaNFEntrada frmNFE = new Balcao.Notas.frmPesquisaNFEntrada();
            frmNFE.CodEmpresa = EvveTia.Geral.NumeroLoja;
            frmNFE.TipoConsulta =1;
            frmNFE.WindowState = System.Windows.Forms.FormWindowState.Normal;
            frmNFE.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmNFE.ShowDialog();

            Janus.Windows.GridEX.GridEXRow ipgrow;
            ipgrow = frmNFE.gridConsultaNota.CurrentRow;

            if (ipgrow == null)
            {
            }
            else
            {

                EvveTia.Classes.Notas.NfEntradaCab Cabec = ((EvveTia.Classes.Notas.NfEntradaCab)(ipgrow.DataRow));

                Balcao.Notas.frmPesqNFeItensEntradaSaida frmPesqNFeItensEntradaSaida = new Balcao.Notas.frmPesqNFeItensEntradaSaida();

                frmPesqNFeItensEntradaSaida.Text = "Consulta Itens Cadastro";
                frmPesqNFeItensEntradaSaida.TipoMov = "DEVOLUCAO CLIENTE";
                frmPesqNFeItensEntradaSaida.DataSource = EvveTia.Classes.Notas.NfEntradaItens.GetProdutosSemCorrelacao(Cabec.ChaveNFE);
                frmPesqNFeItensEntradaSaida.ShowDialog();

                frmPesqNFeItensEntradaSaida.gridConsultaNota.UpdateData();

                if (frmPesqNFeItensEntradaSaida.gridConsultaNota.GetCheckedRows().ToList().Count > 0)
                {
                    EvveTia.Classes.Notas.NfEntradaItens PrdNota = (EvveTia.Classes.Notas.NfEntradaItens)frmPesqNFeItensEntradaSaida.gridConsultaNota.GetCheckedRows()[0].DataRow;

                    //Inclui o produto
                    btnNovoCadastro_Click(btnNovoCadastro, null);

                    //Define Valores Default
                    txtDescricaoProduto.Text = PrdNota.DescrProdFornec;
                    txtCodBarra.Text = PrdNota.CodBarra;
                    cmbCodNCM.Text = PrdNota.CodNCM;
                    cmbCodCEST.Text = PrdNota.CEST;
                    txtPrecoFabrica.Text = (PrdNota.ValorProd / PrdNota.Quantidade).ToString("0.00");
                    txtPrecoCusto.Text = (PrdNota.TotalItem / PrdNota.Quantidade).ToString("0.00");
                    txtAliquotaIcms.Text = PrdNota.AliquotaIcms.ToString("0.00");
                    txtAliquotaIpi.Text = "0.00";
                    txtPercentualReducaoBIcms.Text = "0.00";
                    txtEmbCompraQtd.Text = "1";

                    //Verifica CST Tributação
                    if (EvveTia.Extension.IN(Convert.ToInt32(PrdNota.CST), new []{60,70,10,30}))
                    {
                        cmbTributacao.ItemIndex = 1;
                    }
                    else if (EvveTia.Extension.IN(Convert.ToInt32(PrdNota.CST), new[] { 40, 41, 50, 51 }))
                    {
                        cmbTributacao.ItemIndex = 2;
                    }
                    else
                    {
                        cmbTributacao.ItemIndex = 0;
                    }

                    //Verifica CST Icms
                    cmbCstIcms.ItemIndex = ((System.Collections.Generic.List<EvveTia.Classes.Produtos.ProdCstIcms>)cmbCstIcms.Properties.DataSource).FindIndex(
                        l=>l.Cst == (PrdNota.CST == "20" ? "00" : PrdNota.CST)
                    );

                    txtStatusLoja.Text = "A";
                    txtStatusProd.Text = "A";
                    txtCodSecao.Text = "0";
                    txtDataRecontagem.DateTime = DateTime.Now.AddDays(1);
                }
            }
        }

        private void cmbCstPis_Enter(object sender, EventArgs e)
        {
            if (!EvveTia.Extension.IN(cmbCstPis.Text, new[] { "01", "07" }))
            {
                return;
            }

            if (cmbPisCofins.ItemIndex == (int)SituacaoCreditoPisCofins.SEMCREDITO)
            {
                try
                {
                    cmbCstPis.ItemIndex = ((System.Collections.Generic.List<EvveTia.Classes.Produtos.ProdCstPis>)cmbCstPis.Properties.DataSource).FindIndex(
                        l => l.Cst == "07"
                    );
                }
                catch
                {
                    cmbCstPis.ItemIndex = 0;
                }
            }
            else if (cmbListaPosNeg.ItemIndex == 2)//SN / MAC
            {
                try
                {
                    cmbCstPis.ItemIndex = ((System.Collections.Generic.List<EvveTia.Classes.Produtos.ProdCstPis>)cmbCstPis.Properties.DataSource).FindIndex(
                        l => l.Cst == "07"
                    );
                }
                catch
                {
                    cmbCstPis.ItemIndex = 0;
                }

            }
        }

        private void btnConsultarMov_Click(object sender, EventArgs e)
        {
            lblAtualizando.Visible = true; 
            circularProgressAtualizando.Visible = true; 
            System.Windows.Forms.Application.DoEvents();

            dgHistMov.DataSource = null;//limpa
            //Faz a consulta
            dgHistMov.DataSource = EvveTia.Classes.Produtos.HistoricoProduto.BuscarHistoricoProd(EvveTia.Geral.NumeroLoja, Convert.ToInt64("0" + txtCodProduto.Text), this.dtPerCConvIni.Value, dtPerCConvFim.Value);
            CalcularEstoque();


            lblAtualizando.Visible = false; circularProgressAtualizando.Visible = false; 

        }

        private void CalcularEstoque()
        {

            //Obtem Estoque
            int estoqueAnterior = EvveTia.Classes.Produtos.HistoricoProduto.EstoqueAnterior(EvveTia.Geral.NumeroLoja, Convert.ToInt64("0" + txtCodProduto.Text), this.dtPerCConvIni.Value);
            this.lblEstoque.Text = "EST.ANT.: " + estoqueAnterior.ToString();

            //Gera lista de soma e subtrai das movimentações
            for (int i = 0; i < dgHistMov.RowCount; i++)
            {
                dgHistMov.Row = i;
                if (EvveTia.Extension.IN(Convert.ToString(dgHistMov.CurrentRow.Cells[0].Value), "ENTRADA", "MOV.TRANS", "DEVOLUCAO"))
                {
                    estoqueAnterior += Convert.ToInt32(dgHistMov.CurrentRow.Cells[6].Value);
                }
                if (Convert.ToString(dgHistMov.CurrentRow.Cells[0].Value) == "AJUSTE")
                {
                    estoqueAnterior = Convert.ToInt32(dgHistMov.CurrentRow.Cells[6].Value);
                }
                if (EvveTia.Extension.IN(Convert.ToString(dgHistMov.CurrentRow.Cells[0].Value), "VENDA", "NOTA.SAIDA"))
                {
                    estoqueAnterior -= Convert.ToInt32(dgHistMov.CurrentRow.Cells[6].Value);
                }

                dgHistMov.CurrentRow.Cells[7].Value = estoqueAnterior;
            }
        }

        private void btnConsultarAlt_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();

            dgHistAlteracoes.DataSource = null;//limpa
            //Faz a consulta
            dgHistAlteracoes.DataSource = EvveTia.Classes.Produtos.AlteracoesProd.Buscar(Convert.ToInt64("0" + txtCodProduto.Text), this.dtDataIni.Value, this.dtDataFim.Value);
        }

        private void superTabItem2_Click(object sender, EventArgs e)
        {
            dtDataIni.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtDataFim.Value = DateTime.Now;

            dtPerCConvIni.Value = dtDataIni.Value;
            dtPerCConvFim.Value = dtDataFim.Value;
        }

        private void tabDadosLoja_Click_1(object sender, EventArgs e)
        {
            if (gridProdLoja.RowCount > 0)
            {
                gridProdLoja.Row = 0;
                gridProdLoja_DoubleClick(gridProdLoja, null);
            }
        }



        #region Código padrão

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
