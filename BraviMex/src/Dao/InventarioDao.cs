/*
 * Keeps per-store inventory counts in SNGPC..Inventario, where Status_Inv 0 marks an open count
 * and 1 a closed one. A count gets its number from ObterNumInventario. It is filled either from
 * current stock (InserirEstoqueNovoInventario) or from the Prod_Estoque_ANVISA staging table
 * (LancarInvPuxado, checked through ValidarProdInvPuxadoAnvisa). Its lines are then edited through
 * the Alterar methods. Aplicar closes a count and turns it into the store's stock. The stock table
 * is backed up and replaced, and the controlled products' quantities in DETNEW..ProdEstoque are
 * recalculated. Every method, static or instance, goes through the one static DbHelper.
 */
using DalviZa.Db;
using BraviMex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace BraviMex.Dao
{
    public class InventarioDao
    {
        /// <summary>
        /// Shared by every call, static or instance, so all of them use the same helper object.
        /// </summary>
        static DbHelper db = new DbHelper();

        /// <summary>
        /// Works as an upsert on the full line key: store, inventory number, product, lote and MS
        /// registration. An existing line has only its quantity overwritten, while a missing one is
        /// inserted with its date, status and quantity.
        /// </summary>
        public static void Gravar(int Loja, InventarioModel inventario)
        {
            IDataReader dados = db.GetDataReader(DbHelper.CriarComando("Select * from SNGPC..Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + inventario.Numero.ToString() + " And CodProduto_Inv ='" + inventario.CodProduto.ToString() +
                "' AND Lote_Inv='" + Escapar(inventario.Lote) + "' AND NumRegistroMs_Inv = '" + Escapar(inventario.NumRegistroMs) + "'", 120, CommandType.Text), false);

            // Relies on GetDataReader returning a DataTableReader; any other reader type would
            // make this cast throw.
            if (((DataTableReader)dados).HasRows)
            {
                db.ExecuteNonQuery(DbHelper.CriarComando("UPDATE SNGPC..Inventario Set Quantidade_Inv= " + inventario.Quantidade.ToString() + "  Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + inventario.Numero.ToString() + " And CodProduto_Inv ='" + inventario.CodProduto.ToString() +
     "' AND Lote_Inv='" + Escapar(inventario.Lote) + "' AND NumRegistroMs_Inv = '" + Escapar(inventario.NumRegistroMs) + "'", 120, CommandType.Text));
            }
            else
            {
                // The date is written day-first as dd/MM/yyyy, and SET DATEFORMAT dmy makes the
                // server parse it day-first too, so 05/03 is read as day 5 of month 3.
                db.ExecuteNonQuery(DbHelper.CriarComando("set Dateformat dmy; INSERT INTO SNGPC..Inventario(Loja_Inv,Numero_Inv,Data_Inv,CodProduto_Inv,Lote_Inv,Quantidade_Inv,Status_Inv, NumRegistroMs_Inv) " +
                                                              "Values(" + Loja.ToString() + "," + inventario.Numero.ToString() + ",'" + inventario.Data.ToString("dd/MM/yyyy") + "','" + inventario.CodProduto.ToString() + "','" + Escapar(inventario.Lote) + "','" + inventario.Quantidade.ToString() + "','" + inventario.Status.ToString() + "','" + Escapar(inventario.NumRegistroMs) + "')", 120, CommandType.Text));
            }
        }

        /// <summary>
        /// Removes the one line matching the full key, whatever the count's status.
        /// </summary>
        public static void ExcluirProdInv(int Loja, InventarioModel inventario)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando(@"DELETE FROM SNGPC..Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + inventario.Numero.ToString() + " And CodProduto_Inv ='" + inventario.CodProduto.ToString() +
     "' AND Lote_Inv='" + Escapar(inventario.Lote) + "' AND NumRegistroMs_Inv = '" + Escapar(inventario.NumRegistroMs) + "'", 120, CommandType.Text));
        }

        /// <summary>
        /// Deletes a whole count, but only while it is open. The status comes from one arbitrary
        /// line of that count. If the scalar comes back null (no lines), Convert.ToInt32 yields 0,
        /// so the delete runs on nothing and true is returned.
        /// </summary>
        public bool Excluir(int Loja, int Numer, out string Mensagem)
        {
            Mensagem = "";
            int Status = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("Select top 1 Status_inv From SNGPC..Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Numer.ToString(), 120, CommandType.Text), false));
            if (Status == 0)
            {
                db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Numer.ToString(), 120, CommandType.Text));
                return true;
            }
            else
            {
                Mensagem = "Inventario ja fechado";
                return false;
            }
        }

        /// <summary>
        /// The left join keeps lines whose product is missing from DETNEW..Produto; their Descricao
        /// comes back as an empty string. NumRegistroMs is not read, and GetDateTime throws on a
        /// NULL Data_Inv.
        /// </summary>
        public List<InventarioModel> Listar(int Loja, int Numero)
        {
            List<InventarioModel> result = new List<InventarioModel>();
            InventarioModel dados;

            IDataReader leitor = db.GetDataReader(DbHelper.CriarComando("Select Numero_Inv,Data_Inv,CodProduto_Inv,DescricaoProduto, Lote_Inv,Quantidade_Inv,Status_Inv from SNGPC..inventario " +
                " left join DETNEW..Produto on CodProduto = Codproduto_Inv Where Loja_Inv = " + Loja.ToString() + " AND Numero_Inv = " + Numero.ToString() + " order by DescricaoProduto", 120, CommandType.Text), false);

            while (leitor.Read())
            {
                dados = new InventarioModel
                {
                    Numero = Convert.ToInt32(leitor.GetValue(0)),
                    Data = leitor.GetDateTime(1),
                    CodProduto = Convert.ToInt32(leitor.GetValue(2)),
                    Descricao = Convert.ToString(leitor.GetValue(3)),
                    Lote = Convert.ToString(leitor.GetValue(4)),
                    Quantidade = Convert.ToInt32(leitor.GetValue(5)),
                    Status = Convert.ToByte(leitor.GetValue(6))
                };
                result.Add(dados);
            }
            return result;
        }

        /// <summary>
        /// The order matters: the store's current stock is copied into Back_Estoque with a
        /// timestamp before it is deleted, and the count's lines replace it. Only then do the two
        /// DETNEW updates run, because both sum the refilled Prod_Estoque. Each statement runs on
        /// its own, so a failure partway leaves the earlier steps applied.
        /// </summary>
        public static void Aplicar(int Loja, int Numero)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando("INSERT INTO SNGPC..Back_Estoque Select getdate(), Prod_Estoque.* From SNGPC..Prod_Estoque where Loja_Est =" + Loja.ToString(), 120, CommandType.Text));
            db.ExecuteNonQuery(DbHelper.CriarComando("Delete From SNGPC..Prod_Estoque Where Loja_Est = " + Loja.ToString(), 120, CommandType.Text));
            db.ExecuteNonQuery(DbHelper.CriarComando("INSERT INto SNGPC..Prod_estoque select Loja_Inv,CodProduto_Inv,Lote_Inv," +
                                                        "Quantidade_Inv As Quant, NumRegistroMs_Inv from SNGPC..Inventario Where Loja_Inv =" + Loja.ToString() + " AND Numero_Inv = " + Numero.ToString(), 120, CommandType.Text));
            db.ExecuteNonQuery(DbHelper.CriarComando("Update SNGPC..Inventario Set Status_Inv =1 Where Loja_Inv =" + Loja.ToString() + " AND Numero_Inv = " + Numero.ToString(), 120, CommandType.Text));
            db.ExecuteNonQuery(DbHelper.CriarComando(AtualizarEstoqueCompraLocal(Loja), 120, CommandType.Text));
            // Runs the generated UPDATE batch through the Administrativo replication path rather
            // than as a plain local command.
            db.ExecuteNonQuery(DbHelper.CriarComando(AtualizarEstoqueAdm(Loja), 120, CommandType.Text), eTipoReplicacao.Administrativo, null, false);
        }

        /// <summary>
        /// Sets DETNEW..ProdEstoque.Quantidade to the store's Prod_Estoque total summed over all
        /// lotes, for products flagged MedControlado = 'S'. For example, lotes holding 3 and 4 of
        /// one product give 7. Products with no Prod_Estoque row are not matched by the inner join
        /// and keep their old quantity.
        /// </summary>
        private static string AtualizarEstoqueCompraLocal(int codEmpresa)
        {
            return $@"update ProdEstoque set Quantidade = QuantidadeSngpc from detnew..ProdEstoque ProdEstoque
                                                            inner join(
                                                            select Loja_Est, CodProduto, QuantidadeSngpc from detnew..produto
                                                            inner join (
                                                            select Loja_Est, CodProd_Est, sum(Quantidade_Est) as QuantidadeSngpc from sngpc..Prod_Estoque
                                                            where Loja_Est = {codEmpresa}
                                                            group by Loja_Est, CodProd_Est
                                                            ) as ProdEstoqueSngpc on ProdEstoqueSngpc.CodProd_Est = CodProduto
                                                            WHERE MedControlado = 'S'
                                                            ) as ProdEstoqueSngpc on ProdEstoqueSngpc.CodProduto = ProdEstoque.CodProduto
                                                            and ProdEstoqueSngpc.Loja_Est = CodEmpresa
                                                            Where ProdEstoque.CodEmpresa = {codEmpresa}";
        }

        /// <summary>
        /// Uses the same join as AtualizarEstoqueCompraLocal, but each result row is an UPDATE
        /// statement with the numbers written in, such as UPDATE DETNEW..PRODESTOQUE SET QUANTIDADE
        /// =7 WHERE CODPRODUTO = 15 AND CODEMPRESA = 2. The statements are joined with spaces into
        /// one batch.
        /// </summary>
        private static string AtualizarEstoqueAdm(int codEmpresa)
        {
            StringBuilder sqlUpdate = new StringBuilder();

            IDataReader dados = db.GetDataReader(DbHelper.CriarComando($@"select 'UPDATE DETNEW..PRODESTOQUE SET QUANTIDADE =' + CAST(QuantidadeSngpc AS VARCHAR(18)) +
                                                      ' WHERE CODPRODUTO = ' + CAST(ProdEstoqueSngpc.CODPRODUTO AS VARCHAR(18)) + 
                                                      ' AND CODEMPRESA = ' + CAST(CODEMPRESA AS varchar(18))
                                                      from detnew..prodestoque
                                                      inner join(
                                                      select Loja_Est, CodProduto, QuantidadeSngpc from detnew..produto
                                                      inner join (
                                                      select Loja_Est, CodProd_Est, sum(Quantidade_Est) as QuantidadeSngpc from sngpc..Prod_Estoque
                                                      where Loja_Est = {codEmpresa}
                                                      group by Loja_Est, CodProd_Est
                                                      ) as ProdEstoqueSngpc on ProdEstoqueSngpc.CodProd_Est = CodProduto
                                                      WHERE MedControlado = 'S'
                                                      ) as ProdEstoqueSngpc on ProdEstoqueSngpc.CodProduto = ProdEstoque.CodProduto
                                                      and ProdEstoqueSngpc.Loja_Est = CodEmpresa
                                                      Where ProdEstoque.CodEmpresa = {codEmpresa}
                                                      ", 120, CommandType.Text), false);

            while (dados.Read())
            {
                sqlUpdate.Append(dados.GetString(0) + " "); //pego o comando sql
            }

            return sqlUpdate.ToString();
        }

        public void EnviarInventario(int Loja, int Numero)
        {
        }

        /// <summary>
        /// Returns one row per distinct number, date and status. Status 0 shows as Aberto and any
        /// other value as Fechado.
        /// </summary>
        public static DataTable ObterInventario(int Loja)
        {
            return db.GetDataTable(DbHelper.CriarComando("SELECT Distinct Numero_Inv,Data_Inv,CASE WHEN Status_Inv =0 THEN 'Aberto' ELSE 'Fechado' END AS Status From SNGPC..Inventario WHERE loja_inv =" + Loja.ToString(), 120, CommandType.Text), false);
        }

        /// <summary>
        /// Counts only closed counts (status 1), so the next number is the highest closed number
        /// plus one, or 1 if there is none. If count 5 is still open and 4 is the highest closed,
        /// this returns 5 again.
        /// </summary>
        public static int ObterNumInventario(int codEmpresa)
        {
            return Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando(
                $"SELECT COALESCE(MAX(NUMERO_INV), 0) + 1 FROM SNGPC..INVENTARIO WHERE STATUS_INV = 1 AND LOJA_INV = {codEmpresa}", 120, CommandType.Text), false));
        }

        /// <summary>
        /// Finds the highest open count number. A null scalar becomes 0, so numInvAberto is 0 and
        /// the result is false when nothing is open.
        /// </summary>
        public static bool ObterInventarioAberto(out int numInvAberto, int codEmpresa)
        {
            numInvAberto = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando(
                $"SELECT Top(1) Numero_inv FROM SNGPC..INVENTARIO WHERE STATUS_INV = 0 AND LOJA_INV = {codEmpresa} ORDER BY NUMERO_INV DESC", 120, CommandType.Text), false));

            if (numInvAberto > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// No lote is in the filter, so every lote line of that product and MS registration in the
        /// count takes the new lote.
        /// </summary>
        public static void AlterarLoteProdutoInv(string novoLote, long codProduto, int numInventario, int codEmpresa, string numRegistroMs)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando($"UPDATE SNGPC..INVENTARIO SET LOTE_INV = '{Escapar(novoLote)}'" +
                                                        $" WHERE CODPRODUTO_INV = {codProduto}" +
                                                        $" AND NUMERO_INV = {numInventario}" +
                                                        $" AND LOJA_INV = {codEmpresa}" +
                                                        $" AND NUMREGISTROMS_INV = '{Escapar(numRegistroMs)}'", 120, CommandType.Text));
        }

        /// <summary>
        /// Targets the single line identified by the full key, lote included.
        /// </summary>
        public static void AlterarQuantidadeProdutoInv(int novaQuantidade, long codProduto, string lote, int numInventario, int codEmpresa, string numRegistroMs)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando($"UPDATE SNGPC..INVENTARIO SET Quantidade_Inv = {novaQuantidade}" +
                                                        $" WHERE CODPRODUTO_INV = {codProduto}" +
                                                        $" AND NUMERO_INV = {numInventario}" +
                                                        $" AND LOTE_INV = '{Escapar(lote)}'" +
                                                        $" AND LOJA_INV = {codEmpresa}" +
                                                        $" AND NUMREGISTROMS_INV = '{Escapar(numRegistroMs)}'", 120, CommandType.Text));
        }

        /// <summary>
        /// Copies each store stock line with a positive quantity into the new count as an open line
        /// with its lote uppercased. Stock of products absent from DETNEW..PRODUTO is dropped by
        /// the inner join. The INSERT has no column list, so values go into Inventario's columns by
        /// position. The yyyyMMdd date is read the same way under any DATEFORMAT.
        /// </summary>
        public static DataTable InserirEstoqueNovoInventario(int numInventario, int codEmpresa, DateTime dataInv)
        {          
            db.ExecuteNonQuery(DbHelper.CriarComando($@"INSERT INTO SNGPC..INVENTARIO 
                                                        SELECT  '{codEmpresa}',
                                                                {numInventario},
                                                                '{dataInv.ToString("yyyyMMdd")}',
                                                                CodProd_Est as CodProduto, 
                                                                UPPER(Lote_Est) as Lote,
                                                                Quantidade_Est as Quantidade,
                                                                0 as Status,
                                                                NumRegistroMs_Est
                                                        FROM SNGPC..Prod_Estoque
                                                        INNER JOIN DETNEW..PRODUTO ON Produto.CodProduto = Prod_Estoque.CodProd_Est
                                                        WHERE Loja_Est = {codEmpresa}
                                                        AND Quantidade_Est > 0", 120, CommandType.Text));

            return ConsultarInventario(codEmpresa, numInventario);
        }

        /// <summary>
        /// Unlike Listar, this uses an inner join, so lines whose product is missing from
        /// DETNEW..PRODUTO are left out.
        /// </summary>
        public static DataTable ConsultarInventario(int codEmpresa, int numInventario)
        {
            return db.GetDataTable(DbHelper.CriarComando($@"SELECT CodProduto_Inv as CodProduto,
                                                                   DescricaoProduto,
                                                                   NumRegistroMS_Inv as NumRegistroMs,
                                                                   Lote_Inv as Lote,
                                                                   Quantidade_Inv as Quantidade
                                                            FROM SNGPC..Inventario
                                                            INNER JOIN DETNEW..PRODUTO ON PRODUTO.CodProduto = Inventario.CodProduto_Inv
                                                            WHERE Loja_Inv = {codEmpresa}
                                                            AND Numero_Inv = {numInventario}", 120, CommandType.Text), false);
        }

        /// <summary>
        /// Unlike Excluir, this deletes the count whatever its status.
        /// </summary>
        public static void ExcluirInventario(int codEmpresa, int numInventario)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando($"DELETE FROM SNGPC..INVENTARIO WHERE NUMERO_INV = {numInventario} AND LOJA_INV = {codEmpresa}", 120, CommandType.Text));
        }

        public static void LimparTabelaSngpcAnvisa()
        {
            db.ExecuteNonQuery(DbHelper.CriarComando($"DELETE FROM SNGPC..Prod_Estoque_ANVISA", 120, CommandType.Text));
        }

        public static bool VerificarInventarioPuxadoAnvisa()
        {
            // Prefixing "0" turns a null scalar into "0" (result 0), and a count of 12 into "012",
            // which still parses as 12.
            int result = Convert.ToInt32("0" + db.ExecuteScalar(DbHelper.CriarComando($@"SELECT COUNT(*) from SNGPC..Prod_Estoque_ANVISA", 120, CommandType.Text), false)?.ToString());

            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Both updates store a product code in loja_esta by matching the MS registration. The
        /// first matches only controlled products. The second fills rows still null from any
        /// product, so a controlled match takes priority when products share a registration. Rows
        /// left unmatched are not inserted, and the new lines carry today's date and status 0.
        /// </summary>
        public static int LancarInvPuxado(int codEmpresa)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando($@"update prod_estoque_anvisa set loja_esta = produto.codproduto from  sngpc..prod_estoque_anvisa 
                                                        inner join detnew..produto on produto.numregistroMs = prod_estoque_anvisa.MsProd_estA 
                                                        where Produto.MedControlado = 'S'; 
                                                        update prod_estoque_anvisa set loja_esta = produto.codproduto from  sngpc..prod_estoque_anvisa 
                                                        inner join detnew..produto on produto.numregistroMs = prod_estoque_anvisa.MsProd_estA
                                                        where prod_estoque_anvisa.loja_esta is null; ", 120, CommandType.Text));

            int numInventario = ObterNumInventario(codEmpresa);
            db.ExecuteNonQuery(DbHelper.CriarComando($@"insert into SNGPC..Inventario
                               select {codEmpresa}, {numInventario}, '{DateTime.Now.ToString("yyyyMMdd")}', loja_esta, lote_esta, quantidade_esta, 0, MsProd_EstA from SNGPC..prod_estoque_anvisa where Loja_EstA is not null", 120, CommandType.Text));

            return numInventario;
        }

        /// <summary>
        /// Limited to one lote of the product.
        /// </summary>
        public static void AlterarMsInv(int codEmpresa, int numInventario, string numRegistroMsNovo, long codProduto, string lote)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando($"UPDATE SNGPC..INVENTARIO SET NumRegistroMs_Inv = '{Escapar(numRegistroMsNovo)}' WHERE CODPRODUTO_INV = {codProduto} AND LOTE_INV = '{Escapar(lote)}' AND LOJA_INV = {codEmpresa} AND NUMERO_INV = {numInventario}", 120, CommandType.Text));
        }

        /// <summary>
        /// Has no lote filter, so every lote of the product in that count gets the new
        /// registration.
        /// </summary>
        public static void AlterarMsInv(int codEmpresa, int numInventario, string numRegistroMsNovo, long codProduto)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando($"UPDATE SNGPC..INVENTARIO SET NumRegistroMs_Inv = '{Escapar(numRegistroMsNovo)}' WHERE CODPRODUTO_INV = {codProduto} AND LOJA_INV = {codEmpresa} AND NUMERO_INV = {numInventario}", 120, CommandType.Text));
        }

        /// <summary>
        /// Produces one line per problem in the staging table: a registration with no product, a
        /// product not flagged as controlled, or a product absent from DETNEW..ProdSngpc. The
        /// checks read Loja_EstA, which the mapping updates in LancarInvPuxado fill. UNION drops
        /// repeated messages, and an empty string means nothing was found.
        /// </summary>
        public static string ValidarProdInvPuxadoAnvisa()
        {
            StringBuilder stringBuilder = new StringBuilder();

            IDataReader dr = db.GetDataReader(DbHelper.CriarComando("select 'O Produto ' + MsProd_EstA + ' do lote ' + Lote_EstA + ' não foi encontrado no cadastro.' " +
                                                        " from sngpc..prod_estoque_anvisa where Loja_EstA is null " +
                                                        " UNION " +
                                                        " select 'O Produto com Codigo ' + cast(CodProduto as varchar) + ', MS ' + MsProd_EstA + ' não esta cadastrado como controlado. ' from sngpc..prod_estoque_anvisa" +
                                                        " inner join DETNEW..Produto on produto.CodProduto = Loja_EstA " +
                                                        " where Produto.MedControlado <> 'S' " +
                                                        " UNION " +
                                                        " select 'O Produto com Codigo ' + cast(CodProduto as varchar) + ', MS ' + MsProd_EstA + ', esta com cadastro inválido, confira os dados. ' from sngpc..prod_estoque_anvisa" +
                                                        " inner join DETNEW..Produto on produto.CodProduto = Loja_EstA " +
                                                        " where Produto.CodProduto not in( " +
                                                        " select ProdSngpc.CodProduto from DETNEW..ProdSngpc) ", 120, CommandType.Text), false);

            while (dr.Read())
            {
                stringBuilder.AppendLine(Convert.ToString(dr.GetValue(0)));
            }

            dr.Close();

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Highest count number of any status for the store, or 0 if it has none.
        /// </summary>
        private static int ObterUltNumInventario(int codEmpresa)
        {
            return Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando($@"SELECT COALESCE(MAX(NUMERO_INV), 0) FROM SNGPC..INVENTARIO WHERE LOJA_INV = {codEmpresa}", 120, CommandType.Text), false));
        }

        /// <summary>
        /// Returns true only when the latest control record for this count has a status below 1 (no
        /// record gives 0) and the count is the store's newest. If the newest number is 7, asking
        /// about 6 gives false whatever its status.
        /// </summary>
        public static bool ObterStatusEnvioInv(int codEmpresa, int numInventario)
        {
            // NÃO PODE PERMITIR REENVIAR O INVENTARIO
            int ultNumInv = ObterUltNumInventario(codEmpresa);

            int statusEnvio = Convert.ToInt32("0" + db.ExecuteScalar(DbHelper.CriarComando($@"SELECT TOP(1) COALESCE(Status_Ctr, 0) AS Status_ctr FROM SNGPC..InventarioControle
                                                                       INNER JOIN SNGPC..Controle ON Controle.Idd_ctr = IdEnvio_Ic
                                                                       AND Controle.Loja_Ctr = Loja_Ic
                                                                       WHERE NumeroInventario_Ic = {numInventario}
                                                                       AND Loja_Ic = {codEmpresa}
                                                                       ORDER BY Idd_ctr desc", 120, CommandType.Text), false)?.ToString());

            //sempre que status for 1 ja foi enviado para anvisa
            return statusEnvio < 1 && numInventario >= ultNumInv;
        }

        /// <summary>
        /// Reopens every line of the count. An open count no longer counts in ObterNumInventario,
        /// so that method can hand out its number again.
        /// </summary>
        public static void AbrirInventario(int codEmpresa, int numInventario)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando($"Update SNGPC..Inventario Set Status_Inv = 0 Where Loja_Inv = {codEmpresa} AND Numero_Inv = {numInventario}", 120, CommandType.Text));
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a '...' SQL literal; null stays null and
        /// is concatenated as ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor?.Replace("'", "''");
        }
    }
}
