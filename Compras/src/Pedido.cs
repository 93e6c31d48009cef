/*
 * Loads purchase orders from the order-return records and turns each into a Pedido holding its
 * company, its distributor, its send date and a status letter. The SQL counts items per order and
 * derives the status, and the reader loop maps each row by column position. The reader is disposed
 * once the loop ends or fails.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EvveTia.Classes;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.AcessoDados;

namespace BRINOFEN.Compras.Pedidos
{
    public class Pedido
    {
        public long IdPedido { get; set; }

        public EmpresaNf Empresa { get; set; }	
        public Pessoa Distribuidora { get; set; }
        public DateTime DataEnvio { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Needs Empresa to be set; for example, company 5 gives "5 | " followed by its
        /// RazaoSocial.
        /// </summary>
        public string Loja { get { return string.Format("{0} | {1}",Empresa.CodEmpresa,Empresa.RazaoSocial); } }
        public string Fornecedor { get { return string.Format("{0} | {1}", Distribuidora.CodPessoa, Distribuidora.Nome); } }


        public static List<Pedido> GetPedidosFinalizados()
        {
            // The inner query counts each order's items and, since count skips nulls, counts only
            // those whose quantatual is 0. With 4 items, 4 settled gives 'F', 0 gives 'A' and 2
            // gives 'P'. Rows come back newest send date first, then by order number descending,
            // then by company.
            IDataReader rd = DAL.GetDataReader(CommandSql.Select(@"
                                                select distinct 
                                                codempresa,
                                                RazaoSocial,
                                                numpedido,
                                                codpessoa,
                                                Nome,
                                                dataEnvio,
                                                CASE WHEN QtdItens = QtdBaixada THEN 'F' ELSE CASE WHEN QtdBaixada =0 THEN 'A' ELSE 'P' END END as Status 
                                                from (  
                                                select  PedidoRetornos.codempresa,EmpresaNf.RazaoSocial,numpedido,pedidoretornos.codpessoa,Nome,dataEnvio,count(*) as QtdItens,count(CASE WHEN quantatual =0 THEN 1 ELSE null END) as QtdBaixada 
                                                from DETNEW..pedidoretornos   
                                                inner join detnew..pessoa on pessoa.CodPessoa = PedidoRetornos.CodPessoa
                                                inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = PedidoRetornos.CodEmpresa 
                                                group by PedidoRetornos.codempresa,RazaoSocial,numpedido,pedidoretornos.codpessoa,Nome,dataEnvio  
                                                ) as res  ORDER BY dataEnvio Desc,NumPedido desc,CodEmpresa"));

            List<Pedido> lpedido = new List<Pedido>();

            try
            {
            // The ordinals 0 to 6 follow the select list's column order, so reordering those
            // columns would put the wrong values in each field.
            while (rd.Read())
            {
                lpedido.Add(new Pedido
                {
                    DataEnvio = Convert.ToDateTime(rd.GetValue(5)),
                    Distribuidora = new EvveTia.Classes.Geral.Pessoa
                    {
                        CodPessoa = rd.GetValue(3).ToInt32(),
                        Nome = rd.GetValue(4).ToString()
                    },
                    IdPedido = rd.GetValue(2).ToInt32(),
                    Empresa = new EmpresaNf
                    {
                        CodEmpresa = rd.GetValue(0).ToInt32(),
                        RazaoSocial = rd.GetValue(1).ToString()
                    },
                    Status = rd.GetValue(6).ToString()
                });
            }
            }
            finally
            {
                // Runs even if a conversion throws partway through, so the reader is released
                // either way.
                rd.Dispose();
            }


            return lpedido;
        }
    }
}
