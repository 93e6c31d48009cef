/*
 * Maps each sale item to one row whose columns end in _cf under the "Caixa.." prefix; the Coluna
 * attribute on each property names its column. SqlCommandInsert turns a list of NFCeItens into one
 * CupomFiscal per item. It then hands that list to DataCommand.BlockInsertCommand and returns the
 * generated text without running it. Values that do not come from the item are read when the
 * method is called: the operator and customer from Parametros, and the store number from
 * Geral.NumeroLoja.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveTia.Classes.Config;
using System.Linq;
using DalviZa.Db;
using NFCe.Classes.NFE;
using NFCe.Classes.Config;

namespace NFCe.Classes.Cupom
{
    [DataBase(NOME = "Caixa..")]
    public class CupomFiscal
    {
        /// <summary>
        /// Prefixo "NFCE"
        /// </summary>
        [Coluna(NOME = "NroEcf_cf")]
        public string NroEcf { get; set; }
        /// <summary>
        /// NroCupom_cf= NumeroLanc
        /// </summary>
        [Coluna(NOME = "NroCupom_cf")]
        public int NroCupom { get; set; }
        /// <summary>
        /// Informar SEMPRE "0" ( zero)
        /// </summary>
        [Coluna(NOME = "NroCcf_cf")]
        public int NroCcf { get; set; }
        /// <summary>
        /// Sequencia_cf=Seqitem
        /// </summary>
        [Coluna(NOME = "Sequencia_cf")]
        public int Sequencia { get; set; }
        /// <summary>
        /// NroOperador_cf=CodOperador
        /// </summary>
        [Coluna(NOME = "NroOperador_cf")]
        public int NroOperador { get; set; }
        /// <summary>
        /// NroVendedor_cf= CodVendedor
        /// </summary>
        [Coluna(NOME = "NroVendedor_cf")]
        public int NroVendedor { get; set; }
        /// <summary>
        /// CodProduto_cfProduto
        /// </summary>
        [Coluna(NOME = "CodProduto_cf")]
        public long CodProduto { get; set; }
        /// <summary>
        /// Quantidade_cf= Quantidade
        /// </summary>
        [Coluna(NOME = "Quantidade_cf")]
        public int Quantidade { get; set; }
        /// <summary>
        /// PrecoUnitario_cf=ValorUnitario
        /// </summary>
        [Coluna(NOME = "PrecoUnitario_cf")]
        public float PrecoUnitario { get; set; }
        /// <summary>
        /// Desconto_cf=ValorDesconto
        /// </summary>
        [Coluna(NOME = "Desconto_cf")]
        public float Desconto { get; set; }
        /// <summary>
        /// PrecoTotal_cf=TotalItem
        /// </summary>
        [Coluna(NOME = "PrecoTotal_cf")]
        public float PrecoTotal { get; set; }
        /// <summary>
        /// DataHora_cf=HoraEmissao
        /// </summary>
        [Coluna(NOME = "DataHora_cf")]
        public DateTime DataHora { get; set; }
        /// <summary>
        /// Tributacao_cf= 'T'caso possua aliquota
        /// </summary>
        [Coluna(NOME = "Tributacao_cf")]
        public string Tributacao { get; set; }
        /// <summary>
        /// Aliquota_cf=AliquotaIcms
        /// </summary>
        [Coluna(NOME = "Aliquota_cf")]
        public float Aliquota { get; set; }
        /// <summary>
        /// Cliente_cf=CodPessoa
        /// </summary>
        [Coluna(NOME = "Cliente_cf")]
        public long Cliente { get; set; }
        /// <summary>
        /// Status_cf="F"
        /// </summary>
        [Coluna(NOME = "Status_cf")]
        public string Status { get; set; }
        /// <summary>
        /// CodEmpresa_cf= CodEmpresa
        /// </summary>
        [Coluna(NOME = "CodEmpresa_cf")]
        public int CodEmpresa { get; set; }
        /// <summary>
        /// TipoPreco_cf= "0"
        /// </summary>
        [Coluna(NOME = "TipoPreco_cf")]
        public int TipoPreco { get; set; }
        /// <summary>
        /// PreVenda_cf=NroTransacao, caso esteja em branco, informar o mesmo que NumeroLanc
        /// </summary>
        [Coluna(NOME = "PreVenda_cf")]
        public long PreVenda { get; set; }

        /// <summary>
        /// Gerente_cf= string.Empty
        /// </summary>
        [Coluna(NOME = "Gerente_cf")]
        public string Gerente { get; set; }
        /// <summary>
        /// PrecoCad_cf= 0
        /// </summary>
        [Coluna(NOME = "PrecoCad_cf")]
        public float PrecoCad { get; set; }
        /// <summary>
        /// CodPrecificacao_cf={0
        /// </summary>
        [Coluna(NOME = "CodPrecificacao_cf")]
        public int CodPrecificacao { get; set; }

        /// <summary>
        /// Every row gets the same DataHora (dataAtual) and the same PreVenda (numPreVenda); only
        /// the item fields differ. For example, two items of NumLanc "123" with SeqItem 1 and 2
        /// give two rows, both with NroCupom 123, and with Sequencia 1 and 2.
        /// </summary>
        public static StringBuilder SqlCommandInsert(List<NFE.NFCeItens> lstItensNFCe, DateTime dataAtual, long numPreVenda)
        {
            // Rows are added in the same order as lstItensNFCe, so the generated inserts follow
            // the item order.
            List<CupomFiscal> lstCupomFiscal = new List<CupomFiscal>();
            // Tributacao is "T" only when ValorIcms is above zero. Otherwise it is "F", while the
            // rate is still copied: ValorIcms 0 with AliquotaIcms 18 gives "F" and Aliquota 18.
            // The float casts keep about seven significant digits of each monetary value.
            // Parametros.PessoaAtual is dereferenced for every item, so if it is null this throws
            // NullReferenceException. NroCcf, TipoPreco, PrecoCad and CodPrecificacao are fixed at
            // 0, Status at "F", NroEcf at "NFCE" and Gerente at empty.
            lstItensNFCe.ForEach(l =>
                lstCupomFiscal.Add(new CupomFiscal()
                {
                    NroEcf = "NFCE",
                    NroCupom = l.NumLanc.ToInt32(),
                    NroCcf = 0,
                    Sequencia = l.SeqItem,
                    NroOperador = Parametros.CodOperadorAtual,
                    NroVendedor = l.CodVendedor,
                    CodProduto = l.CodProduto,
                    Quantidade = l.Quantidade.ToInt32(),
                    PrecoUnitario = (float)l.ValorUnitario,
                    Desconto = (float)l.ValorDesconto,
                    PrecoTotal = (float)l.TotalItem,
                    DataHora = dataAtual,
                    Tributacao = l.ValorIcms > 0 ? "T" : "F",
                    Aliquota = (float)l.AliquotaIcms,
                    Cliente = Parametros.PessoaAtual.CodPessoa,
                    Status = "F",
                    CodEmpresa = EvveTia.Classes.Geral.Geral.NumeroLoja,
                    TipoPreco = 0,
                    PreVenda = numPreVenda,
                    Gerente = string.Empty,
                    PrecoCad = 0,
                    CodPrecificacao = 0
                }));
            StringBuilder quer = new StringBuilder();
            // The text comes wholly from BlockInsertCommand for the list built above; nothing is
            // executed here.
            quer.Append(DataCommand.BlockInsertCommand<CupomFiscal>(lstCupomFiscal));
            // The caller runs the returned SQL, possibly after appending other statements to the
            // same builder.
            return quer;
        }
    }
}
