/*
 * Maps the payment lines of an invoice to a database row keyed by company, launch number, invoice
 * number and sequence. FindPagto reads the rows with card brand data joined in. SqlCommandInsert
 * turns cashier payments into numbered rows and returns both the insert SQL and the objects.
 * PgtoNFCe pairs stored rows with the standard payment descriptions.
 */
using EvveTia.Classes.AcessoDados;
using DalviZa.Db;
using NFCe.Classes.Config;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace NFCe.Classes.NFE
{
    [DataBase(NOME = "Caixa..")]
    public class NFCeFormaPagto
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public string NumNF { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int SeqItem { get; set; }
        public string TipoPagto { get; set; }
        public decimal ValorPagto { get; set; }
        public int TipoIntegra { get; set; }
        /// <summary>
        /// Defaults to "99" whenever the value is not set, including the rows built by PgtoNFCe.
        /// </summary>
        public string TipoBandeira { get; set; } = "99";
        public string NSU { get; set; }
        /// <summary>
        /// CNPJAdm is filled from the joined BandeiraCart row in FindPagto and from the brand in
        /// SqlCommandInsert, but it is flagged NAO_MAPEADA, unlike the key and value columns above.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string CNPJAdm { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoPgto { get; set; }

        /// <summary>
        /// The LEFT JOIN keeps payments that have no matching brand. TipoBandeira is cast to
        /// varchar so that it fits the string property.
        /// </summary>
        public static List<NFCeFormaPagto> FindPagto(int codEmpresa, long numLanc, string numNF)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append("Select ");
            SQL.Append("CodEmpresa,NumLanc,NumNF, ");
            SQL.Append("TipoPagto,ValorPagto,TipoIntegra,cast(TipoBandeira as varchar) as TipoBandeira,NSU,CNPJAdm ");
            SQL.Append("From Caixa..NFCeFormaPagto LEFT JOIN Caixa..BandeiraCart on TipoBandeira = CodBandeira ");
            SQL.Append("Where CodEmpresa = @codEmpresa ");
            SQL.Append("And NumLanc = @numLanc ");
            SQL.Append("And numNF = @numNF ");

            IDbCommand comm = DAL.ObjectCommand(SQL.ToString());
            comm.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            comm.Parameters.Add(DAL.ObjectParameter("@numLanc", numLanc));
            comm.Parameters.Add(DAL.ObjectParameter("@numNF", numNF));

            return DataCommand.ListT<NFCeFormaPagto>(comm);
        }

        /// <summary>
        /// Same query as the overload above, with an extra filter on SerieNF.
        /// </summary>
        public static List<NFCeFormaPagto> FindPagto(int codEmpresa, long numLanc, string numNF, string SerieNF)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append("Select ");
            SQL.Append("CodEmpresa,NumLanc,NumNF, ");
            SQL.Append("TipoPagto,ValorPagto,TipoIntegra,cast(TipoBandeira as varchar) as TipoBandeira,NSU,CNPJAdm ");
            SQL.Append("From Caixa..NFCeFormaPagto LEFT JOIN Caixa..BandeiraCart on TipoBandeira = CodBandeira ");
            SQL.Append("Where CodEmpresa = @codEmpresa ");
            SQL.Append("And NumLanc = @numLanc ");
            SQL.Append("And numNF = @numNF ");
            SQL.Append("And SerieNF = @NumSerie ");

            IDbCommand comm = DAL.ObjectCommand(SQL.ToString());
            comm.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            comm.Parameters.Add(DAL.ObjectParameter("@numLanc", numLanc));
            comm.Parameters.Add(DAL.ObjectParameter("@numNF", numNF));
            comm.Parameters.Add(DAL.ObjectParameter("@NumSerie", SerieNF));

            return DataCommand.ListT<NFCeFormaPagto>(comm);
        }

        public static StringBuilder SqlCommandInsert(NFCeCab nfceCab, List<Cupom.FormaPagto> lstFormaPagto, out List<NFCeFormaPagto> lstNFCeFormaPagto)
        {
            // Sequence numbers start at 1 and follow the input order, so three payments get
            // SeqItem 1, 2 and 3.
            int seqItem = 0;
            var lstFormaPagtoCupom = new List<NFCeFormaPagto>();

            foreach (var item in lstFormaPagto)
            {
                seqItem++;
                // The brand is looked up for each payment. Its code is padded to two digits, so 5
                // becomes "05", and its administrator CNPJ is copied as well.
                var band = Cupom.BandeiraCart.Buscar(item.CodBand);
                NFCeFormaPagto nFCeFormaPagto = new NFCeFormaPagto()
                {
                    CodEmpresa = nfceCab.CodEmpresa,
                    NumLanc = nfceCab.NumLanc,
                    NumNF = nfceCab.NumNF,
                    TipoPagto = item.NroEcf,
                    ValorPagto = Convert.ToDecimal(item.Valor),
                    TipoBandeira = band.CodBandeira.ToString().PadLeft(2, '0'),
                    TipoIntegra = item.TipoTef,
                    NSU = item.Nsu,
                    CNPJAdm = band.CnpjAdmin,
                    SeqItem = seqItem,
                };

                lstFormaPagtoCupom.Add(nFCeFormaPagto);
            }

            StringBuilder sqlInsert = new StringBuilder();
            sqlInsert.Append(DataCommand.BlockInsertCommand(lstFormaPagtoCupom));
            // The out list holds the same objects used to build the SQL, so the caller can use
            // them without reading them back.
            lstNFCeFormaPagto = lstFormaPagtoCupom;

            return sqlInsert;
        }

        /// <summary>
        /// Busca venda descritivo Amigavel Padrão NFCe Sefaz
        /// </summary>
        public static List<NFCeFormaPagto> PgtoNFCe(List<NFCeFormaPagto> lstPgto)
        {
            // The inner join drops payments whose TipoPagto has no standard entry, and returns one
            // row per match when an entry appears more than once. Only the fields listed are
            // copied, so SeqItem is 0 and TipoBandeira is "99" in the results.
            List<FormaPagtoPadraoNFCe> lstPtgNFCe = new FormaPagtoPadraoNFCe().Lista();

            var result = (from lista in lstPgto
                          join cad in lstPtgNFCe on lista.TipoPagto equals cad.TipoPagto
                          select new NFCeFormaPagto
                          {
                              CodEmpresa = lista.CodEmpresa,
                              NumLanc = lista.NumLanc,
                              NumNF = lista.NumNF,
                              TipoPagto = lista.TipoPagto,
                              ValorPagto = lista.ValorPagto,
                              DescricaoPgto = cad.Descricao
                          }).ToList();
            return result;
        }

    }
}
