/*
 * A flat read model of one product in one store, combining catalog data, prices, store status,
 * company and stock quantity. GetAll runs a single SQL query and maps each result row onto a new
 * instance, so every property except the two computed display strings comes from a column alias in
 * that query. EmpresaFull and ProdutoFull join a code and a name for display. The defaults on the
 * properties only remain on instances built outside GetAll, because GetAll assigns every mapped
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;

namespace BRINOFEN.PedidoEletronicoModel
{
    public class ProdutoLoja
    {
        public decimal PrFabrica { get; set; } = 0;
        public decimal PrCusto { get; set; } = 0;
        public decimal PrMaximo { get; set; } = 0;
        public decimal PrVenda { get; set; } = 0;
        public decimal PrVenda2 { get; set; } = 0;
        public decimal PrVenda3 { get; set; } = 0;
        public decimal PrVenda4 { get; set; } = 0;
        public decimal PrPromocional { get; set; } = 0;
        public long CodProduto { get; set; } = 0;
        /// <summary>
        /// No initializer, so it starts at 0 like the other numeric fields; GetAll fills it from
        /// PRODESTOQUE.Quantidade.
        /// </summary>
        public long Estoque { get; set; }
        public string DescricaoProduto { get; set; } = string.Empty;
        public string Ean { get; set; } = string.Empty;
        public string Antimicrobiano { get; set; } = string.Empty;
        public string Controlado { get; set; } = string.Empty;
        public string StatusProduto { get; set; } = string.Empty;
        
        /// <summary>
        /// For example CodEmpresa 3 with RazaoSocialEmpresa "LOJA A" gives "3 | LOJA A".
        /// </summary>
        public string EmpresaFull => $"{CodEmpresa} | {RazaoSocialEmpresa}";

        public string ProdutoFull => $"{CodProduto} | {DescricaoProduto}";

        public string Linha { get; set; } = string.Empty;
        public string Fabricante { get; set; } = string.Empty;
        public string PrincipioAtivo { get; set; } = string.Empty;
        /// <summary>
        /// Default of 1900-01-01 marks "no date"; parsing the string depends on the current
        /// culture.
        /// </summary>
        public DateTime DtUltEntrada { get; set; } = Convert.ToDateTime("01/01/1900");
        /// <summary>
        /// Same sentinel as DtUltEntrada; GetAll overwrites it with DT_ULT_SAIDA.
        /// </summary>
        public DateTime DtUltSaida { get; set; } = Convert.ToDateTime("01/01/1900");
        public string StatusCompra { get; set; } = string.Empty;
        /// <summary>
        /// GetAll fills this through ToInt32, and the int result widens to long.
        /// </summary>
        public long CodEmpresa { get; set; } = 0;
        public string RazaoSocialEmpresa { get; set; } = string.Empty;
        
        /// <summary>
        /// codLoja zero or negative lists every store; a positive value filters by company code.
        /// </summary>
        public List<ProdutoLoja> GetAll(int codLoja = -1)
        {
            // Uses no instance state, so any instance, even a new ProdutoLoja(), can call it.
            // Although PRODLOJA is LEFT JOINed, the INNER JOINs on PE.CODEMPRESA and stock drop
            // products without a store row, price row and stock row for the same company, so each
            // row is one product in one company. Any status other than 'C', including NULL, is
            // reported as ATIVO. codLoja is an int, so the WHERE clause receives a bare number,
            // and with -1 or 0 no WHERE clause is added.
            DataTable GetDataTable = DAL.GetDataTable(CommandSql.Select($@"SELECT 
                                                P.CODPRODUTO AS COD_PRODUTO,
                                                DESCRICAOPRODUTO AS DESCRICAO_PRODUTO,
                                                CODBARRA AS EAN, 
                                                MEDANTIBIOTICO  AS ANTIMICROBIANO,
                                                MEDCONTROLADO AS CONTROLADO,
                                                CASE P.STATUS WHEN 'C' THEN 'CANCELADO' ELSE 'ATIVO' END AS STATUS_PRODUTO, 
                                                PL.DESCRICAO AS LINHA, 
                                                PF.RAZAOSOCIAL AS FABRICANTE, 
                                                PPA.DESCRICAO AS PRINCIPIO_ATIVO, 
                                                PRECOFABRICA AS PR_FABRICA, 
                                                PRECOCUSTO AS PR_CUSTO,
                                                PRECOMAXIMO AS PR_MAXIMO, 
                                                PRECOVENDA AS PR_VENDA,
                                                PRECOVENDA2 AS PR_VENDA2,
                                                PRECOVENDA3 AS PR_VENDA3, 
                                                PRECOVENDA4 AS PR_VENDA4, 
                                                PRECOPROMOCAO AS PR_PROMOCAO, 
                                                PE.DATAULTENTRADA AS DT_ULT_ENTRADA, 
                                                PE.DATAULTSAIDA AS DT_ULT_SAIDA,
                                                CASE PE.STATUS WHEN 'C' THEN 'CANCELADO' ELSE 'ATIVO' END AS STATUS_COMPRA, 
                                                EMP.CODEMPRESA AS COD_EMPRESA, 
                                                EMP.RAZAOSOCIAL AS RAZAO_SOCIAL_EMPRESA,
                                                PES.Quantidade AS QTDE_ESTOQUE
                                                FROM DETNEW..PRODUTO P 
                                                LEFT JOIN PRODLINHA PL ON P.CODLINHA = PL.CODLINHA 
                                                LEFT JOIN PRODFABRICANTE PF ON P.CODFABRICANTE = PF.CODFABRICANTE 
                                                LEFT JOIN PRODPRINCIPIOATIVO PPA ON P.CODPRINCIPIOATIVO = PPA.CODPRINCIPIOATIVO 
                                                LEFT JOIN PRODPRECO PP ON P.CODPRODUTO = PP.CODPRODUTO LEFT JOIN PRODLOJA PE ON P.CODPRODUTO =  PE.CODPRODUTO 
                                                INNER JOIN EMPRESANF EMP ON PE.CODEMPRESA = EMP.CODEMPRESA AND EMP.CODEMPRESA = PP.CODEMPRESA
                                                INNER JOIN PRODESTOQUE PES ON PES.CodEmpresa = EMP.CodEmpresa AND PES.CodEmpresa = PE.CodEmpresa AND PP.CodEmpresa = PES.CodEmpresa AND PES.CodProduto = PP.CodProduto 
                                                {(codLoja > 0 ? $"WHERE EMP.CODEMPRESA = {codLoja}": string.Empty)}    
                                                    "));

            // Rows is cast to DataRow so LINQ can run over it; the query yields one ProdutoLoja
            // for each result row, keeping the SQL order.
            return (from row in GetDataTable.Rows.Cast<DataRow>()
                    select new ProdutoLoja
                    {
                        // Each field is read by its column alias from the SELECT above, so
                        // renaming an alias there breaks the matching line here.
                        CodProduto = row["COD_PRODUTO"].ToInt64(),
                        CodEmpresa = row["COD_EMPRESA"].ToInt32(),
                        DescricaoProduto = row["DESCRICAO_PRODUTO"].ToString(),
                        Fabricante = row["FABRICANTE"].ToString(),
                        Ean = row["EAN"].ToString(), Linha = row["LINHA"].ToString(), Controlado = row["CONTROLADO"].ToString(),
                        Antimicrobiano = row["ANTIMICROBIANO"].ToString(),
                        DtUltEntrada = row["DT_ULT_ENTRADA"].ToDateTime(), DtUltSaida = row["DT_ULT_SAIDA"].ToDateTime(),
                        PrCusto = row["PR_CUSTO"].ToDecimal(), PrFabrica = row["PR_FABRICA"].ToDecimal(), PrMaximo = row["PR_MAXIMO"].ToDecimal(), PrPromocional = row["PR_PROMOCAO"].ToDecimal(),
                        PrVenda = row["PR_VENDA"].ToDecimal(), PrVenda2 = row["PR_VENDA2"].ToDecimal(), PrVenda3 = row["PR_VENDA3"].ToDecimal(), PrVenda4 = row["PR_VENDA4"].ToDecimal(),
                        PrincipioAtivo = row["PRINCIPIO_ATIVO"].ToString(), RazaoSocialEmpresa = row["RAZAO_SOCIAL_EMPRESA"].ToString(),
                        StatusCompra = row["STATUS_COMPRA"].ToString(), StatusProduto = row["STATUS_PRODUTO"].ToString(),
                        Estoque = row["QTDE_ESTOQUE"].ToInt32()
                    }).ToList();
        }
    }
}
