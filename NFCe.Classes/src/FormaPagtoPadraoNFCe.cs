/*
 * Provides the fixed table of NFC-e payment codes and their names. Lista builds a new list on each
 * call by splitting every "code|name" entry at the bar, in the order written.
 */
using System.Collections.Generic;

namespace NFCe.Classes.NFE
{
    /// <summary>The forms of payment of the NFC-e layout (tPag) with their names.</summary>
    public class FormaPagtoPadraoNFCe
    {
        public string TipoPagto { get; set; }
        public string Descricao { get; set; }

        public List<FormaPagtoPadraoNFCe> Lista()
        {
            var lista = new List<FormaPagtoPadraoNFCe>();
            foreach (var item in new[]
            {
                "01|DINHEIRO", "02|CHEQUE", "03|CARTAO DE CREDITO", "04|CARTAO DE DEBITO", "05|CREDITO LOJA",
                "10|VALE ALIMENTACAO", "11|VALE REFEICAO", "12|VALE PRESENTE", "13|VALE COMBUSTIVEL",
                "15|BOLETO BANCARIO", "16|DEPOSITO BANCARIO", "17|PIX", "18|TRANSFERENCIA BANCARIA",
                "19|PROGRAMA DE FIDELIDADE", "90|SEM PAGAMENTO", "99|OUTROS"
            })
            {
                // Each entry has one bar, so partes[0] is the code, such as "17", and partes[1] is
                // its name.
                var partes = item.Split('|');
                lista.Add(new FormaPagtoPadraoNFCe { TipoPagto = partes[0], Descricao = partes[1] });
            }
            return lista;
        }
    }
}
