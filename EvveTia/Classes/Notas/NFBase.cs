/*
 * Defines the header, item and item lot shapes shared by entry and exit notes; each is a
 * Gerenciador whose properties map to columns unless marked NAO_MAPEADA. They nest by key: a
 * header is CodEmpresa plus NumLanc, an item adds SeqItem and a lot adds NumLote, so each lot
 * belongs to one item and each item to one header. NumNF and ChaveNFE are repeated on items and
 * lots beside the key. Unmapped properties carry names, prices, flags and SPED fields that are not
 * columns of the row's own table.
 */
using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Notas
{
    /// <summary>
    /// Cabeçalho comum das notas fiscais de entrada e de saída (DETNEW..NfEntradaCab/NfSaidaCab):
    /// o lançamento da empresa, a chave, o emitente ou destinatário e os totais.
    /// </summary>
    public class NFBaseCab : Gerenciador
    {
        /// <summary>
        /// CodEmpresa and NumLanc together form the key, so the same NumLanc can exist in different
        /// companies.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        /// <summary>
        /// NumNF and SerieNF are text, so they keep their digits exactly as given, including
        /// leading zeros.
        /// </summary>
        public string NumNF { get; set; }
        public string SerieNF { get; set; }
        public string ChaveNFE { get; set; }
        public int CodPessoa { get; set; }
        public DateTime DataEmissao { get; set; }
        /// <summary>
        /// DataLanc and HoraLanc are separate columns, and the launch time is stored as text in
        /// HoraLanc.
        /// </summary>
        public DateTime DataLanc { get; set; }
        public string Status { get; set; }
        public string UsuarioLanc { get; set; }
        public string EstacaoLanc { get; set; }
        public string InfAdicionais { get; set; }
        /// <summary>
        /// Money and tax totals use float, as the item values do, so sums carry float rounding.
        /// </summary>
        public float TotalNF { get; set; }
        public float ValorProd { get; set; }
        public float ValorFrete { get; set; }
        public float ValorSeguro { get; set; }
        public float ValorDesconto { get; set; }
        public float ValorOutro { get; set; }
        public float ValorBCIcms { get; set; }
        public float ValorIcms { get; set; }
        public float ValorBCSubstTrib { get; set; }
        public float ValorIcmsSubstTrib { get; set; }
        public float ValorIpi { get; set; }
        public float ValorPis { get; set; }
        public float ValorCofins { get; set; }
        public string HoraLanc { get; set; }

        /// <summary>
        /// The person and company names are unmapped, so they stay empty unless the loading code
        /// sets them.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string NomePessoa { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string NomeEmpresa { get; set; }
        /// <summary>SPED: 0 nota de entrada, 1 de saída.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public int TipoNF { get; set; }
        /// <summary>SPED: modelo do documento, "55" NF-e, "65" NFC-e.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public string Modelo { get; set; }
        /// <summary>SPED: situação do documento, "00" regular, "02" cancelado.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public string CodSituacaoNF { get; set; }
    }

    /// <summary>
    /// Item comum das notas de entrada e de saída, com os impostos do item.
    /// </summary>
    public class NFBaseItens : Gerenciador
    {
        /// <summary>
        /// The item key is CodEmpresa, NumLanc and SeqItem, that is, the header key plus the item's
        /// position in the note.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        public string NumNF { get; set; }
        public string ChaveNFE { get; set; }
        /// <summary>
        /// SeqItem numbers the items within a note, and lots use it to find their item.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int SeqItem { get; set; }
        public long CodProduto { get; set; }
        public string CodBarra { get; set; }
        public string CodProdFornec { get; set; }
        public string DescrProdFornec { get; set; }
        public string CodNCM { get; set; }
        public string CEST { get; set; }
        public string CFOP { get; set; }
        public string CST { get; set; }
        public string UniComer { get; set; }
        /// <summary>
        /// Quantidade and QtdComer are separate mapped columns beside UniComer, and both are float,
        /// so fractional quantities are kept.
        /// </summary>
        public float Quantidade { get; set; }
        public float QtdComer { get; set; }
        public float ValorUnitario { get; set; }
        public float ValorProd { get; set; }
        public float TotalItem { get; set; }
        public float ValorDesconto { get; set; }
        public float ValorOutro { get; set; }
        public float ValorAcrescimo { get; set; }
        public float AliquotaIcms { get; set; }
        public float PercRedBCIcms { get; set; }
        public float ValorBCIcms { get; set; }
        public float ValorIcms { get; set; }
        public float AliquotaIcmsSubstTrib { get; set; }
        public float ValorBCSubstTrib { get; set; }
        public float ValorIcmsSubstTrib { get; set; }
        public string IpiCST { get; set; }
        public float IpiAliquota { get; set; }
        public float IpiValor { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string MedControlado { get; set; }
        /// <summary>
        /// DataEmissao and NomePessoa describe the note and are unmapped here, so an item read on
        /// its own has them at default values.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public DateTime DataEmissao { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string NomePessoa { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public float PrecoMaximo { get; set; }
        /// <summary>
        /// Lotes do item, preenchidos pela tela que os mostra.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public List<NFBaseItensLote> LotesProduto { get; set; }
        /// <summary>
        /// Preço unitário comercial da nota; zero quando a nota só traz o ValorUnitario.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public float ValorUnitComer { get; set; }
        /// <summary>
        /// ValorFCP is marked unmapped, unlike the other tax values of the item.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public float ValorFCP { get; set; }
        /// <summary>
        /// Fornecedor ou cliente da nota do item.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public int CodPessoa { get; set; }
        /// <summary>
        /// The PIS and COFINS fields come after the unmapped block but carry no attribute, so they
        /// are mapped columns.
        /// </summary>
        public string PisCST { get; set; }
        public float PisBaseCalculo { get; set; }
        public float PisAliquota { get; set; }
        public float PisValor { get; set; }
        public string CofinsCST { get; set; }
        public float CofinsBaseCalculo { get; set; }
        public float CofinsAliquota { get; set; }
        public float CofinsValor { get; set; }
        /// <summary>SPED: 0 nota de entrada, 1 de saída.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public int TipoNF { get; set; }
        /// <summary>SPED: "0" entrada, "1" saída.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public string TipoOperacao { get; set; }
        /// <summary>SPED: situação do documento, "00" regular, "02" cancelado.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public string CodSituacaoNF { get; set; }
        /// <summary>SPED: origem da entrada, 0 mercado interno, 3 importação.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public int CodNatOper { get; set; }
    }

    /// <summary>
    /// Lote de um item de nota (DETNEW..NfEntradaProdLotes/NfSaidaProdLotes).
    /// </summary>
    public class NFBaseItensLote : Gerenciador
    {
        /// <summary>
        /// The lot key is the item key plus NumLote, so one item can have several lots, each its
        /// own row with its own QuantLote and dates.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        public string NumNF { get; set; }
        public string ChaveNFE { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int SeqItem { get; set; }
        public long CodProduto { get; set; }
        public string CodBarra { get; set; }
        public string CodProdFornec { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public string NumLote { get; set; }
        public float QuantLote { get; set; }
        public DateTime DataFabr { get; set; }
        public DateTime DataValidade { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public float PrecoMaximo { get; set; }
        /// <summary>Lote conferido (coluna Ok das tabelas de lotes).</summary>
        public bool Ok { get; set; }
        /// <summary>
        /// MedControlado and MedAntibiotico are text flags set outside the lot tables, unmapped
        /// like MedControlado on the item.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string MedControlado { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string MedAntibiotico { get; set; }
    }
}
