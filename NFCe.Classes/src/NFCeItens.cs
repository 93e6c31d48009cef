/*
 * Maps the items of an NFCe sale to rows of Caixa..NFCeItens, each identified by company, posting
 * number, NF number and item sequence, and offers static helpers around that table. Two helpers
 * patch the NCM or barcode of a single item, two load all items of a sale, and one turns a list of
 * items into a block INSERT script. The update helpers build SQL by concatenation and run through
 * DAL or DataBaseHelper. The readers use named parameters and map rows with DataCommand.ListT.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using DalviZa.Db;
using NFCe.Classes.Config;

namespace NFCe.Classes.NFE
{
    /// <summary>
    /// The four key columns together identify one item; SerieNF is not part of the key.
    /// </summary>
    [DataBase(NOME = "Caixa..")]
    public class NFCeItens
    {
        #region Propriedades

        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }

        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }

        [Coluna(CHAVE_PRIMARIA = true)]
        public string NumNF { get; set; }

        [Coluna(CHAVE_PRIMARIA = true)]
        public int SeqItem { get; set; }

        public long CodProduto { get; set; }

        public string CodBarra { get; set; }

        public string DescricaoProduto { get; set; }

        public string CodNCM { get; set; }

        public string CFOP { get; set; }

        public decimal Quantidade { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorDesconto { get; set; }

        public decimal ValorProd { get; set; }

        public decimal TotalItem { get; set; }

        public string Origem { get; set; }

        public string CST { get; set; }

        public string ModBCIcms { get; set; }

        public decimal PercRedBCIcms { get; set; }

        public decimal ValorBCIcms { get; set; }

        public decimal AliquotaIcms { get; set; }

        public decimal ValorIcms { get; set; }

        public string ModBCST { get; set; }

        public decimal ValorBCSubstTrib { get; set; }

        public decimal AliquotaIcmsSubstTrib { get; set; }

        public decimal ValorIcmsSubstTrib { get; set; }

        public decimal ValorOutro { get; set; }

        public string IpiCST { get; set; }

        public decimal IpiBaseCalculo { get; set; }

        public decimal IpiAliquota { get; set; }

        public decimal IpiValor { get; set; }

        public string PisCST { get; set; }

        public decimal PisBaseCalculo { get; set; }

        public decimal PisAliquota { get; set; }

        public decimal PisValor { get; set; }

        public string CofinsCST { get; set; }

        public decimal CofinsBaseCalculo { get; set; }

        public decimal CofinsAliquota { get; set; }

        public decimal CofinsValor { get; set; }

        public int CodVendedor { get; set; }

        public decimal ValorFrete { get; set; }

        public decimal ValorSeguro { get; set; }

        public decimal ValorTotTributo { get; set; }

        public string UniComer { get; set; }

        public string CEST { get; set; }

        /// <summary>
        /// Not mapped to a table column; only the FindVenda overload that joins ProdPreco fills it,
        /// and otherwise it stays 0.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public decimal PrecoMaximo { get; set; }

        /// <summary>
        /// Read from the computed column PrecoMaximo - ValorUnitario, e.g. 10.00 - 8.50 = 1.50; it
        /// is negative when the item sold above the listed maximum price.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public decimal Desco { get; set; }

        /// <summary>
        /// Neither FindVenda overload selects this column.
        /// </summary>
        public string SerieNF { get; set; }

        public decimal AliquotaFCP { get; set; }

        public decimal ValorFCP { get; set; }

        #endregion

        #region Métodos estaticos


        /// <summary>
        /// Sets CodNCM for one item matched by company, posting, NF number and sequence, with no
        /// series filter, so items with the same keys in other series are updated too. Single
        /// quotes in text values are doubled, e.g. a'b becomes 'a''b'. A null ncm concatenates as
        /// an empty string, so the column gets '' rather than NULL.
        /// </summary>
        public static void UpdateNcmItem(int codEmpresa, long numLanc, string numNF, int seqItem, string ncm)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Update Caixa..NFCeItens set ");
            sb.Append("CodNCM = '" + ncm?.Replace("'", "''") + "'");
            sb.Append(" Where CodEmpresa = " + codEmpresa.ToString());
            sb.Append(" And NumLanc = " + numLanc.ToString());
            sb.Append(" And numNF = '" + numNF?.Replace("'", "''") + "'");
            sb.Append(" And SeqItem = " + seqItem.ToString());

            DAL.ExecuteNonQuery(CommandSql.Select(sb.ToString()));
        }

        //Metodo para atualizar informações de NCM utilizando a serie da NFCe
        public static void UpdateNcmItem(int codEmpresa, long numLanc, string numNF, int seqItem, string ncm, string numSerie)
        {
            // Adds the SerieNF filter to the update above and runs it through DataBaseHelper with
            // eTipoReplicacao.Nao rather than DAL. The parameter list is cleared even though the
            // text carries its values inline.
            DataBaseHelper db = new DataBaseHelper();
            db.LimparParametros();

            StringBuilder sb = new StringBuilder();
            sb.Append("Update Caixa..NFCeItens set ");
            sb.Append("CodNCM = '" + ncm?.Replace("'", "''") + "'");
            sb.Append(" Where CodEmpresa = " + codEmpresa.ToString());
            sb.Append(" And NumLanc = " + numLanc.ToString());
            sb.Append(" And numNF = '" + numNF?.Replace("'", "''") + "'");
            sb.Append(" And SeqItem = " + seqItem.ToString());
            sb.Append(" And SerieNF = '" + numSerie?.Replace("'", "''") + "'");

            db.ExecuteNonQuery(sb.ToString(), eTipoReplicacao.Nao, null, true, System.Data.CommandType.Text);
        }

        //Metodo para atualizar informações de CodBarras de acordo com o cupom emitido
        public static void UpdateCodBarraItem(int codEmpresa, long numLanc, string numNF, int seqItem, string codBarra, string numSerie)
        {
            // Builds the same kind of quoted, inline UPDATE as the NCM helpers, here for CodBarra,
            // filtered by all four keys plus SerieNF; a null barcode or series becomes '' in the
            // text.
            StringBuilder sb = new StringBuilder();
            sb.Append("Update Caixa..NFCeItens set ");
            sb.Append("CodBarra = '" + codBarra?.Replace("'", "''") + "'");
            sb.Append(" Where CodEmpresa = " + codEmpresa.ToString());
            sb.Append(" And NumLanc = " + numLanc.ToString());
            sb.Append(" And numNF = '" + numNF?.Replace("'", "''") + "'");
            sb.Append(" And SeqItem = " + seqItem.ToString());
            sb.Append(" And SerieNF = '" + numSerie?.Replace("'", "''") + "'");

            DAL.ExecuteNonQuery(CommandSql.Select(sb.ToString()));
        }

        /// <summary>
        /// Loads the items of one sale in a given series, joined to DETNEW..ProdPreco on company
        /// and product so each item also carries PrecoMaximo and Desco. Because the join is INNER,
        /// an item whose product has no ProdPreco row for that company is left out of the list.
        /// Columns that exist in both tables are qualified with NFCeItens to avoid ambiguity.
        /// </summary>
        public static List<NFCeItens> FindVenda(int codEmpresa, long numLanc, string numNF,string numSerie)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Select ");
            sb.Append("NFCeItens.CodEmpresa,NumLanc,NumNF,SeqItem, ");
            sb.Append("NFCeItens.CodProduto,CodBarra,DescricaoProduto, ");
            sb.Append("CodNCM,CFOP,Quantidade,ValorUnitario, ");
            sb.Append("ValorDesconto,ValorProd,  ");
            sb.Append("TotalItem,Origem,NFCeItens.CST,NFCeItens.ModBCIcms,  ");
            sb.Append("NFCeItens.PercRedBCIcms,ValorBCIcms, ");
            sb.Append("NFCeItens.AliquotaIcms,ValorIcms,NFCeItens.ModBCST,  ");
            sb.Append("ValorBCSubstTrib,NFCeItens.AliquotaIcmsSubstTrib, ");
            sb.Append("ValorIcmsSubstTrib,ValorOutro,NFCeItens.IpiCST, ");
            sb.Append("IpiBaseCalculo,NFCeItens.IpiAliquota,IpiValor, ");
            sb.Append("NFCeItens.PisCST,PisBaseCalculo,NFCeItens.PisAliquota,  ");
            sb.Append("PisValor,NFCeItens.CofinsCST,CofinsBaseCalculo, ");
            sb.Append("CofinsAliquota,CofinsValor, ");
            sb.Append("CodVendedor,ValorFrete, NFCeItens.AliquotaFCP, NFCeItens.ValorFCP, ");
            sb.Append("ValorSeguro,ValorTotTributo,UniComer,CEST,ProdPreco.PrecoMaximo,(ProdPreco.PrecoMaximo - NFCeItens.ValorUnitario) as Desco ");
            sb.Append("From Caixa..NFCeItens INNER JOIN DETNEW..ProdPreco On ProdPreco.CodEmpresa = NFCeItens.CodEmpresa and ProdPreco.CodProduto = NFCeItens.CodProduto ");
            sb.Append("Where NFCeItens.CodEmpresa = @codEmpresa ");
            sb.Append("And NumLanc = @numLanc ");
            sb.Append("And numNF = @numNF ");
            sb.Append("And SerieNF = @NumSerie ");
            

            // Values reach this query as named parameters, so no quote doubling is done here.
            var cmd = DAL.ObjectCommand(sb.ToString());
            cmd.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            cmd.Parameters.Add(DAL.ObjectParameter("@numLanc", numLanc));
            cmd.Parameters.Add(DAL.ObjectParameter("@numNF", numNF));
            cmd.Parameters.Add(DAL.ObjectParameter("@NumSerie", numSerie));

            return DataCommand.ListT<NFCeItens>(cmd);
        }

        //Metodo para buscar cupom retirando as informações da serieNF
        public static List<NFCeItens> FindVenda(int codEmpresa, long numLanc, string numNF)
        {
            // Reads NFCeItens alone, with no series filter and no join, so items of every series
            // that share company, posting and NF number come back together. PrecoMaximo, Desco,
            // AliquotaFCP and ValorFCP are not selected.
            StringBuilder sb = new StringBuilder();

            sb.Append("Select ");
            sb.Append("CodEmpresa,NumLanc,NumNF,SeqItem, ");
            sb.Append("CodProduto,CodBarra,DescricaoProduto, ");
            sb.Append("CodNCM,CFOP,Quantidade,ValorUnitario, ");
            sb.Append("ValorDesconto,ValorProd,  ");
            sb.Append("TotalItem,Origem,CST,ModBCIcms,  ");
            sb.Append("PercRedBCIcms,ValorBCIcms, ");
            sb.Append("AliquotaIcms,ValorIcms,ModBCST,  ");
            sb.Append("ValorBCSubstTrib,AliquotaIcmsSubstTrib, ");
            sb.Append("ValorIcmsSubstTrib,ValorOutro,IpiCST, ");
            sb.Append("IpiBaseCalculo,IpiAliquota,IpiValor, ");
            sb.Append("PisCST,PisBaseCalculo,PisAliquota,  ");
            sb.Append("PisValor,CofinsCST,CofinsBaseCalculo, ");
            sb.Append("CofinsAliquota,CofinsValor, ");
            sb.Append("CodVendedor,ValorFrete, ");
            sb.Append("ValorSeguro,ValorTotTributo,UniComer,CEST ");
            sb.Append("From Caixa..NFCeItens ");
            sb.Append("Where CodEmpresa = @codEmpresa ");
            sb.Append("And NumLanc = @numLanc ");
            sb.Append("And numNF = @numNF ");


            var cmd = DAL.ObjectCommand(sb.ToString());
            cmd.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            cmd.Parameters.Add(DAL.ObjectParameter("@numLanc", numLanc));
            cmd.Parameters.Add(DAL.ObjectParameter("@numNF", numNF));

            return DataCommand.ListT<NFCeItens>(cmd);
        }

        /// <summary>
        /// Wraps the block INSERT text that DataCommand.BlockInsertCommand generates for the list
        /// in a new StringBuilder, so a caller can append further statements before running the
        /// script.
        /// </summary>
        public static StringBuilder SqlCommandInsert(List<NFCeItens> lstItensNFCe)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(DataCommand.BlockInsertCommand<NFCeItens>(lstItensNFCe));

            return sb;
        }

        #endregion
    }
}
