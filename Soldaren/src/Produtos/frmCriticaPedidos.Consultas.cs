/*
 * Reconciles incoming invoice items against purchase order lines. Each line is labelled by the
 * signs of its quantity and unit-price differences, and that label is replaced by the status of
 * any account linked in ContasVinculadas. The two ListaInformacoes overloads send SQL through DAL
 * and return a DataTable: one covers an emission-date range and the other a single invoice key.
 * The load handler stores the grid's starting layout, and ConfigurarGrid adds footer sums per
 * group. The account panel copies its due date and instalment count into the shared _conta, after
 * which ContasAReceber saves the account and then its linked orders.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Financeiro;
using System.Timers;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using SelroVia._ClassesUtil;
using System.IO;
using DevExpress.Export;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraPrinting;
using EvveTia.Classes;
using DalviZa;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Soldaren.Produtos {
	public partial class frmCriticaPedidos : XtraForm {
				
		/// <summary>
		/// Builds the divergence report for invoices whose emission date falls in the given range.
		/// UNION ALL combines two sets. The first holds invoice items matched to order lines, with
		/// computed differences. The second holds invoice items whose product appears in no order
		/// line at all, labelled 'Produto Não Foi Pedido' with zero order price, quantity and
		/// differences. A call with a single string argument binds to the ChaveNfe overload, so
		/// both dates must be passed to reach this one.
		/// </summary>
		private DataTable ListaInformacoes(string dataInicial="", string dataFinal="") 
		{
			// For matched lines, PrecoPedido is the order price less its percentage discount, and
			// Pnota is the item value net of discount over its quantity. When QtdNota equals
			// QtdComer, it is multiplied by the pack size (QtdEmbCompra, taken as 1 when null or
			// zero). Example: price 10.00 at 10% gives 9.00, and 100.00 less 10.00 over 10 units
			// gives Pnota 9.00, so DescDif is 0. An order of 12 against 2 invoiced units, equal to
			// QtdComer with pack size 6, gives QtdNota 12 and QuantDif 0. Atencao flags DescDif
			// above 30 when Fracionado = 1.
			string SQL = $@"
DECLARE @Pedido TABLE (
	DataEmissao DATE
	,NumPedido INT
	,CodEmpresa INT
	,CodFornecedor INT
	,Nome VARCHAR(500)
	,ChaveNfe VARCHAR(500)
	,CodProduto INT
	,DescricaoProduto VARCHAR(500)
	,PrecoPedido NUMERIC(18, 2)
	,Pnota NUMERIC(18, 2)
	,QtdPedido INT
	,QtdNota INT
	,QuantDif INT
	,DescDif NUMERIC(18, 2)
	,Atencao VARCHAR(500)
	,Resultado VARCHAR(500)
	,STATUS VARCHAR(500)
	)

INSERT INTO @Pedido
SELECT DISTINCT DataEmissao
	,NumPedido
	,CodEmpresa
	,CodFornecedor
	,Nome
	,ChaveNfe
	,CodProduto
	,DescricaoProduto
	,PrecoPedido
	,Pnota
	,QtdPedido
	,QtdNota
	,QuantDif
	,DescDif
	,CASE 
		WHEN DescDif > 30
			AND Fracionado = 1
			THEN 'Checar embalagem Multipla'
		ELSE 'Ok'
		END AS Atencao
	,CASE 
		WHEN QuantDif > 0
			AND DescDif < 0
			THEN 'Quantidade da Nfe é Menor do que do Pedido e o Desconto da Nota é superior ao do Pedido'
		WHEN QuantDif < 0
			AND DescDif > 0
			THEN 'Quantidade da Nfe é maior do que do Pedido e o Desconto da Nota é inferior ao do Pedido'
		WHEN QuantDif = 0
			AND DescDif > 0
			THEN 'Não há divergência na quantidade da Nfe, em relação ao pedido, e o Desconto da Nota é inferior ao do Pedido'
		WHEN QuantDif = 0
			AND DescDif < 0
			THEN 'Não há divergência na quantidade da Nfe, em relação ao pedido, e o Desconto da Nota é superior ao do Pedido'
		WHEN QuantDif > 0
			AND DescDif = 0
			THEN 'Quantidade da Nfe é Menor do que do Pedido e não há divergência no Desconto da Nota, em relação ao Pedido'
		WHEN QuantDif < 0
			AND DescDif = 0
			THEN 'Quantidade da Nfe é Maior do que do Pedido e não há divergência no Desconto da Nota, em relação ao Pedido'
		WHEN QuantDif = 0
			AND DescDif = 0
			THEN 'Não há divergências no Desconto e na Quantidade Faturada, em relação a Nfe'
		WHEN QuantDif < 0
			AND DescDif < 0
			THEN 'Quantidade da Nfe é Maior do que do Pedido e o Desconto da Nota é superior ao do Pedido'
		WHEN QuantDif > 0
			AND DescDif > 0
			THEN 'Quantidade da Nfe é Menor do que do Pedido e o Desconto da Nota é inferior ao do Pedido'
		END Resultado
	,''
FROM (
	SELECT DataEmissao
		,NumPedido
		,CodEmpresa
		,CodFornecedor
		,Nome
		,ChaveNfe
		,CodProduto
		,DescricaoProduto
		,PrecoPedido
		,Pnota
		,Fracionado
		,QtdPedido
		,QtdNota
		,QuantDif
		,(- PrecoPedido + Pnota) DescDif
	FROM (
		SELECT DataEmissao
			,NumPedido
			,Codempresa
			,CodFornecedor
			,Nome
			,Chavenfe
			,Codproduto
			,Fracionado
			,DescricaoProduto
			,(CAST((precopedido - DescPedido) AS NUMERIC(18, 2))) AS PrecoPedido
			,Pnota Pnota
			,CASE 
				WHEN QtdPedido = res1.quantidade
					THEN QtdPedido
				ELSE QtdPedido
				END QtdPedido
			,CASE 
				WHEN QtdNota = res1.quantidade
					THEN QtdNota * QtdEmbCompra
				ELSE QtdNota
				END QtdNota
			,CAST(((QtdPedido) - (CASE WHEN QtdNota = res1.quantidade THEN QtdNota * QtdEmbCompra ELSE QtdNota END)) AS INT) AS QuantDif
		FROM (
			SELECT DISTINCT DataEmissao
				,np.numpedido
				,np.Codempresa
				,ps.CodPessoa AS CodFornecedor
				,nome
				,np.chavenfe
				,np.codproduto
				,DescricaoProduto
				,preco precopedido
				,Fracionado
				,CAST(((ni.valorprod - ni.ValorDesconto) / ni.Quantidade) AS NUMERIC(18, 2)) AS Pnota
				,CASE 
					WHEN COALESCE(QtdEmbCompra, 0) = 0
						THEN 1
					WHEN Qtdembcompra > 0
						THEN QtdEmbCompra
					END QtdEmbCompra
				,ni.QtdComer quantidade
				,(preco * (desconto / 100)) AS DescPedido
				,np.quantidade AS QtdPedido
				,ni.Quantidade AS QtdNota
			FROM detnew.dbo.nfentradapedido np
			INNER JOIN detnew.dbo.nfentradaitens ni ON ni.chavenfe = np.chavenfe
				AND ni.codproduto = np.codproduto
				AND ni.codempresa = np.CodEmpresa
			INNER JOIN Detnew.dbo.NfEntradaCab nf ON nf.codempresa = np.codempresa
				AND nf.chavenfe = np.chavenfe
				AND nf.numlanc = np.numlanc
			INNER JOIN detnew.dbo.pessoa ps ON ps.codpessoa = nf.codpessoa
			INNER JOIN detnew.dbo.produto pd ON pd.codproduto = np.codproduto
			WHERE CAST(dataemissao AS DATE) BETWEEN @DataInicial
					AND @DataFinal
				AND np.CodProduto > 0
			) AS res1
		) AS res2
	) AS res3

SELECT DataEmissao
	,NumPedido
	,resultCritica.CodEmpresa
	,resultCritica.CodFornecedor
	,Nome
	,ChaveNfe
	,resultCritica.CodProduto
	,DescricaoProduto
	,PrecoPedido
	,Pnota
	,QtdPedido
	,QtdNota
	,QuantDif
	,DescDif
	,Atencao
	,CASE 
		WHEN vinculadas.STATUS = 'A'
			THEN 'Aguardando recebimento. Conta: ' + CAST(vinculadas.CodConta AS VARCHAR)
		WHEN vinculadas.STATUS = 'B'
			THEN 'Valor Recebido.'
		ELSE resultCritica.Resultado
		END Resultado
	,COALESCE(vinculadas.STATUS, 'N') AS Status
FROM (
	SELECT *
	FROM @Pedido
	
	UNION ALL
	
	SELECT DataEmissao
		,NumPedido
		,CodEmpresa
		,CodFornecedor
		,Nome
		,ChaveNfe
		,CodProduto
		,DescricaoProduto
		,PrecoPedido
		,Pnota
		,QtdPedido
		,QtdNota
		,QuantDif
		,DescDif
		,Atencao
		,Resultado
		,STATUS
	FROM (
		SELECT DISTINCT COALESCE(pe.NumPedido, 0) NumPedido
			,ni.CodEmpresa
			,ps.CodPessoa AS CodFornecedor
			,ps.Nome
			,ni.ChaveNfe
			,ni.CodProduto
			,pd.DescricaoProduto
			,0 PrecoPedido
			,CAST(((ni.valorprod - ni.ValorDesconto) / ni.Quantidade) AS NUMERIC(18, 2)) AS Pnota
			,0 QtdPedido
			,ni.Quantidade QtdNota
			,0 QuantDif
			,0 DescDif
			,'Ok' Atencao
			,'Produto Não Foi Pedido' Resultado
			,dataemissao
			,'' AS STATUS
		FROM detnew.dbo.nfentradaitens ni
		LEFT JOIN detnew.dbo.pedidoretornos pe ON pe.codproduto = ni.codproduto
			AND pe.codempresa = ni.codempresa
		INNER JOIN detnew.dbo.nfentradacab nf ON nf.codempresa = ni.codempresa
			AND nf.numlanc = ni.numlanc
			AND nf.chavenfe = ni.chavenfe
		INNER JOIN detnew.dbo.pessoa ps ON ps.codpessoa = nf.codpessoa
		INNER JOIN detnew.dbo.produto pd ON pd.codproduto = ni.codproduto
		LEFT JOIN detnew.dbo.nfentradapedido np ON np.CodEmpresa = ni.CodEmpresa
			AND np.ChaveNfe = ni.ChaveNFE
			AND np.NumLanc = ni.NumLanc
		WHERE ni.codproduto NOT IN (
				SELECT codproduto
				FROM detnew.dbo.nfentradapedido
				)
		) result
	WHERE precopedido = 0
		AND CAST(dataemissao AS DATE) BETWEEN @DataInicial
			AND @DataFinal
	) AS resultCritica
LEFT JOIN Detnew..ContasVinculadas AS vinculadas ON resultCritica.NumPedido = vinculadas.CodPedido
	AND resultCritica.CodProduto = vinculadas.CodProduto
	AND vinculadas.CodEmpresa = resultCritica.CodEmpresa
ORDER BY numpedido
	,codproduto
	,descricaoproduto
	,chavenfe
 ";
			var d = DAL.ObjectCommand();

			// The outer SELECT left-joins ContasVinculadas on order, product and company. Status
			// 'A' replaces Resultado with the pending account number, and 'B' replaces it with
			// 'Valor Recebido.'. Rows with no link get Status 'N', so once an account exists the
			// grid shows its state instead of the divergence text.
			d.CommandText = SQL;
			// Both bounds are sent as strings. They are compared inclusively against
			// CAST(dataemissao AS DATE) in the matched set and in the unordered-product set.
			d.Parameters.Add(DAL.ObjectParameter("@DataInicial", dataInicial));
			d.Parameters.Add(DAL.ObjectParameter("@DataFinal", dataFinal));
			return DAL.GetDataTable(d);
		}
		/// <summary>
		/// Applies the same divergence labelling to the order lines of one invoice key. Unlike the
		/// date-range version, it has no Atencao column and no rows for unordered products. It also
		/// returns vinculadas.codConta as a separate column and sorts by NumPedido only.
		/// </summary>
		private DataTable ListaInformacoes(string ChaveNfe="")
		{
			StringBuilder comm = new StringBuilder();
			comm.Append(" With Pedido as ( ");
			comm.Append(" select distinct ");
			comm.Append(" 	CodFornecedor, ");
			comm.Append(" 	DataEmissao, ");
			comm.Append(" 	NumPedido, ");
			comm.Append(" 	CodEmpresa, ");
			comm.Append(" 	Nome, ");
			comm.Append(" 	ChaveNfe, ");
			comm.Append(" 	CodProduto, ");
			comm.Append(" 	DescricaoProduto, ");
			comm.Append(" 	PrecoPedido, ");
			comm.Append(" 	Pnota, ");
			comm.Append(" 	QtdPedido, ");
			comm.Append(" 	QtdNota, ");
			comm.Append(" 	QuantDif, ");
			comm.Append(" 	DescDif, ");
			comm.Append(" 	Case When QuantDif > 0 and DescDif < 0 Then 'Quantidade da Nfe é Menor do que do Pedido e o Desconto da Nota é superior ao do Pedido' ");
			comm.Append(" 		when QuantDif < 0 and DescDif > 0 Then 'Quantidade da Nfe é maior do que do Pedido e o Desconto da Nota é inferior ao do Pedido' ");
			comm.Append(" 	when QuantDif = 0 and DescDif > 0 Then 'Não há divergência na quantidade da Nfe, em relação ao pedido, e o Desconto da Nota é inferior ao do Pedido' ");
			comm.Append(" 		when QuantDif = 0 and DescDif < 0 Then 'Não há divergência na quantidade da Nfe, em relação ao pedido, e o Desconto da Nota é superior ao do Pedido' ");
			comm.Append(" 	When QuantDif > 0 and DescDif = 0 Then 'Quantidade da Nfe é Menor do que do Pedido e não há divergência no Desconto da Nota, em relação ao Pedido' ");
			comm.Append(" 	When QuantDif < 0 and DescDif = 0 Then 'Quantidade da Nfe é Maior do que do Pedido e não há divergência no Desconto da Nota, em relação ao Pedido' ");
			comm.Append(" 		when QuantDif = 0 and DescDif = 0 Then 'Não há divergências no Desconto e na Quantidade Faturada, em relação a Nfe' ");
			comm.Append(" 		when QuantDif < 0 and DescDif < 0 Then 'Quantidade da Nfe é Maior do que do Pedido e o Desconto da Nota é superior ao do Pedido' ");
			comm.Append(" 		when QuantDif > 0 and DescDif > 0 Then 'Quantidade da Nfe é Menor do que do Pedido e o Desconto da Nota é inferior ao do Pedido'");
			comm.Append(" 	end Resultado ");
			comm.Append(" from ( ");
			comm.Append(" select ");
			comm.Append(" 	CodFornecedor,");
			comm.Append(" 	DataEmissao,");
			comm.Append(" 	NumPedido, ");
			comm.Append(" 	CodEmpresa, ");
			comm.Append(" 	Nome, ");
			comm.Append(" 	ChaveNfe, ");
			comm.Append(" 	CodProduto, ");
			comm.Append(" 	DescricaoProduto, ");
			comm.Append(" 	PrecoPedido, ");
			comm.Append(" 	Pnota, ");
			comm.Append(" 	QtdPedido, ");
			comm.Append(" 	QtdNota, ");
			comm.Append(" 	QuantDif, ");
			comm.Append(" 	(- PrecoPedido + Pnota) as DescDif ");
			comm.Append("   from (select ");
            comm.Append(" CodFornecedor, DataEmissao, NumPedido, ");
            comm.Append(" 	CodEmpresa, ");
			comm.Append(" 	Nome, ");
			comm.Append(" 	Chavenfe, ");
			comm.Append(" 	Codproduto, ");
			comm.Append(" 	DescricaoProduto, ");
			comm.Append(" 	(cast((precopedido - DescPedido) as numeric(18,2))) as PrecoPedido, ");
			comm.Append(" 	Pnota Pnota, ");
			// Here res1.quantidade is the invoice item quantity and QtdNota is QtdComer. Both
			// quantities are multiplied by the item quantity unless they already equal it, while
			// QuantDif always uses the multiplied values. Example: order 10, QtdComer 8 and item
			// quantity 2 give QtdPedido 20, QtdNota 16 and QuantDif 4, so a positive QuantDif
			// reads as fewer units invoiced than ordered.
			comm.Append(" 	Case when QtdPedido = res1.quantidade then QtdPedido else (QtdPedido * res1.quantidade) end QtdPedido, ");
			comm.Append(" 	Case when QtdNota = res1.quantidade then QtdNota else (QtdNota * res1.quantidade) end  QtdNota, ");
			comm.Append(" 	cast( ((QtdPedido * res1.quantidade) - (QtdNota * res1.quantidade)) as int)as QuantDif, ");
			comm.Append(" 	(- PrecoPedido + Pnota) DescDif from ( ");

			comm.Append(" select distinct nf.CodPessoa as CodFornecedor, DataEmissao, np.numpedido, ");
			comm.Append(" 	np.Codempresa, ");
			comm.Append(" 	nome, ");
			comm.Append(" 	np.chavenfe, ");
			comm.Append(" 	np.codproduto, ");
			comm.Append(" 	DescricaoProduto, ");
			comm.Append(" 	preco precopedido, ");
            // Pnota here comes from totalitem over the item quantity, whereas the date-range query
            // uses valorprod minus ValorDesconto.
            comm.Append(" 	cast((ni.totalitem/ni.Quantidade) as Numeric(18,2)) as Pnota, ");
			comm.Append(" 	Case When QtdEmbCompra =0 Then  1");
			comm.Append(" 	When Qtdembcompra >0 Then QtdEmbcompra end QtdEmbCompra, ni.quantidade, ");
			comm.Append(" 	(preco * (desconto/100)) AS DescPedido, ");
			comm.Append(" 	cast(((ni.ValorDesconto / (ValorUnitCOmer * ni.quantidade)) * 100) as Numeric(18,2)) as descnota, ");
            comm.Append(" 	np.quantidade as QtdPedido, ");
			comm.Append(" 	QtdComer as QtdNota ");

			comm.Append("   from detnew.dbo.nfentradapedido np ");
			comm.Append("   inner join detnew.dbo.nfentradaitens ni ");
			comm.Append("   on ni.chavenfe = np.chavenfe and ni.codproduto = np.codproduto and ni.codempresa = np.CodEmpresa ");
			comm.Append("   Inner join Detnew.dbo.NfEntradaCab nf on nf.codempresa = np.codempresa and nf.chavenfe = np.chavenfe and nf.numlanc = np.numlanc ");
			comm.Append("   inner join detnew.dbo.pessoa ps on ps.codpessoa = nf.codpessoa ");
			comm.Append("   inner join detnew.dbo.produto pd on pd.codproduto = np.codproduto ");
			// Only order lines of the requested key with a positive quantity enter the CTE; a key
			// with no such lines yields an empty table.
			comm.Append(" where np.chavenfe = @ChaveNfe and np.quantidade > 0 ) as res1) as res2) res3) ");

			// As in the date-range query, a linked status of 'A' or 'B' overrides the divergence
			// text, and unlinked lines report Status 'N'.
			comm.Append("  select Pedido.NumPedido, Pedido.DataEmissao,Pedido.CodFornecedor,Pedido.CodEmpresa,Pedido.Nome,Pedido.ChaveNfe,Pedido.CodProduto,Pedido.DescricaoProduto,Pedido.PrecoPedido,Pedido.Pnota, Pedido.QtdPedido, Pedido.QtdNota, Pedido.QuantDif, Pedido.DescDif, case when status = 'A' then 'Aguardando recebimento. Conta: '+ Cast(vinculadas.CodConta as varchar) when status = 'B' then 'Valor Recebido.' else Pedido.Resultado end Resultado, vinculadas.codConta, COALESCE(Status, 'N') AS Status from Pedido  left join Detnew..ContasVinculadas as vinculadas on Pedido.NumPedido = vinculadas.CodPedido and Pedido.CodProduto = vinculadas.CodProduto  and vinculadas.CodEmpresa = Pedido.CodEmpresa order by numpedido");

			var d = DAL.ObjectCommand();

			d.CommandText = comm.ToString();
			d.Parameters.Add(DAL.ObjectParameter("@ChaveNfe", ChaveNfe));
			return DAL.GetDataTable(d);
		}

		/// <summary>
		/// Returns the accounts already linked to one supplier, order and product; an empty table
		/// means there is no link. Unlike the report queries, it matches on CodFornecedor rather
		/// than CodEmpresa.
		/// </summary>
		private DataTable VerificarVinculadas(int CodFornecedor, long NumPedido, long CodProduto)
		{
			var d = DAL.ObjectCommand();

			d.CommandText = " select CodConta, CodFornecedor, CodPedido, CodProduto from DETNEW..Contasvinculadas where CodFornecedor = @CodFornecedor and CodPedido = @NumPedido and CodProduto = @CodProduto";
			d.Parameters.Add(DAL.ObjectParameter("@CodFornecedor", CodFornecedor));
			d.Parameters.Add(DAL.ObjectParameter("@NumPedido", NumPedido));
			d.Parameters.Add(DAL.ObjectParameter("@CodProduto", CodProduto));
			return DAL.GetDataTable(d);
		}

		private void btnGerarContaAReceber_ItemClick(object sender, ItemClickEventArgs e) {
			GerarContaAReceber();
		}

		/// <summary>
		/// The grid layout is serialised to a string before CarregarLayout runs, so _layoutGrid
		/// holds the layout the grid has when the form loads, and the grouped layout starts empty.
		/// </summary>
		private void frmCriticaPedidos_Load(object sender, EventArgs e) {
			try {
				Stream myStream = new MemoryStream();
				dgv.SaveLayoutToStream(myStream);

				// SaveLayoutToStream leaves the position at the end of the written data; without
				// rewinding, ReadToEnd would return nothing.
				myStream.Seek(0, System.IO.SeekOrigin.Begin);
				StreamReader reader = new StreamReader(myStream);
				_layoutGrid = reader.ReadToEnd();
				_layoutGridAgrupado = "";

				CarregarLayout();

				cmbEscFil.SelectedIndex = 1;
				// The due-date editor refuses values earlier than the moment the form loaded.
				dtVencimento.Properties.MinValue = DateTime.Now;

			} catch (Exception ex) {
				Mbox.Show("Rotina frmProdAltGlobal_Load - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.stop);
			}
        }

		/// <summary>
		/// Adds one group-footer sum for each of six columns and keeps group footers always
		/// visible. Prices and DescDif use currency format and quantities use whole numbers.
		/// GroupSummary.Add appends, so running this more than once shows each total repeatedly.
		/// </summary>
		private void ConfigurarGrid() {
			dgv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
			GridGroupSummaryItem item1 = new GridGroupSummaryItem();
			item1.FieldName = "PrecoPedido";
			item1.ShowInGroupColumnFooter = dgv.Columns["PrecoPedido"];
			item1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			item1.DisplayFormat = "Total = {0:c2}";
			dgv.GroupSummary.Add(item1);

			GridGroupSummaryItem item2 = new GridGroupSummaryItem();
			item2.FieldName = "Pnota";
			item2.ShowInGroupColumnFooter = dgv.Columns["Pnota"];
			item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			item2.DisplayFormat = "Total = {0:c2}";
			dgv.GroupSummary.Add(item2);

			GridGroupSummaryItem item3 = new GridGroupSummaryItem();
			item3.FieldName = "QtdPedido";
			item3.ShowInGroupColumnFooter = dgv.Columns["QtdPedido"];
			item3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			item3.DisplayFormat = "Total = {0:n0}";
			dgv.GroupSummary.Add(item3);

			GridGroupSummaryItem item4 = new GridGroupSummaryItem();
			item4.FieldName = "QtdNota";
			item4.ShowInGroupColumnFooter = dgv.Columns["QtdNota"];
			item4.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			item4.DisplayFormat = "Total = {0:n0}";
			dgv.GroupSummary.Add(item4);

			GridGroupSummaryItem item5 = new GridGroupSummaryItem();
			item5.FieldName = "DescDif";
			item5.ShowInGroupColumnFooter = dgv.Columns["DescDif"];
			item5.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			item5.DisplayFormat = "Total = {0:c2}";
			dgv.GroupSummary.Add(item5);

			GridGroupSummaryItem item6 = new GridGroupSummaryItem();
			item6.FieldName = "QuantDif";
			item6.ShowInGroupColumnFooter = dgv.Columns["QuantDif"];
			item6.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			item6.DisplayFormat = "Total = {0:n0}";
			dgv.GroupSummary.Add(item6);

			// With auto width off, BestFitColumns sizes each column to its content instead of
			// squeezing every column into the view width, and the grid scrolls horizontally.
			dgv.OptionsView.ColumnAutoWidth = false;
            dgv.BestFitColumns();
		}

		/// <summary>
		/// Fills _conta from the panel and saves it. The panel is hidden only when a positive
		/// account number comes back; a zero or negative number, or any exception, leaves it open
		/// with a message.
		/// </summary>
		private void btnConfirmarConta_Click(object sender, EventArgs e) {
			try {
				_conta = CapturarInformacoesForm(_conta);
				long numConta = ConfirmarLancamentoConta(_conta);
				if (numConta > 0) {
					Mbox.Show($"Conta gravada.{Environment.NewLine}{Environment.NewLine}Número Conta: {numConta}", MboxImg.information);

					pnLancarConta.Visible = false;
				} else {
					Mbox.Show($"Não foi possível gravar a conta.", MboxImg.stop);
				}
			} catch (Exception ex) {
				Mbox.Show($"Mensagem: {ex.Message}", MboxImg.stop);
			}
		}

		/// <summary>
		/// The value returned by GravarConta becomes the account's NumeroLanc. Linked orders in
		/// listPedidos are written against that number only when the list exists and the number is
		/// positive, so a failed save writes no links. The same number is returned for the caller's
		/// success check.
		/// </summary>
		private long ConfirmarLancamentoConta(ContasAReceber conta) {
			conta.NumeroLanc = ContasAReceber.GravarConta(conta);

			if (conta.listPedidos != null && conta.NumeroLanc > 0) {
				ContasAReceber.GravarContaVinculada(conta.listPedidos, conta.NumeroLanc);
			}
			return conta.NumeroLanc;
		}

		/// <summary>
		/// Mutates and returns the same instance. Convert maps a null EditValue to
		/// DateTime.MinValue and to 0 respectively, so empty editors do not throw here.
		/// </summary>
		private ContasAReceber CapturarInformacoesForm(ContasAReceber conta) {
			conta.DataVencimento = Convert.ToDateTime(dtVencimento.EditValue);
			conta.NumParc = Convert.ToInt32(spinNumParcelas.EditValue);
			return conta;
		}

		/// <summary>
		/// Closes the panel without saving; anything already on _conta is left as it was.
		/// </summary>
		private void btnCancelarConta_Click(object sender, EventArgs e) =>
			pnLancarConta.Visible = false;

		private void btnFechaLeg_Click(object sender, EventArgs e) =>
			pnLegenda.Visible = false;

		private void btnGerarContaAPagar_ItemClick(object sender, ItemClickEventArgs e) {
			GerarContaAPagar();
		}
	}
}
