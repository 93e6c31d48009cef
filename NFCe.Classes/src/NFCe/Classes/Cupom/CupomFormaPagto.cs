using System;
using System.Collections.Generic;
using System.Text;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Config;
using NFCe.Classes.NFE;
using DalviZa.Db;
using NFCe.Classes.Config;
using System.Linq;

namespace NFCe.Classes.Cupom
{
    /// <summary>
    /// Table prefix and column names for the batch INSERT come from these attributes.
    /// </summary>
    [DataBase(NOME = "Caixa..")]
    public class CupomFormaPagto
    {
        /// <summary>
        /// Prefixo "NFCE"
        /// </summary>
        [Coluna(NOME = "NroEcf_cfp")]
        public string NroEcf { get; set; }
        /// <summary>
        /// NroCupom_cfp = NumeroLanc
        /// </summary>
        [Coluna(NOME = "NroCupom_cfp")]
        public int NroCupom { get; set; }
        /// <summary>
        /// CodFpagto_cfp= CodFPagto
        /// </summary>
        [Coluna(NOME = "CodFPagto_cfp")]
        public int CodFPagto { get; set; }
        /// <summary>
        /// TipoVenda_cfp=0
        /// </summary>
        [Coluna(NOME = "TipoVenda_cfp")]
        public int TipoVenda { get; set; }
        /// <summary>
        /// Valor_cfp=BaseCreditoICMS
        /// </summary>
        [Coluna(NOME = "Valor_cfp")]
        public decimal Valor { get; set; }
        /// <summary>
        /// DataHora_cfp=HoraEmissao
        /// </summary>
        [Coluna(NOME = "DataHora_cfp")]
        public DateTime DataHora { get; set; }
        /// <summary>
        /// NroTransacao_cfp=NroTransacaoCancelada
        /// </summary>
        [Coluna(NOME = "NroTransacao_cfp")]
        public long NroTransacao { get; set; }
        /// <summary>
        /// Nsu_cfp= NsuCancelamento
        /// </summary>
        [Coluna(NOME = "Nsu_cfp")]
        public string Nsu { get; set; }
        /// <summary>
        /// Gnf_cfp= Gnf
        /// </summary>
        [Coluna(NOME = "Gnf_cfp")]
        public int Gnf { get; set; }
        /// <summary>
        /// CodEmpresa_cfp= CodEmpresa
        /// </summary>
        [Coluna(NOME = "CodEmpresa_cfp")]
        public int CodEmpresa { get; set; }

        /// <summary>
        /// Returns the INSERT text for one payment row per entry in lstFormaPagto, all sharing the
        /// header's NumLanc, HoraEmissao and CodEmpresa; nothing is executed.
        /// </summary>
        public static StringBuilder SqlCommandInsert(NFE.NFCeCab nfceCab, List<FormaPagto> lstFormaPagto)
        {
            List<CupomFormaPagto> lstCupomFormaPagto = new List<CupomFormaPagto>();
            lstFormaPagto.ForEach(l =>
                lstCupomFormaPagto.Add(new CupomFormaPagto()
                {
                    NroEcf = "NFCE",
                    NroCupom = nfceCab.NumLanc.ToInt32(),
                    CodFPagto = l.Codigo,
                    TipoVenda = 0,
                    Valor = l.Valor,
                    DataHora = nfceCab.HoraEmissao.ToDateTime(),
                    NroTransacao = l.NroTransacao,
                    Nsu = l.Nsu,
                    Gnf = l.Gnf,
                    CodEmpresa = nfceCab.CodEmpresa
                }));
            StringBuilder quer = new StringBuilder();
            quer.Append(DataCommand.BlockInsertCommand<CupomFormaPagto>(lstCupomFormaPagto));
            return quer;
        }
    }

}
