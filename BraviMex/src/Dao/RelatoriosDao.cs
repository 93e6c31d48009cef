/*
 * Builds and runs the SQL for two stock reports of one store and returns each as a DataTable.
 * RelatorioEstoquecontrolado lists current stock per lot, with optional filters.
 * RelatorioFichaEstoque first picks a reference inventory from SNGPC..Inventario. It then builds a
 * single query string in a fixed order: the period's movements, then inventory or opening-balance
 * rows, then the product and company joins, then the type filter. Each piece closes or extends SQL
 * opened by the piece before it.
 */
using DalviZa.Db;
using System;
using System.Data;

namespace BraviMex.Dao
{
    public class RelatoriosDao
    {
        private DbHelper db = new DbHelper();
        /// <summary>
        /// Gera relatório de estoque
        /// </summary>
        public DataTable RelatorioEstoquecontrolado(int codEmpresa, bool exibirEstoqueZerado, bool somenteAntimicrobiano, bool somenteControlado)
        {
            // If exibirEstoqueZerado is true, lots at zero are kept (>= 0); if false, only
            // positive lots are kept. Negative quantities are excluded either way. Each class flag
            // adds its own ClasseTer condition, and rows are sorted by the class label.
            return db.GetDataTable(DbHelper.CriarComando(String.Format(@"SELECT CodEmpresa,
                                                                   RazaoSocial,
                                                                   Produto.CodProduto,
	                                                               DescricaoProduto,
	                                                               NumRegistroMS,
	                                                               Quantidade_Est as Quantidade,
	                                                               Lote_Est,
	                                                               COALESCE(CASE WHEN ClasseTer = 1 THEN 'Antimicrobianos' ELSE 'Controle Especial' end, 'Cadastro Inválido') as ClasseTerapeutica
                                                            FROM SNGPC..Prod_Estoque
                                                            INNER JOIN DETNEW..PRODUTO ON PRODUTO.CodProduto = Prod_Estoque.CodProd_Est
                                                            LEFT JOIN DETNEW..ProdSngpc ON ProdSngpc.CodProduto = Prod_Estoque.CodProd_Est
                                                            INNER JOIN DETNEW..EMPRESANF ON EMPRESANF.CODEMPRESA = LOJA_EST
                                                            WHERE Loja_Est = {0}
                                                            {1}
                                                            {2}
                                                            {3}
                                                            ORDER BY ClasseTerapeutica", codEmpresa, exibirEstoqueZerado==true?" AND Quantidade_Est >= 0":" AND Quantidade_Est > 0", somenteAntimicrobiano == true ? " AND ClasseTer = 1" : "", somenteControlado == true ? " AND ClasseTer = 2" : ""), 120, CommandType.Text), false);
        }
        /// <summary>
        /// Gera relatorio de ficha de estoque 
        /// </summary>
        /// <param name="parametros"> 0 - Entradas 1 - Receitas 2 - Outras saídas; the rows of each type on are kept, all rows when none is on</param>

        public DataTable RelatorioFichaEstoque(int codEmpresa, DateTime dataInicial, DateTime dataFinal, long codProduto, bool[] parametros)
        {
            // The inventory number the report starts from; it stays 0 when the store has no
            // inventory.
            int itensP = 0;
            object ultimoInv = db.ExecuteScalar(DbHelper.CriarComando("SELECT MAX(Data_Inv) from SNGPC..Inventario where Loja_inv = " + codEmpresa.ToString(), 120, CommandType.Text), false);
            // A null or DBNull result means the store has no inventory. In that case dataP becomes
            // dataInicial, which later sends the query down the inventory-row branch.
            bool semInventario = ultimoInv == null || ultimoInv == DBNull.Value;
            DateTime dataP = semInventario ? dataInicial : Convert.ToDateTime(ultimoInv);
            //verifica data do inventario 
            if (!semInventario && dataInicial >= dataP)
            {
                // The period starts on or after the latest inventory day, so take the smallest
                // inventory number and earliest date on or after that day. Example: with
                // inventories 5 on 10/01 and 8 on 20/03, dataInicial 01/04 gives itensP 8 and
                // dataP 20/03.
                itensP = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT MIN(Numero_Inv) from SNGPC..Inventario where Loja_inv = " + codEmpresa.ToString() + " AND Data_Inv >='" + dataP.ToString("dd/MM/yyyy") + "'", 120, CommandType.Text), false));
                dataP = Convert.ToDateTime(db.ExecuteScalar(DbHelper.CriarComando("SELECT MIN(Data_Inv) from SNGPC..Inventario where Loja_inv = " + codEmpresa.ToString() + " AND Data_Inv >='" + dataP.ToString("dd/MM/yyyy") + "'", 120, CommandType.Text), false));
            }
            else if (!semInventario)
            {
                // The period starts before the latest inventory, so take the newest number and
                // date up to dataInicial, or the smallest and earliest when none is that old. With
                // the inventories above, both 01/02 and 01/01 give 5 and 10/01.
                itensP = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT COALESCE(MAX(CASE WHEN Data_Inv <='" + dataInicial.ToString("dd/MM/yyyy") + "' THEN Numero_Inv END), MIN(Numero_Inv)) from SNGPC..Inventario where Loja_inv = " + codEmpresa.ToString(), 120, CommandType.Text), false));
                dataP = Convert.ToDateTime(db.ExecuteScalar(DbHelper.CriarComando("SELECT COALESCE(MAX(CASE WHEN Data_Inv <='" + dataInicial.ToString("dd/MM/yyyy") + "' THEN Data_Inv END), MIN(Data_Inv)) from SNGPC..Inventario where Loja_inv = " + codEmpresa.ToString(), 120, CommandType.Text), false));
            }

            // Opens the outer SELECT over a derived table that lists the store's movements from
            // dataInicial 00:00 to dataFinal 23:59:59. Each movement is matched by store, id and
            // type to Notas (1), Receitas (2), OutrasSaidas (3) or NotasSaida (4). cnpj_Forn
            // carries the type label, and type 1 quantities stay positive while all other types
            // are negated.
            string query = @" SELECT  Loja_Mov,CodProd_Mov,Data_Mov,Data_Not,cnpj_Forn,Numero_Not,Nome_Forn,Lote_Mov,CASE WHEN tipo = 1 THEN Quantidade_Mov ELSE Quantidade_Mov * -1 END AS Quantidade_Mov, NumRegistroMs, DescricaoProduto FROM
                                ( select Loja_Mov,CodProd_Mov,Data_Not,Data_Mov,case Tipo when '1' then 'ENTRADA' WHEN '2' THEN 'RECEITA' WHEN '3' THEN 'OUTRAS S' WHEN '4' THEN 'NOTA SAIDA' END as cnpj_Forn,  Numero_Not,NOME as Nome_Forn,Lote_Mov,Quantidade_Mov,'1' AS Tp,tipo from SNGPC..Movimentacoes  left join(  Select Loja_Not,Id_Not,Numero_Not,Nome,Data_Not,'1' As Tipo from SNGPC..Notas
                   left join DETNEW..PEssoa
                   on CodPessoa = Fornecedor_Not  union  select Loja_Out,id_out,id_out as numeronot_out,Descricao,data_out,'3'  from SNGPC..OutrasSaidas   left join DETNEW..Enumeradores   on Numero =4   and CodEnum = Tipo_Out  UNION  select Loja_rec,ID_Rec,Id_Rec as Numero_Rec,'',Data_Rec,'2'  from SNGPC..Receitas
                   UNION  Select Loja_Not,Id_Not,Numero_Not,Nome,Data_Not,'4' As Tipo from SNGPC..NotasSaida
                   left join DETNEW..PEssoa
                   on CodPessoa = Fornecedor_Not  ) as Movimentos  on Loja_Mov = Loja_Not
  and Id_Not = NumDocumento_Mov 	and Tipo = Tipo_Mov   where Loja_Mov = " + codEmpresa.ToString() + " AND Data_Mov Between '" + dataInicial.ToString("dd/MM/yyyy") + " 00:00:00' AND '" + dataFinal.ToString("dd/MM/yyyy") + " 23:59:59'";

            // True when the store has no inventory or the period starts on or before the reference
            // inventory date; otherwise an opening balance is computed instead.
            if (dataInicial <= dataP)
            {
                // Adds confirmed inventory rows from number itensP up to dataFinal. They are
                // labelled INVENTARIO, with Tp '0' and tipo 1, so they count positive and sort
                // first. Every SELECT in this UNION must keep the same eleven columns.
                query += @" UNION all SELECT Loja_Inv,CodProduto_Inv,Data_Inv,Data_Inv,'INVENTARIO',Numero_Inv,'',Lote_Inv,Quantidade_Inv,'0',1 From SNGPC..Inventario WHERE  Status_Inv =1 AND Numero_inv >=" + itensP + " AND Data_Inv <='" + dataFinal.ToString("dd/MM/yyyy") + "' AND Loja_Inv =" + codEmpresa.ToString();
            }
            else
            {
                // Builds the opening balance per lot, dated dataInicial. It is the lot's quantity
                // in inventory itensP (0 if the lot is absent) plus the movements after dataP and
                // before dataInicial, with entries added and other types subtracted. Only positive
                // results are kept: for example, 10 in inventory, an entry of 4 and a type 2 exit
                // of 3 give 11.
                query += @" UNION all SELECT * FROM(select 
	 Loja_Mov,CodProd_Mov,'" + dataInicial.ToString("dd/MM/yyyy") + "' as '1','" + dataInicial.ToString("dd/MM/yyyy") + "' as '2','EST ANT.' as '6','0'as '3',''as '4',Lote_Mov,COALESCE((select quantidade_inv from SNGPC..Inventario where CodProduto_Inv = Codprod_mov and Lote_Inv = Lote_mov and Numero_Inv =" + itensP + @" ),0) + sum(Quantidade_Mov * CASe when Tipo_Mov = 1 THEN 1 ELSE -1 END) as Estoque,0 as '5',1 as '7' 
	from SNGPC..Movimentacoes as MV 
	where MV.Loja_Mov = " + codEmpresa.ToString() + @"
				AND MV.Data_Mov >'" + dataP.ToString("dd/MM/yyyy") + @"'  ";

                query += @" AND MV.CodProd_Mov ='" + codProduto.ToString() + "'";

                query += @"
				and MV.Data_Mov <'" + dataInicial.ToString("dd/MM/yyyy") + @" 00:00:00' 
        		and MV.AConfirm_Mov =0  
				group by Loja_Mov,CodProd_Mov,Lote_Mov ) as R WHERE Estoque >0 
        ";
                // Carries over unchanged any confirmed lots of inventory itensP for this product
                // that had no movement in that window, compared by a 'product;lot' key.
                query += @" UNION SELECT Loja_Inv,CodProduto_Inv,'" + dataInicial.ToString("dd/MM/yyyy") + @"','" + dataInicial.ToString("dd/MM/yyyy") + @"','EST ANT.',Numero_Inv,'',Lote_Inv,Quantidade_Inv,'0',1 From SNGPC..Inventario WHERE Numero_inv =" + itensP + " AND Status_Inv =1 AND Loja_Inv =" + codEmpresa.ToString() + @" AND cast( CodProduto_inv as varchar) +';' + lote_inv NOT IN(select cast(codprod_mov as varchar) +';' + lote_mov from SNGPC..Movimentacoes as MV 
   where MV.Loja_Mov = " + codEmpresa.ToString() + @"
				AND MV.Data_Mov >'" + dataP.ToString("dd/MM/yyyy") + @"'  ";

                query += @" AND MV.CodProd_Mov ='" + codProduto.ToString() + "'";

                query += @"
				and MV.Data_Mov <'" + dataInicial.ToString("dd/MM/yyyy") + @" 00:00:00' 
        		and MV.AConfirm_Mov =0  ) AND CODPRODUTO_INV = " + codProduto.ToString();
            }

            // Closes the derived table; the joins below add product and company columns.
            query += @")as Result ";
            query += @" INNER JOIN DETNEW..PRODUTO ON PRODUTO.CODPRODUTO = CodProd_Mov";
            query += @" INNER JOIN DETNEW..EMPRESANF ON EMPRESANF.CODEMPRESA = LOJA_MOV";
            query += @" WHERE CodProd_Mov ='" + codProduto.ToString() + "'";

            // parametros needs at least three flags. Example: {true,false,true} gives IN (1,3),
            // and no flags on gives no filter. Inventory and opening rows have tipo 1, and type 4
            // rows pass only when no flag is on.
            string tipos = (parametros[0] == true ? ",1" : "") + (parametros[1] == true ? ",2" : "") + (parametros[2] == true ? ",3" : "");
            query += tipos != "" ? " AND Result.tipo IN (" + tipos.Substring(1) + ")" : " ";

            // Rows with Tp '0' (inventory or opening balance) sort before movements of the same
            // product.
            query += " ORDER BY CodProd_Mov,Tp,Data_Mov";
            return db.GetDataTable(DbHelper.CriarComando(query, 120, CommandType.Text), false);
        }
    }
}
