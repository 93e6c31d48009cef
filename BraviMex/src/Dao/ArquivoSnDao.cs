/*
 * Checks, lists and builds the SNGPC records of one store (Loja), kept in the SNGPC and DETNEW SQL
 * Server databases. It returns problems as newline-separated text or as a DataTable, and builds
 * the report as one XML string. Every member sends its T-SQL through the static DbHelper in db,
 * writing the parameters straight into the command text. The control table links the methods:
 * Validacoes and BuscarPrimMov start from the latest DataFim_Ctr, AlterarStatus changes Status_Ctr
 * by hash, and the listing methods derive Aceito from that status. Only ValidacoesInventario and
 * AlterarStatus change stored tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DalviZa.Db;
using BraviMex.Models;
using System.Text;

namespace BraviMex.Dao
{
    /// <summary>
    /// Static members can be called without an instance, while Listar and GerarXMLArquivo are
    /// instance methods. Both kinds share the single static db, so every call from any instance
    /// goes through the same DbHelper object.
    /// </summary>
    public class ArquivoSnDao
    {

        /// <summary>
        /// Created once, when the class is first used, and shared by all methods. Each method that
        /// opens a reader on it closes that reader before sending its next command, so within one
        /// call at most one reader from this class is open at a time.
        /// </summary>
        static DbHelper db = new DbHelper();

        /// <summary>
        /// Passed as the second argument of every CriarComando call here. Changing it changes the
        /// limit for all queries in this class at once, including the long report and error-list
        /// batches.
        /// </summary>
        const int TIMEOUT = 120;

        /// <summary>
        /// Checks one inventory of one store and returns one line per problem, or an empty string
        /// if none is found. The second query tests the length of NumRegistroMs against 13. The
        /// method also upper-cases the inventory's lot codes as a side effect, and it does so even
        /// when errors were reported.
        /// </summary>
        public static string ValidacoesInventario(int Loja, int NumInventario)
        {
            // Each problem is added with AppendLine, so every message ends with
            // Environment.NewLine. When neither check finds a row, the builder stays empty and the
            // method returns an empty string.
            StringBuilder strRetorno = new StringBuilder();
            // First check: inventory rows of this store and inventory number whose product code is
            // absent from DETNEW..ProdSngpc. DISTINCT makes a product with several lots in the
            // inventory appear once, so two lots of product 500 give a single message for 500.
            IDataReader dat = db.GetDataReader(DbHelper.CriarComando($@"select distinct CodProduto_Inv from SNGPC..Inventario where Numero_Inv = {NumInventario} and Loja_Inv ={Loja} and CodProduto_Inv not in(  select CodProduto from DETNEW..ProdSngpc)", TIMEOUT, CommandType.Text), false);
            // Reads every returned row. With no row the loop body never runs and nothing is added.
            while (dat.Read())
            {
                // GetValue(0) is the product code as an object, and string concatenation calls its
                // ToString, so the code is printed as stored.
                strRetorno.AppendLine("Produto com cadastro inválido. CodProduto : " + dat.GetValue(0));

            }
            // Closed before dat is pointed at the next reader, so the first result set is released
            // before the second query runs on db.
            dat.Close();

            // Second check: the MS length is read from DETNEW..Produto through the inner join, so
            // an inventory product with no Produto row is not reported here. SQL Server LEN
            // ignores trailing spaces, so twelve characters followed by a space still count as 12
            // and are reported. A NULL NumRegistroMs gives NULL, which is not true for <>, so that
            // product is not reported.
            dat = db.GetDataReader(DbHelper.CriarComando($@"select distinct CodProduto_Inv from SNGPC..Inventario inner join detnew..produto on Produto.Codproduto = CodProduto_Inv where Numero_Inv = {NumInventario} and Loja_Inv ={Loja} and len(NumRegistroMs) <>13 ", TIMEOUT, CommandType.Text), false);
            // Same pattern as the first loop. The two result sets are read one after the other,
            // never at the same time.
            while (dat.Read())
            {
                // A product can appear in both lists, once as an invalid registration and once as
                // an invalid MS, because the two queries are independent of each other.
                strRetorno.AppendLine("MS inválido. CodProduto : " + dat.GetValue(0));

            }
            // Closed before the update, so no reader from this method is open while the write
            // runs.
            dat.Close();

            // This update runs after both checks, so the error lists above are built before the
            // lot codes are normalised. It is the only write in this method.
            db.ExecuteNonQuery(DbHelper.CriarComando($@"UPDATE SNGPC..INVENTARIO SET Lote_inv = UPPER(Lote_Inv) where Numero_Inv = {NumInventario} and Loja_Inv ={Loja}", TIMEOUT, CommandType.Text), eTipoReplicacao.Nenhuma, null, true);
            // Messages from the first query come before those of the second. The string is empty
            // only when both queries returned no rows.
            return strRetorno.ToString();
            
        }

        /// <summary>
        /// Checks stock movements from the day after the last accepted file up to FimPeriodo. It
        /// returns the problems as text lines, with an empty string meaning nothing was found.
        /// </summary>
        public static string Validacoes(int Loja, DateTime FimPeriodo)
        {
            // Start of the checked period. It is assigned only inside the try, and the catch
            // returns, so every later use has a value.
            DateTime PrimeiraVenda;

            // Collects the messages of all three checks in order. The early return in the catch
            // uses the same builder with a single line.
            StringBuilder strRetorno = new StringBuilder();
            // Only the start-date lookup is guarded. Exceptions from the later queries are not
            // caught here and reach the caller.
            try
            {
                // The start date is the latest DataFim_Ctr with Status_Ctr > 1, plus one day. For
                // example, a last accepted file ending 31/01 gives a start of 01/02. When no such
                // row exists, MAX returns NULL, Convert.ToDateTime gives DateTime.MinValue, and
                // AddDays(1) works without error. The catch therefore only runs if the scalar call
                // or the conversion throws.
                PrimeiraVenda = Convert.ToDateTime(db.ExecuteScalar(DbHelper.CriarComando($@"select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr ={Loja} AND Status_Ctr >1 ", TIMEOUT, CommandType.Text), false)).AddDays(1);

            }
            catch
            {
                // This is the only message returned when the start date cannot be obtained. None
                // of the later checks run in that case.
                strRetorno.AppendLine("Não existe nenhum inventário aceito. Confirmar se ja foi enviado e aceito na tela de Arq.Gerados");
                // Returned before any reader is opened, so there is nothing to close on this path.
                return strRetorno.ToString();
            }


            // Dates are written as dd/MM/yyyy string literals. Whether SQL Server reads them
            // day-first depends on the session's language or DATEFORMAT setting, because this
            // batch does not set one.
            IDataReader dat = db.GetDataReader(DbHelper.CriarComando($@"SELECT CodProduto, 
	                                                                     DescricaoProduto, 
	                                                                     NumRegistroMs_Mov, 
	                                                                     case when Tipo_Mov = 1 then 'ENTRADA'  when Tipo_Mov = 2 then 'RECEITA' WHEN Tipo_Mov = 3 THEN 'OUTRAS SAIDAS' WHEN Tipo_Mov = 4 THEN 'NOTAS DE SAIDA' ELSE 'SAIDA NÃO IDENTIFICADA' END AS Tipo,
	                                                                     NumDocumento_Mov
                                                            FROM SNGPC..Movimentacoes
                                                            INNER JOIN DETNEW..Produto ON Produto.CodProduto = Movimentacoes.CodProd_Mov
                                                            WHERE (LEN(NumRegistroMs_Mov) <> 13 
                                                            OR SUBSTRING(NumRegistroMs_Mov, 1,1) <> 1)
                                                            AND Loja_Mov = {Loja}
                                                            AND Cast(Data_Mov AS DATE) BETWEEN '{PrimeiraVenda.ToString("dd/MM/yyyy")}' AND '{FimPeriodo.ToString("dd/MM/yyyy")}'", TIMEOUT, CommandType.Text), false);
            // The query flags a movement when NumRegistroMs_Mov is not 13 characters long or does
            // not start with 1. The parentheses make the store and date filters apply to both
            // tests. For example, a 13-character value starting with 1 passes, the same value
            // starting with 2 is flagged, and a 12-character value starting with 1 is flagged.
            // There is no DISTINCT, so each matching movement gives its own line.
            while (dat.Read())
            {
                // Columns 0 to 4 are the product code, the description, the MS on the movement,
                // the type label from the CASE and the document number. For the label, Tipo_Mov 1
                // gives ENTRADA, 4 gives NOTAS DE SAIDA and any value outside 1 to 4 gives SAIDA
                // NÃO IDENTIFICADA. A NULL column arrives as DBNull, which formats as an empty
                // string.
                strRetorno.AppendLine(string.Format("O Produto: {0}, {1}. Está com numero de registro ms inválido: ({2}); Tipo Operação: {3}, Numero do documento: {4}",dat.GetValue(0), dat.GetValue(1), dat.GetValue(2),dat.GetValue(3), dat.GetValue(4)));

            }
            // Closed before dat is reused for the unregistered-product query.
            dat.Close();

            // Lists products that moved in the period but are absent from ProdSngpc. The store and
            // date filters sit in the join's ON clause, not a WHERE clause. For an inner join the
            // effect is the same.
            dat = db.GetDataReader(DbHelper.CriarComando(string.Format(@"SELECT CodProduto, 
	                                                                 DescricaoProduto,
	                                                                 NumRegistroMs_Mov
                                                              FROM SNGPC..Movimentacoes
                                                              INNER JOIN DETNEW..Produto ON Produto.CodProduto = Movimentacoes.CodProd_Mov
                                                              AND Loja_Mov = {0}
                                                              AND CAST(Data_Mov AS DATE) BETWEEN '{1}' AND '{2}'
                                                              AND CodProd_Mov NOT IN (
	                                                            SELECT CodProduto FROM DETNEW..ProdSngpc)", Loja, PrimeiraVenda.ToString("dd/MM/yyyy"), FimPeriodo.ToString("dd/MM/yyyy")), TIMEOUT, CommandType.Text), false);
            // Without DISTINCT, a product that moved several times in the period is listed once
            // per movement, so three sales of the same unregistered product give three lines.
            while (dat.Read())
            {
                // The text shows the code, the description and the MS stored on the movement row,
                // not the NumRegistroMS held in Produto.
                strRetorno.AppendLine(string.Format("O Produto: {0}, {1}, {2} foi identificado nas movimentações no período, porém não consta na base dos produtos controlados, revise o cadasto e grave novamente!", dat.GetValue(0), dat.GetValue(1), dat.GetValue(2)));

            }
            // Closed before dat is reused for the control rows.
            dat.Close();


            // Only the five most recently inserted control rows by Idd_ctr are inspected. Older
            // files still at Status_Ctr 1 are not reported.
            dat = db.GetDataReader(DbHelper.CriarComando(@"select top 5 DataIni_Ctr,DataFim_Ctr,Status_Ctr from SNGPC..Controle where Loja_Ctr =" + Loja + " order by Idd_ctr desc ", TIMEOUT, CommandType.Text), false);
            // Reads at most five rows. A store with fewer control rows gives fewer iterations, and
            // a store with none adds nothing.
            while (dat.Read())
            {
                // In this code Status_Ctr 1 means a file that was generated but not yet checked.
                // Values above 1 count as accepted elsewhere in this class.
                if (Convert.ToInt32(dat.GetValue(2)) == 1)
                {
                    // Columns 0 and 1 are the period start and end, formatted day first. Each
                    // unchecked file adds its own line, so two pending files among the five give
                    // two lines.
                    strRetorno.AppendLine("O arquivo do Periodo : " + Convert.ToDateTime(dat.GetValue(0)).ToString("dd/MM/yyyy") + " a " + Convert.ToDateTime(dat.GetValue(1)).ToString("dd/MM/yyyy") + " não foi verificado. Entrar na tela de Arquivos gerados e verificar.");

                }

            }
            // Closed after the last read; nothing else runs on db in this method.
            dat.Close();



            // Lines appear in check order: movement MS problems, then unregistered products, then
            // unchecked files. An empty string means all three queries returned no rows.
            return strRetorno.ToString();

        }

        /// <summary>
        /// Updates the status of every control row of the store whose hash matches. A null hash is
        /// treated as an empty string, and single quotes are doubled so the value stays inside the
        /// SQL literal.
        /// </summary>
        public static void AlterarStatus(int Loja, ArquivoSnModel Arquivo, int Status)
        {
            // Status and Loja are integers, so they enter the text as plain digits. Hash_Ctr is
            // compared by equality: a hash that matches no row of the store changes nothing and
            // raises no error, and all rows sharing a hash get the new status. For example,
            // setting a row from 1 to 2 makes it count as accepted in Validacoes, Listar and
            // ListarArquivosEnviados, which test for a value above 1.
            db.ExecuteNonQuery(DbHelper.CriarComando($@"SET DATEFORMAT DMY; UPDATE SNGPC..CONTROLE Set Status_Ctr = {Status}  WHERE Loja_Ctr ={Loja} AND Hash_Ctr ='{(Arquivo.Hash ?? "").Replace("'", "''")}'", TIMEOUT, CommandType.Text), eTipoReplicacao.Nenhuma, null, true);
        }
        
        private String GerarXMLArquivo(int Loja, DateTime DataIni, DateTime FimPeriodo)
        {
            // Builds the report text for one store and one date range in a single T-SQL batch. The
            // sections are appended in a fixed order: cabecalho, then corpo/medicamentos holding
            // entries, prescription sales, other exits and transfers, then an empty insumos
            // element. Each section is wrapped in COALESCE(..., ''). That is needed because
            // appending NULL to @XmlText would turn the whole accumulated text into NULL when a
            // period has no rows of that kind.
            string strExecute = string.Format(@" DECLARE @XmlText as nvarchar(max);
                                    DECLARE @Xml as xml;
                                    DECLARE @DataIni as Date = '{0}'
                                    DECLARE @DataFim as Date = '{1}'
                                    DECLARE @CodEmpresa as int = {2}

                                    ----Inicio do xml----
                                    SET @XmlText = {3}

                                       ---------------------------------------------------- - CABECALHO------------------------------------------------------------------------
                                    SET @XmlText += (
                                    SELECT CNPJemp_Resp as cnpjEmissor,
	                                       CPF_Resp as cpfTransmissor,
	                                       @DataIni as dataInicio,
	                                       @DataFim as dataFim
                                    FROM SNGPC..Responsavel
                                    WHERE Loja_Resp = @CodEmpresa
                                    FOR XML PATH('cabecalho')
                                    )


                                    SET @XmlText += '<corpo>'
                                    SET @XmlText += '<medicamentos>'
                                    ---------------------------------------------------- - ENTRADA DE MEDICAMENTO------------------------------------------------------------

                                      SET @XmlText += COALESCE((
                                              SELECT Numero_Not as numeroNotaFiscal,
                                                     TipoOper_Not as tipoOperacaoNotaFiscal,
                                                     CAST(Data_Not AS DATE) as dataNotaFiscal,
                                                     (select top(1) cpf from detnew..Pessoa where CodPessoa = Fornecedor_Not) as cnpjOrigem,
			                                       Cnpj as cnpjDestino,
			                                       (SELECT ClasseTer AS classeTerapeutica,
					                                       NumRegistroMS AS registroMSMedicamento,
					                                       Lote_Mov AS numeroLoteMedicamento,
					                                       Quantidade_Mov AS quantidadeMedicamento,
					                                       UN AS unidadeMedidaMedicamento
                                                    from SNGPC..Movimentacoes AS Mov

                                                    INNER JOIN DETNEW..Produto ON Produto.CodProduto = Mov.CodProd_Mov

                                                    INNER JOIN DETNEW..ProdSngpc ON ProdSngpc.CodProduto = Mov.CodProd_Mov

                                                    where Id_Not = Mov.NumDocumento_Mov

                                                    and Loja_Not = Mov.Loja_Mov

                                                    and Mov.Tipo_Mov = 1

                                                    and CAST(Data_Mov AS DATE) BETWEEN @DataIni and @DataFim

                                                    order by Data_Not

                                                    for xml path('medicamentoEntrada'), type

                                                    ),
				                                    CAST(Data_Mov AS DATE) AS dataRecebimentoMedicamento

                                            FROM SNGPC..Movimentacoes

                                            INNER JOIN SNGPC..Notas ON Notas.Id_Not = Movimentacoes.NumDocumento_Mov

                                            AND Notas.Loja_Not = Movimentacoes.Loja_Mov

                                            INNER JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = Movimentacoes.Loja_Mov

                                            WHERE CAST(Data_Mov AS DATE) BETWEEN @DataIni and @DataFim

                                            AND Movimentacoes.Loja_Mov = @CodEmpresa

                                            and Movimentacoes.Tipo_Mov = 1

                                            and Notas.TipoOper_Not = 1

                                            GROUP BY Numero_Not, TipoOper_Not, Data_Not, Cnpj, Fornecedor_Not, Id_Not, Loja_Not, Data_Mov
                                            order by Data_Not

                                            FOR XML PATH('notaFiscalEntradaMedicamento'), root('entradaMedicamentos')
                                    ), '')

                                    -----------------------------------------------------RECEITAS MEDICAMENTOS------------------------------------------------------------

                                    SET @XmlText += COALESCE((
                                        SELECT Tipo_Rec AS tipoReceituarioMedicamento,
                                               Numero_Rec AS numeroNotificacaoMedicamento,
                                               CAST(Data_Rec AS DATE) AS dataPrescricaoMedicamento,
                                               (SELECT Nome_Presc AS nomePrescritor,
                                                       Registro_Presc AS numeroRegistroProfissional,
                                                       Conselho_Presc AS conselhoProfissional,
                                                       Uf_Presc AS UFConselho

                                                FROM SNGPC..Prescritores

                                                where Id_Presc = Receitas.Prescritor_Rec

                                                FOR XML PATH('prescritorMedicamento'), TYPE
                                               ),
		                                       1 AS usoMedicamento,
		                                       (SELECT Nome_Comp AS nomeComprador,
                                                       TipoDoc_Comp AS tipoDocumento,
                                                       NumeroDoc_Comp AS numeroDocumento,
                                                       OrgaoDoc_Comp AS orgaoExpedidor,
                                                       UfDoc_Comp AS UFEmissaoDocumento


                                                FROM SNGPC..Comprador

                                                WHERE Id_Comp = Receitas.Comprador_Rec

                                                FOR XML Path('compradorMedicamento'), TYPE
			                                    ),
			                                    (CASE WHEN NomePac_Rec <> '' AND NomePac_Rec IS NOT NULL THEN(
                                                SELECT NomePac_Rec,
                                                       IdadePac_Rec,
                                                       TipoIdade_Rec,
                                                       SexoPac_Rec,
                                                       CASE WHEN CIDPac_Rec = '' OR CIDPac_Rec IS NULL THEN convert(XML, '<cid/>', 1) ELSE NULL END for xml path('pacienteMedicamento'), type) ELSE NULL END
				                                       )
			                                    ,
			                                    (SELECT UsoProlo_Mov AS usoProlongado,
					                                    NumRegistroMS as registroMSMedicamento,
					                                    MOV.Lote_Mov as numeroLoteMedicamento,
					                                    Quantidade_Mov as quantidadeMedicamento,
					                                    UN as unidadeMedidaMedicamento

                                                 FROM SNGPC..Movimentacoes AS MOV

                                                 INNER JOIN DETNEW..Produto ON Produto.CodProduto = MOV.CodProd_Mov

                                                 LEFT JOIN DETNEW..ProdSngpc ON ProdSngpc.CodProduto = MOV.CodProd_Mov

                                                 WHERE CAST(Data_Mov AS DATE) BETWEEN @DataIni AND @DataFim

                                                 AND Receitas.ID_Rec = mov.NumDocumento_Mov

                                                 and Receitas.Loja_Rec = mov.Loja_Mov

                                                 and Tipo_Mov = 2

                                                 FOR XML PATH('medicamentoVenda'), TYPE
			                                    ),
			                                    CAST(Data_Mov AS DATE) AS dataVendaMedicamento

                                        FROM SNGPC..Receitas

                                        INNER JOIN SNGPC..Movimentacoes ON Movimentacoes.NumDocumento_Mov = Receitas.ID_Rec

                                        AND Movimentacoes.Loja_Mov = Receitas.Loja_Rec

                                        WHERE CAST(Data_Mov AS DATE) BETWEEN @DataIni and @DataFim

                                        AND Tipo_Mov = 2

                                        AND Receitas.Loja_Rec = @CodEmpresa

                                        GROUP BY Tipo_Rec, Numero_Rec, Data_Rec, Prescritor_Rec, Comprador_Rec, NomePac_Rec, IdadePac_Rec, TipoIdade_Rec, SexoPac_Rec,
		                                         CIDPac_Rec, ID_Rec, Loja_Rec, Data_Mov
                                        FOR XML PATH('saidaMedicamentoVendaAoConsumidor')
                                    ), '')

                                    -----------------------------------------------------OUTRAS SAIDAS MEDICAMENTOS-----------------------------------------------------------
                                    SET @XmlText += COALESCE((
                                    SELECT Tipo_Out AS 'motivoPerdaMedicamento',
                                               NumRegistroMS AS 'medicamentoPerda/registroMSMedicamento',
                                               lote_mov as 'medicamentoPerda/numeroLoteMedicamento',
                                               Quantidade_Mov as 'medicamentoPerda/quantidadeMedicamento',
                                               CAST(Data_Mov AS DATE) AS dataPerdaMedicamento

                                        FROM SNGPC..OutrasSaidas

                                        INNER JOIN SNGPC..Movimentacoes ON OutrasSaidas.Loja_Out = Movimentacoes.Loja_Mov

                                        AND OutrasSaidas.Id_Out = Movimentacoes.NumDocumento_Mov

                                        INNER JOIN DETNEW..Produto ON Produto.CodProduto = Movimentacoes.CodProd_Mov

                                        WHERE CAST(Data_Mov AS DATE) BETWEEN @Dataini and @DataFim

                                        AND Tipo_Mov = 3

                                        and OutrasSaidas.Loja_Out = @CodEmpresa

                                        FOR XML path('saidaMedicamentoPerda')
                                    ), '')

                                    -----------------------------------------------------TRANSFERÊNCIA DE MEDICAMENTOS-----------------------------------------------------------

                                    SET @XmlText += COALESCE((
                                        SELECT NUMERO_NOT AS numeroNotaFiscal,
                                               TIPOOPER_NOT AS tipoOperacaoNotaFiscal,
                                               CAST(Data_Not AS DATE) AS dataNotaFiscal,
                                               CNPJ AS cnpjOrigem,
                                               (SELECT TOP(1) CPF FROM DETNEW..PESSOA WHERE PESSOA.CODPESSOA = FORNECEDOR_NOT) AS cnpjDestino,
		                                       (SELECT NumRegistroMs AS registroMSMedicamento,
                                                       Lote_Mov AS numeroLoteMedicamento,
                                                       Quantidade_Mov AS quantidadeMedicamento,
                                                       UN AS unidadeMedidaMedicamento

                                                FROM SNGPC..Movimentacoes AS Mov

                                                INNER JOIN DETNEW..PRODUTO ON PRODUTO.CODPRODUTO = Mov.CodProd_Mov

                                                INNER JOIN DETNEW..ProdSngpc ON PRODSNGPC.CODPRODUTO = Mov.CodProd_Mov

                                                WHERE NotasSaida.Loja_Not = Mov.Loja_Mov

                                                and NotasSaida.Id_Not = Mov.NumDocumento_Mov

                                                and cast(Mov.Data_Mov as date) BETWEEN @DataIni and @DataFim

                                                AND Mov.Tipo_Mov = 4

                                                FOR XML PATH('medicamentoTransferencia'), TYPE
		                                       ),
                                               CAST(Data_Mov AS DATE) AS dataTransferenciaMedicamento

                                        FROM SNGPC..NotasSaida

                                        INNER JOIN DETNEW..EMPRESANF ON EMPRESANF.CODEMPRESA = NotasSaida.LOJA_NOT

                                        INNER JOIN SNGPC..Movimentacoes ON Movimentacoes.NUMDOCUMENTO_MOV = ID_NOT

                                        AND MOVIMENTACOES.LOJA_MOV = NotasSaida.Loja_Not

                                        WHERE CAST(Data_Mov AS DATE) BETWEEN @DataIni and @DataFim

                                        AND Tipo_Mov = 4

                                        AND Loja_Not = @CodEmpresa

                                        GROUP BY NUMERO_NOT, TIPOOPER_NOT, Data_Not, CNPJ, Data_Mov, FORNECEDOR_NOT, Loja_Not, Id_Not
                                        FOR XML PATH('notaFiscalTransferenciaMedicamento'), ROOT('saidaMedicamentoTransferencia')

                                    ), '')

                                    SET @XmlText += '</medicamentos>'
                                    SET @XmlText += '<insumos/>'
                                    SET @XmlText += '</corpo>'
                                    SET @XmlText += '</mensagemSNGPC>'

                                    SET @Xml = CONVERT(XML, @XmlText, 1)

                                    select @Xml", DataIni.ToString("dd/MM/yyyy"), FimPeriodo.ToString("dd/MM/yyyy"), Loja, "'<mensagemSNGPC xmlns=\"urn:sngpc-schema\">'" );

            // Returns the whole report as one XML string. The SQL builds it as text and only
            // converts it to xml at the end, so any piece that breaks well-formedness makes the
            // CONVERT raise an error inside this single batch. The query returns no row to read.
            return db.ExecuteScalar(DbHelper.CriarComando(strExecute, TIMEOUT, CommandType.Text), false).ToString();

        }

        /// <summary>
        /// Returns the five control rows with the latest DataFim_Ctr, reordered oldest first.
        /// Aceito is "S" when Status is above 1 and "N" otherwise. Idd_ctr is selected but not
        /// read.
        /// </summary>
        public List<ArquivoSnModel> Listar(int Loja)
        {

            // The list keeps the order of the outer ORDER BY. A store with no control rows gets an
            // empty list, not null.
            List<ArquivoSnModel> retorno = new List<ArquivoSnModel>();
            // A new object is created for every row, so the list entries are separate instances
            // even though this variable is reused.
            ArquivoSnModel item;

            // The inner TOP 5 picks the newest periods. The outer ORDER BY then sorts them
            // ascending by end date, status and id for display.
            IDataReader dat = db.GetDataReader(DbHelper.CriarComando("select * from(" +
                                                                     " Select top 5 DataIni_Ctr,DataFim_Ctr,Status_Ctr,Hash_Ctr,Mensagem_Ctr,idd_ctr " +
                                                                     " from SNGPC..Controle " +
                                                                     " where loja_ctr =" + Loja + 
                                                                     " ORDER BY DataFim_Ctr desc,Status_Ctr desc) as Result" +
                                                                     " Order by DataFim_ctr,Status_Ctr,idd_ctr ", TIMEOUT, CommandType.Text), false);
            // One model per returned row, at most five because of the inner TOP 5.
            while (dat.Read())
            {
                
                item = new ArquivoSnModel();
                // GetDateTime throws on a NULL date column, so DataIni_Ctr and DataFim_Ctr must be
                // filled for every control row.
                item.DataIni = dat.GetDateTime(0);
                item.DataFim = dat.GetDateTime(1);
                // A NULL Status_Ctr arrives as DBNull, and Convert.ToInt32 throws
                // InvalidCastException on it, so this column must be filled as well.
                item.Status = Convert.ToInt32(dat.GetValue(2));
                // Convert.ToString turns DBNull into an empty string, so a row with no hash or no
                // message gets "" rather than null in Hash and Retorno.
                item.Hash = Convert.ToString(dat.GetValue(3));
                item.Retorno = Convert.ToString(dat.GetValue(4));
                // Aceito starts as "N" and is replaced only when Status is above 1. For example,
                // Status 2 or 3 gives "S", while 0 or 1 keeps "N".
                item.Aceito = "N";
                if (item.Status > 1)
                    item.Aceito = "S";

                // Rows are added in reader order, so the last entry is the latest of the five
                // periods.
                retorno.Add(item);
 
            }
            // Closed after the last row; the list is complete at this point.
            dat.Close();

            return retorno;

        }       
        
        
        /// <summary>
        /// Selects the same five rows as Listar but orders them by idd_ctr. Aceito is spelled out
        /// as "SIM"/"NÃO" here.
        /// </summary>
        public static List<ArquivoSnModel> ListarArquivosEnviados(int codEmpresa)
        {

            // Stays empty when the store has no control rows.
            List<ArquivoSnModel> arquivos = new List<ArquivoSnModel>();

            // The inner query picks the same five rows as Listar, but the outer order is idd_ctr
            // alone. A row with a later end date but a smaller id is therefore listed before an
            // older period that has a larger id.
            IDataReader dat = db.GetDataReader(DbHelper.CriarComando($@"select * 
                                                                        from( Select top 5 DataIni_Ctr,
                                                                                          DataFim_Ctr,
                                                                                          Status_Ctr,
                                                                                          Hash_Ctr,
                                                                                          Mensagem_Ctr,
                                                                                          idd_ctr 
                                                                                   from SNGPC..Controle 
                                                                                   where loja_ctr = {codEmpresa}
                                                                                   ORDER BY DataFim_Ctr desc,Status_Ctr desc) as Result 
                                                                        Order by idd_ctr asc  ",
                                                                    TIMEOUT,
                                                                    CommandType.Text), false);

            // Builds one model per row with an object initializer, in idd_ctr order.
            while (dat.Read())
            {
                // Aceito reads column 2 again instead of using the Status property set in the same
                // initializer. Both come from the same value, so Status 2 gives "SIM" and Status 1
                // gives "NÃO". DBNull in the text columns becomes an empty string, while a NULL
                // date or status makes the conversions throw.
                arquivos.Add(new ArquivoSnModel() {
                                                    DataIni = dat.GetDateTime(0),
                                                    DataFim = dat.GetDateTime(1),
                                                    Status = Convert.ToInt32(dat.GetValue(2)),
                                                    Hash = Convert.ToString(dat.GetValue(3)),
                                                    Retorno = Convert.ToString(dat.GetValue(4)),
                                                    Aceito = (Convert.ToInt32(dat.GetValue(2)) > 1) ? "SIM" : "NÃO"
                                                    });
            }
            // Closed before returning, so the reader is not left open after the list is built.
            dat.Close();

            return arquivos;

        }

        /// <summary>
        /// Returns the end of the latest file with status 1 or 2. If the store has none, it returns
        /// the current server date and time, so a result of "now" can mean no file exists.
        /// </summary>
        public static DateTime ObterDataUltimoArquivoEnviado(int codEmpresa)
        {
            // Only rows with Status_Ctr 1 or 2 are considered, so a row at 3 or above is ignored
            // here, even though other methods count any status above 1. For example, one period at
            // status 2 followed by a later period at status 3 makes this return the end of the
            // earlier one. GETDATE is the database server's clock, not the caller's.
            return Convert.ToDateTime(db.ExecuteScalar(DbHelper.CriarComando($@"SELECT COALESCE(MAX(DATAFIM_CTR), GETDATE()) FROM SNGPC..CONTROLE WHERE LOJA_CTR = {codEmpresa} AND STATUS_CTR IN (2,1)", TIMEOUT, CommandType.Text), false));
        }


        /// <summary>
        /// Returns one row per problem found for a store and period. The columns are description,
        /// store, document, date and a Tp label. Rows are sorted by type and then date. Any branch
        /// whose error text comes out NULL is dropped by the "Erro is not null" filter.
        /// </summary>
        public static DataTable ObterErrosPeriodo(int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        { 
            // @NumInve and @DataInve are separate MAX values over the store's inventories. The
            // stock check takes each non-entry movement in the period with AConfirm_Mov 0. It
            // starts from its lot's quantity in inventory @NumInve and adds each earlier movement
            // of that lot after @DataInve, entries positive and others negative. "Earlier" means a
            // smaller text key of yymmdd date, type and ID_Mov. For example, inventory 10, an
            // entry of 5 and a sale of 8 leave 7, so a sale of 9 is reported. Product rows carry
            // store 0, document 0, GETDATE and Tp 6; the outer CASE restores @CodEmpresa when the
            // document is 0.
            return db.GetDataTable(DbHelper.CriarComando($@"USE SNGPC
                                                            DECLARE @DataIni as date = '{dataInicial.ToString("dd/MM/yyyy")}'
                                                            DECLARE @DataFim as date = '{dataFinal.ToString("dd/MM/yyyy")}'
                                                            DECLARE @CodEmpresa as int = {codEmpresa}


                                                            DECLARE @NumInve int = (SELECT MAX(Numero_Inv) from sngpc..Inventario where Loja_inv = @CodEmpresa)
                                                            DECLARE @DataInve Date = (SELECT MAX(Data_Inv) from sngpc..Inventario where Loja_inv = @CodEmpresa)

                                                            declare @DataUltInv as datetime  
                                                            declare @DataUltArq as datetime  
                                                            declare @TTEmp as table(CodProduto bigint, Loja int, IdRec bigint)  
                                                            declare @TEntradas as table(CodProduto bigint, Loja int, Lote varchar(50),Quantidade int) 
 
                                                            set @DataUltInv = (select MAX(data_inv) from SNGPC..Inventario where Status_Inv = 1 and Loja_Inv = @CodEmpresa ) 
                                                            set @DataUltArq = (select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr = @CodEmpresa AND Status_Ctr > 1) 
                                                            insert into @TEntradas 
                                                            select CodProd_Mov,Loja_Mov,Lote_Mov,SUM(Quantidade_Mov) 
                                                            from SNGPC..Movimentacoes  
                                                            where Loja_Mov = @CodEmpresa
                                                            and cast(Data_Mov as DATE) between @DataIni AND @DataFim 
                                                            and Tipo_Mov = 1 
                                                            group by CodProd_Mov, Loja_Mov, Lote_Mov

                                                            insert @TTEmp  
                                                            select CodProd_Mov, loja_mov, MAX(numdocumento_mov) 
                                                            from SNGPC..Movimentacoes  
                                                            where Loja_Mov = @CodEmpresa
                                                            and cast(Data_Mov as DATE) between @DataUltInv and @DataUltArq 
                                                            and Tipo_Mov = 2  
                                                            group by CodProd_Mov, loja_mov

                                                            SELECT DescErro,
	                                                                CASE WHEN NumDocumento_Mov = 0 THEN @CodEmpresa ELSE Loja_Mov END Loja_Mov ,
	                                                                NumDocumento_Mov,
	                                                                Data_Mov,
	                                                                CASE WHEN Tp = 1 THEN 'ENTRADA' WHEN Tp = 2 THEN 'RECEITA' WHEN TP = 3 THEN 'OUTRAS SAIDAS' WHEN Tp = 4 THEN 'NOTAS SAIDA' WHEN Tp = 6 THEN 'PRODUTOS' ELSE 'Operação não Idenficada' end as Tp
                                                            FROM(  
                                                                    select 'A ' + CASE Tipo_mov WHEN '2' THEN 'VENDA' WHEN '3' THEN 'PERDA' WHEN '4' THEN 'SAIDA POR NOTA' END +' DO PRODUTO ('+ CAST(CodProd_Mov as varchar) +' - '+ DescricaoProduto +' Lote: '+ Lote_Mov  + ' Qtd: '+ CAST( Quantidade_Mov as varchar) +') E MAIOR Q ESTOQUE.:'+ cast(EstoqueAnt as varchar)as DescErro ,
		                                                                Loja_Mov,
			                                                            NumDocumento_Mov,
			                                                            Data_Mov,
			                                                            Tipo_Mov as Tp 
	                                                                from( 
			                                                            SELECT MS.*,COALESCE(quantidade_inv,0) as QuantInv,COALESCE(quantidade_inv,0)+ COALESCE((   
					                                                                                                            select 	sum(Quantidade_Mov * CASe when Tipo_Mov = 1 THEN 1 ELSE -1 END) as Estoque 
					                                                                                                            from Movimentacoes as MV  
					                                                                                                            where MV.Loja_Mov = @CodEmpresa
					                                                                                                            and MV.CodProd_Mov = MS.CodProd_Mov  
					                                                                                                            AND MV.lote_mov = MS.Lote_mov  
					                                                                                                            AND MV.Data_Mov > @DataInve
					                                                                                                            and replace(convert(varchar,MV.data_mov,11),'/','') + CAST(MV.Tipo_Mov as varchar) + CAST(MV.ID_Mov as varchar) < replace(convert(varchar,MS.data_mov,11),'/','') + CAST(MS.Tipo_Mov as varchar) + CAST(MS.ID_Mov as varchar)  
					                                                                                                            and MV.AConfirm_Mov =0   
					                                                                                                            ),0) as EstoqueAnt
			                                                            from SNGPC..movimentacoes as MS  
			                                                            LEFT JOIN SNGPC..Inventario   
			                                                            on CodProduto_Inv = CodProd_Mov   
			                                                            and Lote_Inv = Lote_Mov   
			                                                            and Loja_Inv = Loja_Mov  
			                                                            and Numero_Inv = @NumInve
			                                                            where Loja_Mov = @CodEmpresa 
			                                                            AND Tipo_Mov <>1  
			                                                            and cast(Data_Mov as date) between @DataIni AND @DataFim 
			                                                            and AConfirm_Mov =0  
                                                                    ) as res  
                                                                    left join DETNEW..Produto   
                                                                    on Produto.CodProduto = CodProd_Mov   
                                                                    where res.EstoqueAnt < Quantidade_Mov 	  
                                                                    UNION  
                                                                    select distinct 'DATAS DIVERGENTES NOS PRODUTOS' ,Loja_Mov,NumDocumento_Mov,Data_Mov,2 from SNGPC..Movimentacoes where Tipo_Mov =2 and NumDocumento_Mov in(  
			                                                            select NumDocumento_Mov from(  
				                                                            select NumDocumento_Mov,COUNT(distinct Data_Mov)as total from SNGPC..movimentacoes 
				                                                            where Tipo_Mov =2 and Loja_mov = @CodEmpresa 
				                                                            and cast(Data_Mov as date) between @DataIni AND @DataFim 
				                                                            group by Tipo_Mov, numdocumento_mov  
			                                                            )as m 
			                                                            where total >1  
                                                                    )  
                                                                    UNION  
                                                                    select distinct 'DATA PRESCRICAO INVALIDA' ,Loja_Mov,NumDocumento_Mov,Data_Mov,2 from SNGPC..Movimentacoes inner join SNGPC..Receitas on ID_Rec = NumDocumento_Mov   
                                                                    where Data_Rec > Data_Mov 
		                                                            and Loja_mov = @CodEmpresa 
		                                                            and Tipo_Mov =2  
                                                                    and cast(Data_Mov as date) between @DataIni AND @DataFim 
                                                                    UNION   
                                                                    select * from(  
			                                                            select case when tipo_rec<5 THEN  
			                                                            case when tipo_rec>1 and Numero_Rec =0 THEN 'RECEITA SEM NUMERO' ELSE  
			                                                            CASE WHEN coalesce(Nome_Comp,'') ='' THEN'COMPRADOR SEM NOME' ELSE  
				                                                            CASE WHEN  coalesce(numerodoc_comp,'') ='' THEN 'COMPRADOR SEM DOC' ELSE  
			                                                            CASE when Data_Rec < DATEADD(DAY,-30,(select max(data_mov) from SNGPC..Movimentacoes where Loja_Mov = Loja_Rec AND NumDocumento_Mov = ID_Rec and Tipo_Mov =2)) THEN'DATA ULTRAPASSADA' END  
			                                                            END	END END  
			                                                            ELSE  
			                                                            CASE WHEN Data_Rec < DATEADD(DAY,-10,(select max(data_mov) from SNGPC..Movimentacoes where Loja_Mov = Loja_Rec AND NumDocumento_Mov = ID_Rec and Tipo_Mov =2)) THEN'DATA ULTRAPASSADA'  END  
			                                                            END as Erro,Loja_rec,ID_Rec,Data_Rec, 2 as Tipo_Mov 
			                                                            from SNGPC..Receitas left join Comprador on Id_Comp = Comprador_Rec   
			                                                            where ID_Rec in(select NumDocumento_Mov from movimentacoes Where Loja_Rec = @CodEmpresa and Tipo_Mov =2  
			                                                            and cast(Data_Mov as date) between @DataIni AND @DataFim )  
			                                                            UNION  
			                                                            SELECT case when coalesce(registro_presc,0) =0 THEN 'PRESCRITOR SEM REGISTRO' END,Loja_rec,ID_Rec,Data_Rec, 2 
			                                                            from  SNGPC..Receitas left join SNGPC..prescritores on Id_Presc = Prescritor_Rec   
			                                                            where ID_Rec in(select NumDocumento_Mov from movimentacoes Where Loja_Rec = @CodEmpresa and Tipo_Mov =2  
			                                                            and cast(Data_Mov as date) between @DataIni AND @DataFim )  
			                                                            UNION  
			                                                            select 'NUMERO REGISTRO MS INVALIDO CodProduto .: '+ cast(codprod_mov as varchar) + '; Ms Atual.: (' + case when LTRIM(RTRIM(NumRegistroMs_Mov)) = '' then 'INEXISTENTE' ELSE NumRegistroMs_Mov END  + ')' , Loja_Mov, NumDocumento_Mov, Data_Mov, Tipo_Mov from SNGPC..Movimentacoes 
			                                                            where Loja_mov = @CodEmpresa 
			                                                            and cast(Data_Mov as date) between @DataIni AND @DataFim
			                                                            and LEN(NumRegistroMs_Mov) <> 13
			                                                            or SUBSTRING(NumRegistroMs_Mov,1,1) <> 1
                                                                        and Loja_mov = @CodEmpresa 
			                                                            and cast(Data_Mov as date) between @DataIni AND @DataFim
			                                                            UNION    
			                                                            select 'CADASTRO INVALIDO CodProduto .: '+ cast(codprod_mov as varchar) ,0,0,GETDATE(), 6  
			                                                            from SNGPC..Movimentacoes 
			                                                            where Loja_mov = @CodEmpresa 
			                                                            and cast(Data_Mov as date) between @DataIni AND @DataFim 
			                                                            and CodProd_Mov not in(select CodProduto from DETNEW..ProdSNGPC) 
			                                                            UNION  
			                                                            select 'Classe Terapeutica diferente da anvisa CodProduto .: '+ CAST(CodProd_Mov as varchar) + ' Cadastro Atual :' + case when ProdSngpc.ClasseTer =1 then 'ANTIMICROBIANO' ELSE 'CONTROLADO' END + ' Cadastro Anvisa :' + case when prod_cadAnvisa.ClasseTer_anv =1 then 'ANTIMICROBIANO' ELSE 'CONTROLADO' END ,0,0,GETDATE(), 6 from SNGPC..Movimentacoes 
			                                                            inner join DETNEW..Produto on Produto.CodProduto = Movimentacoes.CodProd_Mov  
			                                                            inner join DETNEW..ProdSngpc on ProdSngpc.CodProduto = Movimentacoes.CodProd_Mov  
			                                                            inner join SNGPC..prod_cadAnvisa on MsProd_anv = Produto.NumRegistroMS  
			                                                            where Loja_Mov = @CodEmpresa and cast(Data_Mov as DATE) between @DataIni AND @DataFim   
			                                                            and ProdSngpc.ClasseTer <> prod_cadAnvisa.ClasseTer_anv  
	                                                            ) as res  
                                                            where Erro is not null  
                                                            ) as r   
                                                            ORDER BY Tp,data_mov ", 
                                                            TIMEOUT, 
                                                            CommandType.Text), false);
        }




        /// <summary>
        /// Lists entry movements (Tipo_Mov 1) dated after the last control end. It keeps only
        /// products that had no entry between the last inventory with Status_Inv 1 and that control
        /// end, and that are absent from the latest inventory. The control end here uses Status_Ctr
        /// above 0, not above 1 as in Validacoes. Rows with UsoProlo_mov 'S' are left out, and so
        /// are NULL ones, because &lt;&gt; is not true for NULL. There is no DISTINCT, so a product
        /// with two such entries appears twice.
        /// </summary>
        public static DataTable BuscarPrimMov(int Loja)
        {
            // COALESCE turns a store with no inventory into 0, so Convert.ToInt32 gets a number
            // and the last NOT IN compares against inventory number 0.
            int UltInve = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT COALESCE(MAX(Numero_Inv),0) from SNGPC..Inventario where Loja_inv = " + Loja, TIMEOUT, CommandType.Text), false));
            // The store and inventory number are joined into DECLARE statements, and use [sngpc]
            // makes the unqualified Movimentacoes resolve in that database. If no control row has
            // Status_Ctr above 0, @dataultmov is NULL, Data_Mov > NULL is never true, and the
            // table comes back empty. A NULL @DataUltInv makes the BETWEEN subquery empty, so only
            // the inventory NOT IN still filters.
            string strSql = "use [sngpc] " +
                     "declare @DataUltInv as datetime " +
                     "declare @loja int =" + Loja + " declare @NumInv int =" + UltInve + " " +
                     "declare @dataultmov datetime " +
                     "set @DataUltInv = (select MAX(data_inv) from SNGPC..Inventario where Status_Inv = 1 and Loja_Inv = @loja ) " +
                     "set @dataultmov =( select MAX(DataFim_Ctr) from SNGPC..Controle where Status_Ctr >0 and Loja_Ctr =@loja)" +
                     "select CodProd_Mov,Produto.DescricaoProduto,ProdFabricante.RazaoSocial as Fabricante,Produto.NumRegistroMS,Lote_Mov,(case when ProdSngpc.ClasseTer =1 then 'ANTIMICROBIANO' else 'CONTROLE ESPECIAL' end) as  ClasseTer " +
                     "from Movimentacoes " +
                     "inner join DETNEW..Produto on Produto.CodProduto = CodProd_Mov " +
                     "inner join DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov " +
                     "left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante " +
                     "where Loja_Mov =@loja and Tipo_Mov = 1 and Data_Mov > @dataultmov and UsoProlo_mov <> 'S' " +
                     "and CodProd_Mov not in( " +
                     "select CodProd_Mov from Movimentacoes where Loja_Mov =@loja and Tipo_Mov = 1 and cast(Data_Mov as date) between @DataUltInv and @dataultmov ) " +
                     "and CodProd_Mov not in( " +
                     "select CodProduto_Inv from SNGPC..Inventario where Loja_Inv =@loja and Numero_Inv = @NumInv)";

            // Columns are CodProd_Mov, DescricaoProduto, Fabricante, NumRegistroMS, Lote_Mov and
            // ClasseTer. Fabricante is NULL when the left join finds no maker. ClasseTer 1 becomes
            // ANTIMICROBIANO, and any other value, including NULL, becomes CONTROLE ESPECIAL.
            return db.GetDataTable(DbHelper.CriarComando(strSql, TIMEOUT, CommandType.Text), false);
        }

        private DataTableReader DatProd;
    }

}
