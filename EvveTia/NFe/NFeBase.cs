using System;
using System.Collections.Generic;
using System.Data;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using EvveTia.Classes.Produtos;
using NFeLib.NFE.BaseNF.Informacoes.Identificacao;
using NFeLib.NFE.BaseNF.Informacoes.PagCobranca;
using NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe;

namespace EvveTia.NFe
{
    /// <summary>
    /// The NF-e issued to a store (destinadas) that the national distribution service handed
    /// over: kept in DETNEW..NFeDestinadas, one row per key, with the last NSU read kept on the
    /// company (EmpresaNf.NFeDestUltNSU) for the next import.
    /// An instance holds the data of one outgoing NF-e to build (NFeXml.GerarNFe).
    /// </summary>
    public class NFeBase
    {
        /// <summary>
        /// The notes of the store dated in the period, with the note's number (from the key) and
        /// its direction (tpNF 0 entrada, 1 saída).
        /// </summary>
        public static DataTable ConsultaDestinadas(int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT chNFe, NSU, CNPJ, xNome, IE, dEmi, tpNF, vNF, digVal, dhRecbto, cSitNFe, cSitConf, " +
                "CAST(SUBSTRING(chNFe, 26, 9) AS bigint) AS NumNF, CASE tpNF WHEN '0' THEN 'ENTRADA' ELSE 'SAIDA' END AS NatOperacao " +
                "FROM DETNEW..NFeDestinadas WHERE CodEmpresa = @CodEmpresa AND dEmi >= @DataInicial AND dEmi < @DataFinal ORDER BY dEmi, chNFe",
                "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1)));
        }

        /// <summary>
        /// Stores the documents read (a key read again replaces its row, keeping the manifestation
        /// already registered) and the last NSU read.
        /// </summary>
        public static void GravarNFeDestinadas(List<resConsDest> documentos, int codEmpresa, string ultNSU)
        {
            foreach (resConsDest doc in documentos)
            {
                object cSitConf = DAL.ExecuteScalar(ProdutoSql.Comando("SELECT cSitConf FROM DETNEW..NFeDestinadas WHERE CodEmpresa = @CodEmpresa AND chNFe = @chNFe",
                    "@CodEmpresa", codEmpresa, "@chNFe", doc.chNFe));
                DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..NFeDestinadas WHERE CodEmpresa = @CodEmpresa AND chNFe = @chNFe",
                    "@CodEmpresa", codEmpresa, "@chNFe", doc.chNFe));
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..NFeDestinadas (CodEmpresa, chNFe, NSU, CNPJ, xNome, IE, dEmi, tpNF, vNF, digVal, dhRecbto, cSitNFe, cSitConf) " +
                    "VALUES (@CodEmpresa, @chNFe, @NSU, @CNPJ, @xNome, @IE, @dEmi, @tpNF, @vNF, @digVal, @dhRecbto, @cSitNFe, @cSitConf)",
                    "@CodEmpresa", codEmpresa, "@chNFe", doc.chNFe, "@NSU", doc.NSU, "@CNPJ", doc.CNPJ, "@xNome", doc.xNome, "@IE", doc.IE, "@dEmi", doc.dEmi,
                    "@tpNF", doc.tpNF, "@vNF", doc.vNF, "@digVal", doc.digVal, "@dhRecbto", doc.dhRecbto, "@cSitNFe", doc.cSitNFe,
                    "@cSitConf", cSitConf == null || cSitConf == DBNull.Value || string.IsNullOrEmpty(cSitConf.ToString()) ? doc.cSitConf : cSitConf));
            }
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..EmpresaNf SET NFeDestUltNSU = @ultNSU WHERE CodEmpresa = @CodEmpresa",
                "@ultNSU", ultNSU, "@CodEmpresa", codEmpresa));
        }

        public string ModNF { get; set; }
        public EmpresaNf Emitente { get; set; }
        public Pessoa Destinatario { get; set; }
        public NFeConfig ConfigNFe { get; set; }
        public NFSaidaCab NFeCab { get; set; }
        public List<NFSaidaItens> NFeItens { get; set; }
        public NFeTransporte NFeTransporte { get; set; }
        public string NfeFinalidade { get; set; }
        public Pessoa Transportadora { get; set; }
        public List<NFref> NfRef { get; set; }
        public pag Pagamento { get; set; }
    }
}
