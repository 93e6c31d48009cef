/*
 * Sets up a commission lookup form with five tabs and shows only the one chosen by the
 * W_TIPOCOMISSAOHABIL setting. On load the setting is read, the date, company and salesperson
 * fields of every tab are filled from the same values, all tabs are hidden, and then one is shown.
 * The profit tab's query button builds a SQL Server script from the chosen dates and the form's
 * CodVendedor and CodEmpresa values. It runs that script through DataBaseHelper and binds the
 * resulting table to the tab's grid, with a wait form shown around the call. On the profit and
 * billing tabs, Enter moves focus from one date editor to the next and then to the query button,
 * and Escape closes the form from anywhere.
 */
#region Usings

using DalviZa.Db;
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Data;
using System.Windows.Forms;

#endregion Usings

namespace Balcao.Balcao
{
    public partial class FrmTabComissoes : DevExpress.XtraEditors.XtraForm
    {
        #region LOAD

        /// <summary>
        /// The setting is read and the controls are filled before any tab is hidden or shown, so
        /// hidden tabs still hold their default values.
        /// </summary>
        private void FrmTabComissoes_Load(object sender, EventArgs e)
        {
            int TipoComissao;
            // If the setting is missing or not a number, TryParse leaves TipoComissao at 0. That
            // falls into the default branch, so every tab stays hidden and an error is shown.
            int.TryParse(DataBaseExtensoes.GetConfiguracaoGeral("W_TIPOCOMISSAOHABIL"), out TipoComissao);
            // PopularControles fills every tab, not just the one about to be shown, so switching
            // the setting later needs no change here.
            PopularControles();
            // All tabs must be hidden before the chosen one is shown, because HabilitarAbasTabEspe
            // only turns a single page on and never turns any off.
            DesabilitarAbasTab();
            HabilitarAbasTabEspe(TipoComissao);
        }

        #endregion LOAD

        #region Manipulação Componentes

        /// <summary>
        /// Interligação de dados e informações da página para os componentes do sistema.
        /// </summary>
        private void PopularControles()
        {
            // Every tab starts with today as its date range, so a query run without editing the
            // dates covers only the current day.
            DataInicial = System.DateTime.Now;
            // DataInicial and DataFinal are the values copied into each tab's date editors below,
            // so changing them here changes the default range on every tab.
            DataFinal = System.DateTime.Now;
            // Vendedor's name and company fill the header fields of every tab, so every tab shows
            // the same salesperson and company.
            var Vendedor = EvveTia.Classes.Geral.Vendedor.BuscarVendedor(CodVendedor);
            #region Comissão Faturamento

            // These are the billing tab's header fields. The salesperson and company names come
            // from the single BuscarVendedor lookup above.
            dtInicial.EditValue = DataInicial;
            dtFinal.EditValue = DataFinal;
            txtCodEmpresa.Text = CodEmpresa.ToString();
            txtCodVendedor.Text = CodVendedor.ToString();
            txtNomeVendedor.Text = Vendedor.NomeVendedor;
            txtRazaoSocial.Text = Vendedor.NomeEmpresa;

            #endregion Comissão Faturamento

            #region Comissão Lucro 

            // The profit query reads its dates from these two editors. It takes salesperson and
            // company from the CodVendedor and CodEmpresa values, not from these text boxes, so
            // editing the boxes does not change the query.
            dtInicialComissaoLucro.EditValue   = DataInicial;
            dtFinalComissaoLucro.EditValue     = DataFinal;
            txtNomeVendedorComissaoLucro.Text  = Vendedor.NomeVendedor;
            txtRazaoSocialComissaoLucro.Text   = Vendedor.NomeEmpresa;
            txtCodEmpresaComissaoLucro.Text    = CodEmpresa.ToString();
            txtCodVendedorComissaoLucro.Text   = CodVendedor.ToString();

            #endregion Comissão Lucro

            #region Vendedor Faixa

            // These are the band tab's fields, filled with the same dates, codes and names as the
            // other tabs.
            dtInicialComissaoVendedorFaixa.EditValue = DataInicial;
            dtFinalComissaoVendedorFaixa.EditValue = DataFinal;
            txtCodEmpresaComissaoVendedor.Text = CodEmpresa.ToString();
            txtRazaoSocialComissaoVendedor.Text = Vendedor.NomeEmpresa;
            txtCodVendedorComissaoVendedor.Text = CodVendedor.ToString();
            txtNomeVendedorComissaoVendedorFaixa.Text = Vendedor.NomeVendedor;
            // Focus goes to the billing tab's start date even when a different tab is the one made
            // visible.
            dtInicial.Focus();

            #endregion Vendedor Faixa

            #region Convenio Recebido Após 60 Dias

            dtInicialConvConvRecSessentaDias.EditValue       = DataInicial;
            dtFinalConvRecSessentaDias.EditValue             = DataInicial;
            txtCodEmpresaConvRecSessentaDias.Text            = CodEmpresa.ToString();
            txtRazaoSocialConvRecSessentaDias.Text           = Vendedor.NomeEmpresa;
            txtCodVendedorConvRecSessentaDias.Text           = CodVendedor.ToString();
            txtNomeVendedoConvRecSessentaDias.Text           = Vendedor.NomeVendedor;

            #endregion Convenio Recebido Após 60 Dias

            #region Comissão Convenio Data Baixa

            dtInicialConvConvRecSessentaDias.EditValue       = DataInicial;
            dtFinalConvRecSessentaDias.EditValue             = DataInicial;
            txtCodEmpresaConvRecSessentaDias.Text            = CodEmpresa.ToString();
            txtRazaoSocialConvRecSessentaDias.Text           = Vendedor.NomeEmpresa;
            txtCodVendedorConvRecSessentaDias.Text           = CodVendedor.ToString();
            txtNomeVendedoConvRecSessentaDias.Text           = Vendedor.NomeVendedor;

            // These are the ConvDataRece editors. They take the same company, salesperson and date
            // values as the other tabs.
            dtInicialConvDataRece.EditValue         = DataInicial;
            dtFinalConvDataRece.EditValue           = DataInicial;
            txtCodEmpresaConvDataRece.Text          = CodEmpresa.ToString();
            txtRazaoSocialConvDataRece.Text         = Vendedor.NomeEmpresa;
            txtCodVendedorConvDataRece.Text         = CodVendedor.ToString();
            txtNomeVendedorConvDataRece.Text        = Vendedor.NomeVendedor;

            #endregion Comissão Convenio Data Baixa
        }

        /// <summary>
        /// Habilitar abas ao ser definido no banco o tipo da comissão.
        /// </summary>
        /// <param name="tipoComissao"></param>
        private void HabilitarAbasTabEspe(int tipoComissao)
        {
            // Values 1 to 5 each show exactly one tab. Any other value leaves the form with no
            // visible tab.
            switch (tipoComissao)
            {
                // Example: a setting of "3" passes TryParse as 3 and shows only tabComissaoLucro.
                // The five cases are 1 billing, 2 band, 3 profit, 4 received after sixty days and
                // 5 settlement date.
                case 1:
                    tabComissaoFaturamento.PageVisible = true;
                    break;

                case 2:
                    tabComissaoVendedorFaixa.PageVisible = true;
                    break;

                case 3:
                    tabComissaoLucro.PageVisible = true;
                    break;

                case 4:
                    tabComConvRecebidoSessentaDias.PageVisible = true;
                    break;

                case 5:
                    tabComConvDataBaixa.PageVisible = true;
                    break;

                default:
                    // The form stays open after this message, with no tab visible.
                    Mbox.Show("PARAMETRO DO TIPO DE COMISSÃO INVÁLIDO! ", MboxBtn.Ok, MboxImg.Erro);
                    break;
            }
        }

        /// <summary>
        /// Desabilitar opções de consulta de comissão.
        /// </summary>
        private void DesabilitarAbasTab()
        {
            // These five pages are the same five that HabilitarAbasTabEspe can show. A new tab
            // needs a line here and a case there, or it will be visible regardless of the setting.
            tabComissaoFaturamento.PageVisible = false;
            tabComissaoLucro.PageVisible = false;
            tabComissaoVendedorFaixa.PageVisible = false;
            tabComConvRecebidoSessentaDias.PageVisible = false;
            tabComConvDataBaixa.PageVisible = false;
        }

        #endregion Manipulação Componentes

        #region Tratamento de Eventos

        private void xtraTabPage2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion Tratamento de Eventos

        #region Comissão Lucro

        /// <summary>
        /// The dates are taken from the profit tab's own editors and passed on. Validation and
        /// error handling happen inside ConsultarInformacoesComissaoLucro.
        /// </summary>
        private void btnConsultarComissaoLucro_Click(object sender, EventArgs e)
        {
            // The wait form wraps the query so the user sees progress while the SQL runs on the UI
            // thread.
            ssm.ShowWaitForm();
            // Convert.ToDateTime turns a null EditValue into DateTime.MinValue rather than
            // throwing.
            ConsultarInformacoesComissaoLucro(Convert.ToDateTime(dtInicialComissaoLucro.EditValue), Convert.ToDateTime(dtFinalComissaoLucro.EditValue));
            // Query and connection errors are caught inside ConsultarInformacoesComissaoLucro, so
            // a failed query still reaches this close.
            ssm.CloseWaitForm();
        }

        /// <summary>
        /// Shows the profit commission for one salesperson and company over a date range in
        /// dgcComissaoLucro. The dates and the CodVendedor and CodEmpresa values are formatted
        /// directly into the script text. Each sale's pricing group is the one stored on the sale
        /// when W_USACOMISSAOVENDA is 1, and otherwise the product's current group in ProdLoja.
        /// </summary>
        private void ConsultarInformacoesComissaoLucro(DateTime dtInicial, DateTime dtFinal)
        {
            // ValidarData returning true means the range is rejected, and the query does not run.
            if (ValidarData(dtInicial, dtFinal))
            {
                // This message and the return come before the try, so a rejected range sends no
                // SQL and leaves the grid unchanged.
                Mbox.Show("DATA INVÁLIDA, A DATA FINAL NÃO PODE SE MENOR DO QUE A DATA INICIAL");
                return;
            }
            // The script first empties caixa..TMPcupomfiscal and refills it with the period's rows
            // from three sources: cupomfiscal rows with status F or N, PreVenda returns with
            // status D, and LOGCAIXA. For the returns, quantity, price and total are negated so
            // that they offset sales. Rows with a zero total or quantity are dropped, as are
            // customers linked through Conveniados to an ExcessoesConvenio entry. A total equal to
            // quantity times 0.01 is rebuilt as quantity times unit price. For example, 3 units
            // with a total of 0.03 and a unit price of 12.50 become 37.50.
            try
            {
                // The dates are written into the script as text, so SET DATEFORMAT dmy fixes how
                // SQL Server reads day and month in those literals.
                var sql = string.Format(@" 
SET DATEFORMAT dmy;
declare @DataInicial date = '{0}'
declare @DataFinal date = '{1}'
declare @CodVendedor int = {2}
declare @CodEmpresa int = {3}

declare @UsarComissaoDaPrecificacaoDataVenda as varchar(1)


use detnew


select top(1) @UsarComissaoDaPrecificacaoDataVenda = convert(varchar(1), coalesce(Valor_cfg, '0')) from detnew..ConfigGeral where Chave_cfg = 'W_USACOMISSAOVENDA'


------------------------------------------------------------------------Tabela Temporária Memória-------------------------------------------
/*
Tabela utilizado para filtrar os produtos que tiveram venda e devolução, ou seja,  total 0.
Afim de que não dê erro de divisão por 0.
*/
declare @Temp as table(CodEmpresa int, Razao varchar(150), CodPrecificacao int, Precificacao varchar(100), CodVendedor int, Vendedor varchar(100), TotalVenda decimal(18,6), TotalPMC decimal(18,2), TotalCusto decimal (18,2), Lucro decimal(18,6), QtdVendida int, CMV decimal(18,6), Comissao decimal(18,6), PercentualComissao decimal(18,2), Desconto decimal(18,2) )


---------------------------------------------------------------------------Tabela Temp--------------------------------------------------------------------------------------------------


truncate table caixa..TMPcupomfiscal;

insert into caixa..TMPcupomfiscal( CodEmpresa_cf,Cliente_cf,NroVendedor_Cf,CodProduto_Cf,Quantidade_Cf,PrecoUnitario_Cf,PrecoTotal_Cf,DataHora_Cf,Status_Cf,PrecoCad_cf,PreVenda_cf, CodPrecificacao_cf ) 
select * from (
select codempresa_cf,Cliente_cf as CodPessoa,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf, CodPrecificacao_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') and CAST(DataHora_Cf as date) between @DataInicial and @DataFinal and CodEmpresa_cf like @CodEmpresa
UNION ALL 
select prevenda.codempresa,CodPessoa,PrevendaProd.CodVendedor,CodProduto,QuantSol*-1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda, PreVendaProd.CodPrecificacao  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) between @DataInicial and @DataFinal  AND Prevenda.CodEmpresa like @CodEmpresa 
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col7_Lc)) as Numeric(18,0)),0), cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col9_Lc)) as int)  FROM CAIXA..LOGCAIXA 
WHERE CAST(DATAHORA_LC AS DATE) BETWEEN @DataInicial AND @DataFinal AND CodEmpresa_Lc like @CodEmpresa
) as Vendas
where PrecoTotal_cf <> 0 and Quantidade_cf <> 0
AND (CodPessoa IS NULL OR CodPessoa NOT IN 
	(
		SELECT CODPESSOA FROM DETNEW..Conveniados
		INNER JOIN HISTORICO..ExcessoesConvenio ON ExcessoesConvenio.CodConvenio = Conveniados.CodConvenio
	))

----------------------------------------------------------Consulta---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------

insert into @Temp

select * from 
(
select result.CodEmpresa,
       result.Razao,
       result.CodPrecificacao,
       result.Precificacao,
       result.CodVendedor,
       result.Vendedor,
       result.TotalVenda,
       result.TotalPMC,
       result.TotalCusto,
       result.Lucro as [Lucro],
       result.QtdVendida,
       result.CMV,
       cast((result.Lucro * CASE WHEN PAGACOMISSAO = 1 THEN (cl.PercentComissao / 100) ELSE 0.00 END) as numeric (18,6)) as Comissao,
       cl.PercentComissao as PercentualComissao,
       (TotalPMC - TotalVenda ) as Desconto


from(

select EmpresaNf.CodEmpresa as CodEmpresa,
       EmpresaNf.RazaoSocial as Razao,
       ProdPrecificacao.CodPrecificacao , 
       ProdPrecificacao.DescricaoPrecificacao as Precificacao,
       NroVendedor_cf as CodVendedor,
       Vendedor.NomeVendedor as Vendedor,
       Sum(PrecoTotal_cf) as TotalVenda,
       sum(coalesce(PPA.PrecoMaximo, ProdPreco.PrecoMaximo) * Quantidade_Cf) as TotalPMC,
       sum(coalesce(PPA.PrecoCusto, prodpreco.PrecoCusto) * Quantidade_cf) as TotalCusto,
       sum(Quantidade_cf) as QtdVendida,
       cast(sum(PrecoTotal_cf) -  Sum(coalesce(PPA.PrecoCusto, prodpreco.precocusto) * Quantidade_cf)  as decimal(18,2) ) as [Lucro] ,
       cast(sum(coalesce(PPA.PrecoCusto, prodpreco.precocusto) * Quantidade_cf)  as decimal(18,6)) as [CMV],
	   PagaComissao


from caixa..TMPcupomfiscal
inner join detnew..produto on produto.CodProduto = TMPcupomfiscal.CodProduto_cf
left join detnew..ProdLoja on ProdLoja.CodProduto = Produto.CodProduto and ProdLoja.CodEmpresa = TMPcupomfiscal.CodEmpresa_cf
inner join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = case when @UsarComissaoDaPrecificacaoDataVenda = 1 then  TMPcupomfiscal.CodPrecificacao_cf  else ProdLoja.CodPrecificacao end  
inner join detnew..EmpresaNF on EmpresaNf.CodEmpresa = TMPcupomfiscal.CodEmpresa_cf
left join detnew..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = TMPcupomfiscal.CodEmpresa_cf
left join detnew..PreVendaProdPrecoAtual as PPA on PPA.CodProduto = ProdLoja.CodProduto
and PPA.CodEmpresa =  TMPcupomfiscal.CodEmpresa_cf
and PPA.NumPreVenda = TMPcupomfiscal.PreVenda_cf
left join detnew..Vendedor on Vendedor.CodVendedor = TMPcupomfiscal.NroVendedor_cf

where Vendedor.CodVendedor in ( @CodVendedor ) 


group by  EmpresaNf.CodEmpresa,
          EmpresaNf.RazaoSocial,
          ProdPrecificacao.DescricaoPrecificacao,
          NroVendedor_cf,
          ProdPrecificacao.CodPrecificacao,
          NomeVendedor,
		  PagaComissao


    ) as result

left join detnew..ComissaoLucro cl on cl.CodEmpresa = result.CodEmpresa and cl.CodPrecificacao = result.CodPrecificacao and cl.CodVendedor = result.CodVendedor

where TotalVenda <> 0
) as Vendas

----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------

select distinct CodEmpresa,
       Razao,
       CodPrecificacao,
       Precificacao as DescricaoPrecificacao,
       CodVendedor,
       Vendedor,
       sum(TotalVenda) as TotalVenda,
	   sum(TotalPMC) as TotalPMC,
       sum(TotalCusto) as TotalCusto ,
       sum(Lucro) as [Lucro],
	   sum(cast(Lucro / TotalVenda as decimal(18,6)) )as [LucroPercentual],
       sum(QtdVendida) as QtdVendida,
	   sum(cast(CMV / TotalVenda as decimal(18,6))) as [CMV],
       sum(Comissao) as Comissao,
       (PercentualComissao) / 100 as PercentualComissao,
       sum(Desconto) as Desconto

from @Temp T


group by CodEmpresa,
	     Razao,
		 CodPrecificacao,
		 Precificacao,
		 CodVendedor,
		 Vendedor,
		 PercentualComissao",

                    dtInicial, dtFinal, CodVendedor, CodEmpresa);

                // The result table replaces the grid's data source. An empty result leaves the
                // grid empty.
                var Consulta = new DataBaseHelper();

                // Rows are grouped by company, pricing group and salesperson, keeping only
                // @CodVendedor. Cost and list price come from PreVendaProdPrecoAtual when a row
                // exists for that pre-sale, and otherwise from ProdPreco. The commission is Lucro
                // times PercentComissao/100 when PagaComissao is 1, and otherwise zero. Groups
                // with zero sales never reach @Temp, so the final ratios cannot divide by zero.
                // Example: sales of 1000, cost of 800 and a rate of 5 give Lucro 200,
                // LucroPercentual 0.2, CMV 0.8, commission 10 and PercentualComissao 0.05.
                dgcComissaoLucro.DataSource = Consulta.GetDataTable(sql, false, CommandType.Text);
            }
            catch (Exception error)
            {
                // Any failure, from connection to SQL, is reported through the message text and
                // leaves the previous grid data in place.
                Mbox.Show("Erro ao consultar comissão! ".ToUpper() + Environment.NewLine + error.Message, MboxBtn.Ok, MboxImg.Informacao);
            }

        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // The print preview renders what the grid currently holds, so it reflects the last
            // query made.
            dgcComissaoLucro.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// On the profit tab, Enter moves from the start date to the end date, and then on to the
        /// query button.
        /// </summary>
        private void dtInicialComissaoLucro_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            dtFinalComissaoLucro.Focus();
        }

        private void dtFinalComissaoLucro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnConsultarComissaoLucro.Focus();
        }

        #endregion Comissão Lucro

        #region Comissão Faturamento

        /// <summary>
        /// On the billing tab, Enter likewise moves from dtInicial to dtFinal and then to
        /// btnConsultar.
        /// </summary>
        private void dtInicial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                dtFinal.Focus();
        }

        private void dtFinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnConsultar.Focus();
        }

        #region Tratamento de Sistema

        /// <summary>
        /// Escape closes the form from any control. Returning true keeps the key from reaching the
        /// focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only a bare Escape is caught here. Any other key goes to the base class.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Tratamento de Sistema

        /// <summary>
        /// This shows a print preview of the billing grid as it currently stands, the same way the
        /// profit tab's export does for its grid.
        /// </summary>
        private void btnExportarComissaoFaturamento_Click(object sender, EventArgs e)
        {
            dgcComissaoFaturamento.ShowRibbonPrintPreview();
        }

        #endregion Comissão Faturamento

        #region Comissão Vendedor Por Faixa

        /// <summary>
        /// The wait form is opened before the band query runs and closed after it, the same way as
        /// on the profit tab.
        /// </summary>
        private void btnConsultarComissaoVendedorFaixa_Click(object sender, EventArgs e)
        {
            ssm.ShowWaitForm();
            // The same pattern applies as for the profit tab: the dates are read from this tab's
            // own editors.
            ConsultarInformacoesVendedorFaixa(Convert.ToDateTime(dtInicialComissaoVendedorFaixa.EditValue), Convert.ToDateTime(dtFinalComissaoVendedorFaixa.EditValue));
            // The wait form closes only when ConsultarInformacoesVendedorFaixa returns normally,
            // so any error handling has to happen inside that method.
            ssm.CloseWaitForm();
        }

        #endregion Comissão Vendedor Por Faixa
    }
}
