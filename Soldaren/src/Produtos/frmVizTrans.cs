/*
 * Finds products whose stock at the chosen origin company is above its demand and shows them in a
 * grid, so that transfers to other companies can be recorded. The load handler fills the company,
 * line and pricing group combos. Changing the line or group combo rebuilds a SQL query from the
 * combos, radio buttons and date range, loads the result into a DataTable and binds it to the
 * grid. The save button then reads the grid's quantity columns back and inserts one Transferencia
 * per positive cell. The grid's column layout is the contract between these two steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.Geral;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace Soldaren.Produtos
{
	public partial class frmVizTrans : Form
	{
        DataTable Dt;
		
		public frmVizTrans()
        {
            InitializeComponent();
        }

        private void frmVizTrans_Load(object sender, EventArgs e)
        {
            CarregarDados();
        }

        /// <summary>
        /// Sets DisplayMember and ValueMember before DataSource, so each combo shows the names and
        /// returns the codes as soon as it is bound; later code reads SelectedValue as these codes.
        /// </summary>
        private void CarregarDados()
        {
            cmbOrigem.DisplayMember = "RazaoSocial";
            cmbDestino.DisplayMember = "RazaoSocial";

            cmbProdLinha.DisplayMember = "Descricao";
            cmbProdGrupo.DisplayMember = "DescricaoPrecificacao";

            cmbOrigem.ValueMember = "Codigo";
            cmbDestino.ValueMember = "Codigo";
            
            cmbProdLinha.ValueMember = "CodLinha";
            cmbProdGrupo.ValueMember = "CodPrecificacao";

            // Each combo gets the result of its own Buscar call; binding both to one list object
            // would make them share a binding position and move together.
            cmbOrigem.DataSource = Empresa.Buscar();
            cmbDestino.DataSource = Empresa.Buscar();
            cmbProdLinha.DataSource = ProdLinha.Buscar();
            cmbProdGrupo.DataSource = ProdPrecificacao.Buscar();                       

        }
        /// <summary>
        /// Builds one extra select column per company except the origin, each giving that company's
        /// stock of the row's product as column "L&lt;code&gt;". For example, with companies 1, 2
        /// and 3 and origin 1, the result is the two subqueries aliased L2 and L3.
        /// </summary>
        private string MontarSqlLojas()
        {
            StringBuilder sbsql = new StringBuilder();
            List<EmpresaNf> Emp = EmpresaNf.Buscar();
            // The origin is dropped because stock is only compared against the other companies.
            Emp.RemoveAll(b => b.CodEmpresa == Convert.ToInt32(cmbOrigem.SelectedValue));
            string sql = ",(SELECT COALESCE(Est2.Quantidade,0) FROM PRODESTOQUE as Est2  WHERE Est2.CodEmpresa =[EMP]"
            + "	and Est2.CodProduto = produto.CodProduto) as L[EMP]";

            for (int cnt = 0; cnt < Emp.Count; cnt++)
            {
                sbsql.Append(sql.Replace("[EMP]", Emp[cnt].CodEmpresa.ToString()));
                
            }
            // Each fragment starts with a comma, so removing the first character leaves a
            // comma-separated list that fits after the "Excesso," in the main select.
            if (sbsql.Length > 0) sbsql.Remove(0, 1);

            return sbsql.ToString();

        }

        /// <summary>
        /// Also wired to the pricing group combo, so a change in either list reruns the query.
        /// </summary>
        private void cmbProdLinha_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selLojas ="";

            // A destination value of "-1" switches to one stock column per company instead of a
            // single Necessidade column; the same test is repeated below for the schema and the
            // SQL.
            if (Convert.ToString(cmbDestino.SelectedValue) == "-1")
            {
               selLojas = MontarSqlLojas();
               
            }
            // The first five columns are fixed so that tolGravar_Click can read the product code
            // from index 1 and quantities from index 5 onward. dt.Load fills columns by name, so
            // these names must match the SQL aliases.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("CodEmpresa", typeof(string)));
            dt.Columns.Add(new DataColumn("CodProduto", typeof(string)));
            dt.Columns.Add(new DataColumn("DescricaoProduto", typeof(string)));
            dt.Columns.Add(new DataColumn("Quantidade", typeof(double)));
            dt.Columns.Add(new DataColumn("Excesso", typeof(double)));

            if (Convert.ToString(cmbDestino.SelectedValue) == "-1")
            {
                List<EmpresaNf> Emp = EmpresaNf.Buscar();
                Emp.RemoveAll(b => b.CodEmpresa == Convert.ToInt32(cmbOrigem.SelectedValue));
                for (int cnt = 0; cnt < Emp.Count; cnt++)
                {
                    // Same company list and filter as MontarSqlLojas, so each "L<code>" column
                    // here matches an alias in the query.
                    dt.Columns.Add(new DataColumn("L" + Emp[cnt].CodEmpresa, typeof(double))); 
                }
                
            }
            else
            {
                dt.Columns.Add(new DataColumn("Necessidade", typeof(double)));
            }
            string sql = "";
           // With the period panel shown, demand is computed over the chosen dates; otherwise the
           // stored ProdLoja.Demanda is used.
           if (pnPeriodo.Visible)
           {
               // Demand per company and product is fiscal coupon sales with status F or N, minus
               // pre-sale quantities with status 'D' (negated), both within the date range.
               // Necessidade is the destination's demand minus its stock and pending transfers
               // with status 0, 1 or 2. Rows are kept only where origin stock exceeds origin
               // demand and, for a single destination, destination stock is below its demand. Here
               // ProdLoja names the computed demand table, so the pricing group filter uses the LJ
               // alias of the real table.
               sql = "select prodloja.CodEmpresa,Produto.CodProduto,Produto.DescricaoProduto,ProdEstoque.Quantidade, (ProdEstoque.Quantidade - ProdLoja.Demanda) as Excesso,"
                  + (Convert.ToString(cmbDestino.SelectedValue) == "-1" ? selLojas : "(COALESCE(L2.Demanda,0) - (COALESCE(Est2.Quantidade,0) + COALESCE(Transferencia.Quantidade,0))) as Necessidade ")
                  + "  from Produto "
                  + " left JOIN ("
                  + "  SELECT CodEmpresa_cf as CodEmpresa,CodProduto_cf as CodProduto,Sum(Total) as Demanda FROM("
                  + " select codempresa_cf,codproduto_cf,SUM(Quantidade_Cf) as Total from caixa..cupomfiscal " 
                  + " where CodEmpresa_cf =" + Convert.ToInt32(cmbOrigem.SelectedValue) + " and Status_cf IN('F','N') and DataHora_Cf between '" + dtDataI.Value.ToString("dd/MM/yyyy") + " 00:00:00' and '" + dtDataFim.Value.ToString("dd/MM/yyyy") + " 23:59:59' "
                  + " GROUP BY CODEMPRESA_CF,CodProduto_cf "
                  + " UNION ALL " 
                  + " select prevenda.codempresa,CodProduto,SUM(QuantSol*-1) " 
                  + " from DETNEW..PreVenda inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = PreVenda.CodEmpresa"
                  + " where Status ='D' and Data between '" + dtDataI.Value.ToString("dd/MM/yyyy") + " 00:00:00' and '" + dtDataFim.Value.ToString("dd/MM/yyyy") + " 23:59:59' "                   
                  + "  AND Prevenda.CodEmpresa =" + Convert.ToInt32(cmbOrigem.SelectedValue)  
                  + " GROUP BY Prevenda.CodEmpresa,CodProduto) as Mov Group By CodEmpresa_cf,CodProduto_cf ) AS ProdLoja "
                  + "	on ProdLoja.CodProduto = Produto.CodProduto "
                  + " INNER JOIN DETNEW..ProdLoja LJ "
                  + "	on LJ.CodEmpresa = ProdLoja.CodEmpresa "
                  + "	and LJ.CodProduto = ProdLoja.CodProduto "
                  + " inner join ProdEstoque "
                  + "	on ProdEstoque.CodEmpresa = ProdLoja.CodEmpresa "
                  + "	and ProdEstoque.CodProduto = ProdLoja.CodProduto "
                  + " Left join transferencia "                 
                  + "     on Transferencia.coddestino = " + Convert.ToInt32(cmbDestino.SelectedValue) + "    and Transferencia.CodProduto = Prodloja.CodProduto " 
                  + "     And Transferencia.Status in(0,1,2) "
                  + (Convert.ToString(cmbDestino.SelectedValue) == "-1" ? "" :" left JOIN ( SELECT CodEmpresa_cf as CodEmpresa,CodProduto_cf as CodProduto,Sum(Total) as Demanda FROM(" 
                  + " select codempresa_cf,codproduto_cf,SUM(Quantidade_Cf) as Total from caixa..cupomfiscal" 
                  + " where Status_cf IN('F','N') and DataHora_Cf between '" + dtDataI.Value.ToString("dd/MM/yyyy") + " 00:00:00' and '" + dtDataFim.Value.ToString("dd/MM/yyyy") + " 23:59:59' "
                  + " GROUP BY CODEMPRESA_CF,CodProduto_cf "
                  + " UNION ALL "
                  + " select prevenda.codempresa,CodProduto,SUM(QuantSol*-1) "
                  + " from DETNEW..PreVenda inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = PreVenda.CodEmpresa"
                  + " where Status ='D' and Data between '" + dtDataI.Value.ToString("dd/MM/yyyy") + " 00:00:00' and '" + dtDataFim.Value.ToString("dd/MM/yyyy") + " 23:59:59' "                    
                  + " GROUP BY Prevenda.CodEmpresa,CodProduto) as Mov Group By CodEmpresa_cf,CodProduto_cf ) AS L2 On L2.CodProduto = ProdLoja.CodProduto "
                  + " AND L2.CodEmpresa = " + Convert.ToInt32(cmbDestino.SelectedValue)
                  + " left join ProdEstoque as Est2 "
                  + " on Est2.CodEmpresa = " + Convert.ToInt32(cmbDestino.SelectedValue)
                  + "	and Est2.CodProduto = ProdLoja.CodProduto	 ")

                  + "where ProdEstoque.Quantidade >ProdLoja.Demanda "
                  + (Convert.ToString(cmbDestino.SelectedValue) == "-1" ? "" : "	and Est2.Quantidade < L2.Demanda ")
                  + "	and ProdLoja.CodEmpresa =" + Convert.ToInt32(cmbOrigem.SelectedValue)
                  + (rb1.Checked ? "	and Produto.CodLinha = " + Convert.ToInt32(cmbProdLinha.SelectedValue) : "	and LJ.CodPrecificacao = " + Convert.ToInt32(cmbProdGrupo.SelectedValue))
                  + " order by DescricaoProduto ";
               sql = sql.Replace("[EMP]", Convert.ToString (cmbOrigem.SelectedValue)).Replace("[DATAI]", dtDataI.Value.ToString("dd/MM/yyyy")).Replace("[DATAF]", dtDataFim.Value.ToString("dd/MM/yyyy"));
               
               
           }
           else 
           {
               // Same shape as the period query, but demand comes from the ProdLoja columns of the
               // origin and of the destination (alias L2), so no date range applies.
               sql = "select prodloja.CodEmpresa,Produto.CodProduto,Produto.DescricaoProduto,ProdEstoque.Quantidade, (ProdEstoque.Quantidade - ProdLoja.Demanda) as Excesso,"
                  + (Convert.ToString(cmbDestino.SelectedValue) == "-1" ? selLojas : "(L2.Demanda - (COALESCE(Est2.Quantidade,0) + COALESCE(Transferencia.Quantidade,0))) as Necessidade ")
                  + "  from Produto "
                  + "	inner join ProdLoja "
                  + "	on ProdLoja.CodProduto = Produto.CodProduto "
                  + " inner join ProdEstoque "
                  + "	on ProdEstoque.CodEmpresa = ProdLoja.CodEmpresa "
                  + "	and ProdEstoque.CodProduto = ProdLoja.CodProduto "
                  + " Left join transferencia "
                  + "     on Transferencia.coddestino = " + Convert.ToInt32(cmbDestino.SelectedValue)
                  + "    and Transferencia.CodProduto = Prodloja.CodProduto "
                  + "     And Transferencia.Status in(0,1,2) "
                  + (Convert.ToString(cmbDestino.SelectedValue) == "-1" ? "" : "Left join ProdLoja as L2 "
                  + "	on L2.CodProduto = Produto.CodProduto "
                  + "	and L2.CodEmpresa = " + Convert.ToInt32(cmbDestino.SelectedValue) + " " 
                  + " left join ProdEstoque as Est2 "
                  + "on Est2.CodEmpresa = " + Convert.ToInt32(cmbDestino.SelectedValue) + " "
                  + "	and Est2.CodProduto = ProdLoja.CodProduto ")

                  + "where ProdEstoque.Quantidade >ProdLoja.Demanda "
                  + (Convert.ToString(cmbDestino.SelectedValue) == "-1" ? "" : "	and Est2.Quantidade < L2.Demanda ")
                  + "	and ProdLoja.CodEmpresa =" + Convert.ToInt32(cmbOrigem.SelectedValue)
                  + (rb1.Checked ? "	and Produto.CodLinha = " + Convert.ToInt32(cmbProdLinha.SelectedValue) : "	and ProdLoja.CodPrecificacao = " + Convert.ToInt32(cmbProdGrupo.SelectedValue))
                  + " order by DescricaoProduto ";
           }
            // The reader's columns fill the DataTable by name; a query column with no matching
            // DataTable column name is added to the table.
            dt.Load(DAL.GetDataReader(CommandSql.Select(sql)));
            dgTransferencias.DataSource = dt;
            SetarQuant();
        }

        private void SetarQuant()
        {
        }

        /// <summary>
        /// Prints whatever the grid currently shows, including any quantities typed in.
        /// </summary>
        private void tolTransf_Click(object sender, EventArgs e)
        {
            printDGV.Print_DataGridView(dgTransferencias);
        }

        /// <summary>
        /// Turns every positive quantity cell into a Transferencia with status 1 and the current
        /// time, reading the origin from the combo and the product code from column 1.
        /// </summary>
        private void tolGravar_Click(object sender, EventArgs e)
        {            
            bool Todos =true;
            int CodDestino = 0;
            if (Convert.ToInt32(cmbDestino.SelectedValue) > 0)
            {
                Todos = false;
                
                CodDestino = Convert.ToInt32(cmbDestino.SelectedValue);                
            }
            for (int Linha = 0; Linha < dgTransferencias.RowCount; Linha++)
            {
                // Columns from index 5 on are the Necessidade column or the per-company "L<code>"
                // columns; the first five (company, product, description, stock, excess) are never
                // saved.
                for (int Coluna = 5; Coluna < dgTransferencias.Columns.Count; Coluna++)
                {
                    // Convert.ToInt32 rounds a double to the nearest integer, halves to even, so
                    // 2.5 is tested and saved as 2 and 0.4 is skipped.
                    if (Convert.ToInt32(dgTransferencias.Rows[Linha].Cells[Coluna].Value) > 0)
                    {
                        // The company code is the column name with "L" removed, for example "L12"
                        // gives destination 12.
                        if (Todos) CodDestino = Convert.ToInt32(dgTransferencias.Columns[Coluna].Name.Replace ("L",""));
                        Transferencia tran = new Transferencia()
                        {
                            CodDestino = CodDestino,
                            CodOrigem = Convert.ToInt32(cmbOrigem.SelectedValue),
                            CodProduto = Convert.ToInt32(dgTransferencias.Rows[Linha].Cells[1].Value),
                            Quantidade = Convert.ToInt32(dgTransferencias.Rows[Linha].Cells[Coluna].Value),
                            Data = DateTime.Now,
                            Status = 1,
                        };
                        Transferencia.Inserir(tran);
                        
                    }
                    
                }
            }
            
        }

        private void cmbDestino_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both period radio buttons share this handler; the date panel is shown only while
        /// "Periodo" is checked, which in turn picks the dated query.
        /// </summary>
        private void rbOpt0_CheckedChanged(object sender, EventArgs e)
        {
            pnPeriodo.Visible = rbOpt1.Checked;
        }

	}
}
