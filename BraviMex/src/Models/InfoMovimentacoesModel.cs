/*
 * Carries one movement row: product code and name, lot, document number, the TipoMov enum, person,
 * id and registration number. Quantity and date are kept as strings, so any parsing or formatting
 * is left to the code that fills or reads them.
 */
using BraviMex.Models.Enuns;

namespace BraviMex.Models
{
    public class InfoMovimentacoesModel
    {
        public string CodProduto { get; set; }
        public string NomeProduto { get; set; }
        public string Lote { get; set; }
        public string Quantidade { get; set; }
        public string NumDocumento { get; set; }
        public TipoMov TipoMov { get; set; }
        public string DataMov { get; set; }
        public string Pessoa { get; set; }
        /// <summary>
        /// Plain int; what each value means is not decided by this class.
        /// </summary>
        public int Aconfirmar { get; set; }
        public int Id { get; set; }
        public string NumRegistroMs { get; set; }
        public InfoMovimentacoesModel()
        {

        }
        /// <summary>
        /// Parameters are never validated, and most are strings, so passing two of them in swapped
        /// order still compiles and stores them in the wrong properties.
        /// </summary>
        public InfoMovimentacoesModel(string codProduto, string nomeProduto, string lote, string quantidade, string numDocumento, TipoMov tipoMov, string dataMov, string pessoa, int aconfirmar, int id, string numRegistroMs)
        {
            CodProduto = codProduto;
            NomeProduto = nomeProduto;
            Lote = lote;
            Quantidade = quantidade;
            NumDocumento = numDocumento;
            TipoMov = tipoMov;
            DataMov = dataMov;
            Pessoa = pessoa;
            Aconfirmar = aconfirmar;
            Id = id;
            NumRegistroMs = numRegistroMs;
        }
    }
}
