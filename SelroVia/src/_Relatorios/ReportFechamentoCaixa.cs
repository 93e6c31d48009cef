/*
 * A cash-closing report that acts as its own data source. The closing screen fills the public
 * fields. When the report binds, GetList turns those fields into a fresh list of Campos rows in a
 * fixed order: a header, one row per payment method, the entries, the exits, then one row per
 * closing total. The detail band repeats for each row and shows Descricao, Total and Valor.
 * Because the list is rebuilt on each call, the fields must be set before the report reads its
 * data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using EvveTia.Classes.Caixa;

namespace SelroVia._Relatorios
{
    /// <summary>
    /// The operator's cash closing: the payment methods (system total and what the operator
    /// counted), the cash entries and exits, and the closing totals, one line each, as the closing
    /// screen left them when printing.
    /// </summary>
    public class ReportFechamentoCaixa : XtraReport, IListSource
    {
        /// <summary>
        /// The fields that make up the header line; they only label the report and filter nothing.
        /// </summary>
        public int _codLoja;
        public DateTime _dataFechamento;
        public int _operador;
        public string _status;
        public decimal _totalDinheiro, _totalEntradaAvista, _totalEntradaAprazo, _totalEntrada, _totalSistema, _totalOperador, _diferenca;
        public decimal _totalSangria, _totalSaida, _totalSaidaAvista, _totalSaidaAprazo, _totalDesconto, _totalCheque;
        public decimal _totalRecebimentoConvenio, _totalRecebimentoConvenioAvista, _totalRecebimentoConvenioAprazo;
        public decimal _totalRecebimentoConvenioDesconto, _totalRecebimentoConvenioDescontoAvista, _totalRecebimentoConvenioDescontoAprazo, _totalRecarga;
        /// <summary>
        /// The payment-method rows; each becomes one line with both the system total and the
        /// operator's value.
        /// </summary>
        public List<CamposFechamentoCaixa> _camposFechamentoCaixas = new List<CamposFechamentoCaixa>();
        public List<Movimentacao> _movEntrada = new List<Movimentacao>();
        public List<Movimentacao> _movSaida = new List<Movimentacao>();

        public ReportFechamentoCaixa()
        {
            DisplayName = "FECHAMENTO DE CAIXA";
            // The report itself implements IListSource, so binding calls GetList to get its rows.
            DataSource = this;
            var detalhe = new DetailBand();
            // Bound through the bracketed field name; the total and value use explicit bindings
            // instead.
            detalhe.Controls.Add(new XRLabel { LeftF = 0, WidthF = 300, Text = "[Descricao]" });
            var total = new XRLabel { LeftF = 300 };
            // Formats the number with two decimals and group separators, for example 1234.5
            // becomes "1,234.50" under an English culture.
            total.DataBindings.Add(new XRBinding("Text", null, "Total", "{0:N2}"));
            var valor = new XRLabel { LeftF = 400 };
            valor.DataBindings.Add(new XRBinding("Text", null, "Valor", "{0:N2}"));
            detalhe.Controls.Add(total);
            detalhe.Controls.Add(valor);
            Bands.Add(detalhe);
        }

        /// <summary>
        /// Returning false tells binding that the list itself holds the rows, not lists of rows.
        /// </summary>
        bool IListSource.ContainsListCollection => false;

        /// <summary>The report's lines from the values the screen set.</summary>
        IList IListSource.GetList()
        {
            // These two header rows set only Descricao, leaving Total and Valor at their defaults.
            var linhas = new List<Campos>
            {
                new Campos { Descricao = string.Format("LOJA {0} OPERADOR {1} {2:dd/MM/yyyy} CAIXA {3}", _codLoja, _operador, _dataFechamento, _status) },
                new Campos { Descricao = "FORMA DE PAGAMENTO / SISTEMA / OPERADOR" }
            };
            // A null list is treated as empty, so a closing with no payment methods still prints
            // its totals. The coupon count is appended to the text, so "DINHEIRO" with 12 coupons
            // prints as "DINHEIRO (12)". Codigo is carried on the row, but the band does not show
            // it.
            foreach (var campo in _camposFechamentoCaixas ?? new List<CamposFechamentoCaixa>())
                linhas.Add(new Campos { Codigo = campo.Codigo, Descricao = campo.Descricao + " (" + campo.Cupons + ")", Total = campo.Total, Valor = campo.Valor });
            // Movement rows set only Total, converted to decimal; Valor is left unset, so the
            // operator column shows its default.
            foreach (var mov in _movEntrada ?? new List<Movimentacao>())
                linhas.Add(new Campos { Codigo = mov.Codigo, Descricao = "ENTRADA " + mov.Descricao, Total = Convert.ToDecimal(mov.Valor) });
            foreach (var mov in _movSaida ?? new List<Movimentacao>())
                linhas.Add(new Campos { Codigo = mov.Codigo, Descricao = "SAIDA " + mov.Descricao, Total = Convert.ToDecimal(mov.Valor) });
            // Adds one row with a label and an amount; the calls below fix the order in which the
            // totals print.
            Action<string, decimal> total = (descricao, valor) => linhas.Add(new Campos { Descricao = descricao, Total = valor });
            total("TOTAL SISTEMA", _totalSistema);
            total("TOTAL OPERADOR", _totalOperador);
            total("DIFERENCA", _diferenca);
            total("DINHEIRO CUPONS", _totalDinheiro);
            total("ENTRADAS", _totalEntrada);
            total("ENTRADAS A VISTA", _totalEntradaAvista);
            total("ENTRADAS A PRAZO", _totalEntradaAprazo);
            total("SAIDAS", _totalSaida);
            total("SANGRIAS", _totalSangria);
            total("SAIDAS A VISTA", _totalSaidaAvista);
            total("SAIDAS A PRAZO", _totalSaidaAprazo);
            total("DESCONTOS", _totalDesconto);
            total("CHEQUES", _totalCheque);
            total("RECARGAS", _totalRecarga);
            total("RECEBIMENTO CONVENIO", _totalRecebimentoConvenio);
            total("RECEBIMENTO CONVENIO A VISTA", _totalRecebimentoConvenioAvista);
            total("RECEBIMENTO CONVENIO A PRAZO", _totalRecebimentoConvenioAprazo);
            total("DESCONTO CONVENIO", _totalRecebimentoConvenioDesconto);
            total("DESCONTO CONVENIO A VISTA", _totalRecebimentoConvenioDescontoAvista);
            total("DESCONTO CONVENIO A PRAZO", _totalRecebimentoConvenioDescontoAprazo);
            return linhas;
        }
    }
}
