/*
 * Lists the store's convênio installments whose coupon falls in a period, with the member's name,
 * and a check box can leave out the settled ones. The base form builds the grid and the filter box
 * and hands them back as grade and chkFiltro; this class supplies only the query text.
 */
using System;
using System.Data;

namespace Soldaren.Convenio
{
    /// <summary>
    /// Consulta das compras de convênio da loja (HISTORICO..ComprasConvenio): cada parcela autorizada,
    /// com o conveniado, a data do cupom e a situação; "Somente em aberto" deixa de fora as baixadas (B).
    /// </summary>
    public class FrmConfCompras : Soldaren.Geral.FrmConsultaLojaPeriodo
    {
        private Janus.Windows.GridEX.GridEX gridCompras;
        private System.Windows.Forms.CheckBox chkAbertas;

        public FrmConfCompras() : base("FrmConfCompras", "Consulta Compras Convênio", "gridCompras", new[] { "chkAbertas", "Somente em aberto", "@Abertas" }) { gridCompras = grade; chkAbertas = chkFiltro; }

        protected override string Consulta
        {
            get
            {
                // The derived table keeps one row per coupon with its earliest time, so a coupon
                // spread over many CupomFiscal rows does not repeat an installment. The period is
                // half-open. When only open ones are asked for, COALESCE keeps rows with a null
                // Status, since NULL <> 'B' would drop them.
                return "SELECT ComprasConvenio.CodPessoa, Pessoa.Nome, ComprasConvenio.Autorizacao, ComprasConvenio.Parcela, ComprasConvenio.Valor, ComprasConvenio.Status," +
                    " ComprasConvenio.NroCupom, Cupom.DataHora FROM HISTORICO..ComprasConvenio" +
                    " INNER JOIN (SELECT CodEmpresa_cf, NroCupom_cf, MIN(DataHora_cf) AS DataHora FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @CodEmpresa GROUP BY CodEmpresa_cf, NroCupom_cf) AS Cupom" +
                    " ON Cupom.CodEmpresa_cf = ComprasConvenio.CodEmpresa AND Cupom.NroCupom_cf = ComprasConvenio.NroCupom" +
                    " LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = ComprasConvenio.CodPessoa" +
                    " WHERE ComprasConvenio.CodEmpresa = @CodEmpresa AND Cupom.DataHora >= @DataInicial AND Cupom.DataHora < @DataFinal" +
                    " AND (@Abertas = 0 OR COALESCE(ComprasConvenio.Status, '') <> 'B') ORDER BY Pessoa.Nome, ComprasConvenio.Autorizacao, ComprasConvenio.Parcela";
            }
        }
    }
}
