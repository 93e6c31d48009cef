/*
 * Builds, sends and tracks SNGPC files for one store. GerarXML and GerarXMLNovo turn a period's
 * entries, sales, losses and transfers from the SNGPC and DETNEW databases into a mensagemSNGPC
 * tree, while the inventory senders build a mensagemSNGPCInventario. Every sender serializes its
 * tree, takes an MD5 hex digest of the text, saves and zips the XML on drive C with that digest in
 * the file name, and posts the zip bytes to the WsSNGPC service. SNGPC..Controle holds the shared
 * state: sends add rows at status 1, VerificaArquivo moves them to 0 or 2, and the latest end date
 * above status 1, plus one day, starts the next period.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Security.Cryptography;
using SNGPC.COMP.Gerenciadores;
using System.Diagnostics;

using System.IO;
using System.IO.Compression;
namespace SNGPC.COMP.Gerenciadores
{
    /// <summary>
    /// Apart from DatProd, instances keep no state between calls; the work goes through the static
    /// _Persistencia calls, a WsSNGPC proxy created inside each sender, and _Responsavel lookups
    /// for the store's CPF, CNPJ, e-mail and password.
    /// </summary>
    public class _Controle
    {
        /// <summary>
        /// Item reader shared by GerarXML and GerarXMLNovo. Each outer loop reopens it for every
        /// document and closes it after that document's items. The null checks after the sections
        /// cover a build in which nothing has been assigned to it yet.
        /// </summary>
        private OleDbDataReader DatProd;

        /// <summary>
        /// Zips a file in c:\SOLDAREN\SNGPC into "<name>.ZIP" beside it, which the caller reads
        /// right after this returns. The caller passes only a bare file name.
        /// </summary>
        public static void CreateZipFile(string fileName)
        {
            // Remove a extensão .xml do nome do arquivo
            fileName = fileName.Replace(".xml", "");

            // The XML and the ZIP are both addressed in this fixed folder, which is the same
            // folder the senders pass to SaveToFile and File.ReadAllBytes. For example,
            // "ArquivoL3_<hash>.xml" becomes "ArquivoL3_<hash>" after the Replace above. The
            // archive is then ArquivoL3_<hash>.ZIP and holds one entry named ArquivoL3_<hash>.xml.
            // That Replace is case-sensitive and removes every ".xml" in the name, not only a
            // trailing one.
            string pasta = @"c:\" + "SOLDAREN" + @"\SNGPC\";
            // File.Delete does nothing when the file is absent. The old archive has to go first
            // because ZipArchiveMode.Create opens the path as a new file and throws an IOException
            // when one already exists.
            File.Delete(pasta + fileName + ".ZIP");
            // Disposing the archive at the end of the using block writes out the finished ZIP, so
            // the caller's File.ReadAllBytes only sees a complete file after this method returns.
            // The source XML must already be on disk, which is why SaveToFile runs before this
            // call.
            using (ZipArchive zip = ZipFile.Open(pasta + fileName + ".ZIP", ZipArchiveMode.Create))
                zip.CreateEntryFromFile(pasta + fileName + ".xml", fileName + ".xml");
        }

        /// <summary>
        /// Checks one inventory, identified by store and number, and returns one line per problem,
        /// or an empty string when nothing is found. Products with no DETNEW..ProdSngpc row are
        /// listed first, then products whose NumRegistroMs length is not 13. It then upper-cases
        /// that inventory's lot column in place, whatever the checks found.
        /// </summary>
        public string ValidacoesInventario(int Loja,int NumInventario)
        {
            StringBuilder sb = new StringBuilder();

            // distinct makes a product that appears on several lines of the same inventory produce
            // only one message.
            OleDbDataReader Dr = _Persistencia.ExeculteReader(@"select distinct CodProduto_Inv from SNGPC..Inventario where Numero_Inv = " + NumInventario.ToString() + @" and Loja_Inv =" + Loja + @" and CodProduto_Inv not in(  select CodProduto from DETNEW..ProdSngpc)");
            while (Dr.Read())
            {
                sb.AppendLine("Produto com cadastro inválido. CodProduto : " + Dr.GetValue(0));
            }
            Dr.Close();

            // Because of the inner join to Produto, inventory products with no Produto row are not
            // checked here. A NULL NumRegistroMs gives a NULL length, and NULL <> 13 is not true,
            // so this query only lists non-null registrations whose length differs from 13.
            Dr = _Persistencia.ExeculteReader(@"select distinct CodProduto_Inv from SNGPC..Inventario inner join detnew..produto on Produto.Codproduto = CodProduto_Inv where Numero_Inv = " + NumInventario.ToString() + @" and Loja_Inv =" + Loja + @" and len(NumRegistroMs) <>13 ");
            while (Dr.Read())
            {
                sb.AppendLine("MS inválido. CodProduto : " + Dr.GetValue(0));
            }
            Dr.Close();

            // The update runs after both readers are closed. The inventory senders repeat it
            // before they read the inventory rows, so lot numbers go out upper-case whether or not
            // this check was run.
            _Persistencia.ExeculteNoQuery(@"UPDATE SNGPC..INVENTARIO SET Lote_inv = UPPER(Lote_Inv) where Numero_Inv = " + NumInventario.ToString() + @" and Loja_Inv =" + Loja);

            return sb.ToString();
        }
        /// <summary>
        /// Checks one store's movements from the day after its last accepted period up to
        /// FimPeriodo and returns one line per problem, empty when none is found. Three lists are
        /// built in order: products with an MS registration whose length is not 13, products
        /// missing from DETNEW..ProdSngpc, and recent Controle rows still at status 1.
        /// </summary>
        public string Validacoes(int Loja, DateTime FimPeriodo)
        {
            DateTime DataIni;

            try
            {
                // This is the same start date the senders use: the last accepted end date plus one
                // day. If the latest Controle row with status above 1 ends on day D, movements are
                // checked from day D+1 at 00:00:00.
                DataIni = Convert.ToDateTime(_Persistencia.ExeculteScalar(@"select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr =" + Loja + @" AND Status_Ctr >1 ")).AddDays(1);
            }
            catch
            {
                // Any failure of the lookup or of the date conversion returns only this message,
                // and the three checks below are skipped.
                StringBuilder ss = new StringBuilder();
                ss.AppendLine("Não existe nenhum inventário aceito. Confirmar se ja foi enviado e aceito na tela de Arq.Gerados");
                return ss.ToString();
            }

            StringBuilder sb = new StringBuilder();

            // Both bounds cover whole days, DataIni from 00:00:00 and FimPeriodo until 23:59:59. A
            // period from day D+1 to day E therefore includes every movement on those days.
            // Products whose NumRegistroMs is NULL have a NULL length and are not listed.
            OleDbDataReader Dr = _Persistencia.ExeculteReader(@"Select CodProduto,NumRegistroMs from DETNEW..Produto where CodProduto in(select CodProd_Mov from SNGPC..Movimentacoes where Loja_mov =" + Loja + @" AND Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"') and Len(NumRegistroMs) <>13");
            while (Dr.Read())
            {
                sb.AppendLine("Produto com ms inválido. CodProduto : " + Dr.GetValue(0) + " Ms Atual : " + Dr.GetValue(1));
            }
            Dr.Close();

            // Uses the same period filter. This list catches products moved in the period that
            // have no ProdSngpc row, and it also prints their current registration so both
            // problems can be seen together.
            Dr = _Persistencia.ExeculteReader(@"Select CodProduto,NumRegistroMs from DETNEW..Produto where CodProduto in(select CodProd_Mov from SNGPC..Movimentacoes where Loja_mov =" + Loja + @" AND Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"')  and CodProduto not In( Select  CodProduto from DETNEW..ProdSNGPC)");
            while (Dr.Read())
            {
                sb.AppendLine("Cadastro inválido. CodProduto : " + Dr.GetValue(0) + " Ms Atual : " + Dr.GetValue(1));
            }
            Dr.Close();

            // Only the five newest Controle rows by id are examined, so a status-1 row older than
            // those five is not reported. The senders write status 1 when a send goes through, and
            // VerificaArquivo replaces it once the service returns a validation date.
            Dr = _Persistencia.ExeculteReader(@"select top 5 DataIni_Ctr,DataFim_Ctr,Status_Ctr from SNGPC..Controle where Loja_Ctr =" + Loja + @" order by Idd_ctr desc ");
            while (Dr.Read())
            {
                // Only a status of exactly 1 produces the warning; rows at 0 or 2 pass without a
                // message.
                if (Convert.ToInt32(Dr.GetValue(2)) == 1)
                {
                    sb.AppendLine("O arquivo do Periodo : " + Convert.ToDateTime(Dr.GetValue(0)).ToString("dd/MM/yyyy") + " a " + Convert.ToDateTime(Dr.GetValue(1)).ToString("dd/MM/yyyy") + " não foi verificado. Entrar na tela de Arquivos gerados e verificar.");
                }
            }
            Dr.Close();

            return sb.ToString();
        }
        /// <summary>
        /// Sets Status_Ctr on every Controle row of the store that has this hash, whatever its
        /// current status. This differs from VerificaArquivo, which only touches rows still at 1.
        /// Single quotes in the hash are doubled so the literal stays well-formed. Any value above
        /// 1 makes that row's end date count for the next period start and shows it as accepted in
        /// Listar.
        /// </summary>
        public void AlterarStatus(int Loja, ArquivosSN Arquivo, int Status)
        {
            _Persistencia.ExeculteNoQuery(@"SET DATEFORMAT DMY; UPDATE SNGPC..CONTROLE Set Status_Ctr = " + Status.ToString() + @"  WHERE Loja_Ctr =" + Loja + @" AND Hash_Ctr ='" + Arquivo.Hash.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Builds the period file with GerarXML, covering the day after the last accepted end date
        /// through DataFim, and sends it. There is no return value: the outcome is only in
        /// Mensagem, which holds the success text, the raw service reply, or an exception message.
        /// </summary>
        public void EnviarDados(int Loja, DateTime DataFim, out string Mensagem)
        {
            try
            {
                //Variavel presiza para inicializar a o web service
                WsSNGPC.sngpc WS = new WsSNGPC.sngpc();
                // Buscar supplies the store's CPF, CNPJ, e-mail and password. Only the e-mail and
                // password are used in this method, for the service call.
                _Responsavel _R = new _Responsavel();

                //Buscar o email e senha do cnpj relacionado.
                Responsavel resp = _R.Buscar(Loja);

                //Variavel para buscar data de inicio.
                DateTime DataIni = Convert.ToDateTime(_Persistencia.ExeculteScalar(@"select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr =" + Loja + @" AND Status_Ctr >1 ")).AddDays(1);

                //variavel necessaria para montar o xml
                mensagemSNGPC ms = GerarXML(Loja, DataIni, DataFim);
                //seriealizando o xml para gerar o hash
                string Arquivo = ms.Serialize();

                //Gerando hash do arquivo
                string Hash = geraHash(Arquivo);
                //salvando na pasta c:/soldaren/SNGPC o arquivo gerado.
                ms.SaveToFile(@"c:\" + "SOLDAREN" + @"\SNGPC\ArquivoL" + Loja + "_" + Hash + ".xml");
                //zipando o xml gerado com o winrar
                CreateZipFile("ArquivoL" + Loja + "_" + Hash + ".xml");
                //Pegando as bytes do arquivo zipado
                byte[] Bytes = File.ReadAllBytes(@"c:\" + "SOLDAREN" + @"\SNGPC\ArquivoL" + Loja + "_" + Hash + ".ZIP");
                //Enviando os dados para o web service aguardando retorno
                string Retorno = WS.EnviaArquivoSNGPC(resp.Email, resp.Senha, Bytes, Hash);

                //Mensagem retornada do web service caso ocorra algo de errado. Caso de certo returnar o Hash caso contrario o erro retornado do web service.
                Mensagem = @"Arquivo enviado com sucesso";

                // The reply is a plain string and is judged by its content alone. A reply
                // containing "urn:sngpc" goes to the else branch, which returns the raw reply.
                // Reaching the insert therefore needs a reply that lacks "urn:sngpc" and contains
                // "Hash calculado foi".
                if (!Retorno.Contains("urn:sngpc"))
                {
                    if (!Retorno.Contains("Hash calculado foi"))
                    {
                        // When the hash phrase is missing, the reply becomes the message and no
                        // Controle row is written, so the next build starts from the same date
                        // again.
                        Mensagem = Retorno;
                        return;
                    }

                    // Takes the text from the phrase to the end, removes the phrase and trims the
                    // rest. A reply "... Hash calculado foi A1B2 " gives "A1B2". Everything after
                    // the phrase becomes the hash, not just one word. The XML and ZIP on disk keep
                    // the local hash in their names.
                    string ret = Retorno.Substring(Retorno.IndexOf("Hash calculado foi")).Replace("Hash calculado foi", "").Trim();

                    // A non-empty remainder replaces the local hash, so the Controle row stores
                    // the service's value; an empty remainder keeps the local hash.
                    if (!string.IsNullOrEmpty(ret))
                        Hash = ret;

                    //Caso de certo salva as informações em banco para ser visualizada na proxima geração.
                    _Persistencia.ExeculteNoQuery(@"INSERT INTO SNGPC..Controle(Loja_Ctr,DataIni_Ctr,DataFim_Ctr,Status_Ctr,Hash_Ctr,Mensagem_Ctr)  Values(" + Loja + ",'" + DataIni.ToString("dd/MM/yyyy") + "','" + DataFim.ToString("dd/MM/yyyy") + "',1,'" + Hash.Replace("'", "''") + "','" + Retorno.Replace("'", "''") + @"');");
                }
                else
                {
                    // The reply contained "urn:sngpc". It is returned as the message and nothing
                    // is stored in Controle.
                    Mensagem = Retorno;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends up here as its message text. Sources include the start-date
                // conversion, the XML build, file I/O and the service call. If the failure happens
                // after SaveToFile, the XML and possibly the ZIP are already on disk.
                Mensagem = ex.Message;
            }
        }
        /// <summary>
        /// Runs the same steps and reply checks as EnviarDados, also with GerarXML, but adds a
        /// result. It returns true only on the path that writes the status-1 Controle row. Every
        /// other path returns false, with the reply or the exception text in Mensagem.
        /// </summary>
        public bool EnviarArquivo(int Loja, DateTime DataFim,out string Mensagem)
        {
            try
            {
                //Variavel presiza para inicializar a o web service
                WsSNGPC.sngpc WS = new WsSNGPC.sngpc();
                _Responsavel _R = new _Responsavel();

                //Buscar o email e senha do cnpj relacionado.
                Responsavel resp = _R.Buscar(Loja);

                //Variavel para buscar data de inicio.
                DateTime DataIni = Convert.ToDateTime(_Persistencia.ExeculteScalar(@"select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr =" + Loja + @" AND Status_Ctr >1 ")).AddDays(1);

                //variavel necessaria para montar o xml
                mensagemSNGPC ms = GerarXML(Loja,DataIni,DataFim);
                //seriealizando o xml para gerar o hash
                string Arquivo = ms.Serialize();

                //Gerando hash do arquivo
                string Hash = geraHash(Arquivo);
                //salvando na pasta c:/soldaren/SNGPC o arquivo gerado.
                ms.SaveToFile(@"c:\" + "SOLDAREN" + @"\SNGPC\ArquivoL" + Loja + "_" + Hash + ".xml");
                //zipando o xml gerado com o winrar
                CreateZipFile("ArquivoL" + Loja + "_" + Hash + ".xml");
                //Pegando as bytes do arquivo zipado
                byte[] Bytes = File.ReadAllBytes(@"c:\" + "SOLDAREN" + @"\SNGPC\ArquivoL" + Loja + "_" + Hash + ".ZIP");
                //Enviando os dados para o web service aguardando retorno
                string Retorno = WS.EnviaArquivoSNGPC(resp.Email, resp.Senha, Bytes, Hash);

                //Mensagem retornada do web service caso ocorra algo de errado. Caso de certo returnar o Hash caso contrario o erro retornado do web service.
                Mensagem = @"Arquivo enviado com sucesso";

                // Same test as in EnviarDados: a reply containing "urn:sngpc" goes to the failure
                // branch below.
                if (!Retorno.Contains("urn:sngpc"))
                {
                    if (!Retorno.Contains("Hash calculado foi"))
                    {
                        // No hash phrase in the reply: the raw reply is the message and no row is
                        // stored.
                        Mensagem = Retorno;                        
                        return false;
                    }

                    // Everything after the phrase, trimmed, becomes the stored hash.
                    // VerificaArquivo later sends this stored value to ConsultaDadosArquivoSNGPC,
                    // and AlterarStatus finds the row by it.
                    string ret = Retorno.Substring(Retorno.IndexOf("Hash calculado foi")).Replace("Hash calculado foi", "").Trim();
                    if (!string.IsNullOrEmpty(ret))
                        Hash = ret;

                    //Caso de certo salva as informações em banco para ser visualizada na proxima geração.
                    _Persistencia.ExeculteNoQuery(@"INSERT INTO SNGPC..Controle(Loja_Ctr,DataIni_Ctr,DataFim_Ctr,Status_Ctr,Hash_Ctr,Mensagem_Ctr)  Values(" + Loja + ",'" + DataIni.ToString("dd/MM/yyyy") + "','" + DataFim.ToString("dd/MM/yyyy") + "',1,'" + Hash.Replace("'", "''") + "','" + Retorno.Replace("'", "''") + @"');");
                    // true means the Controle row was written at status 1, which is still pending.
                    // Acceptance is recorded later, when VerificaArquivo sets status 2.
                    return true;
                }
                else
                {
                    Mensagem = Retorno;                    
                    return false;
                }
            }
            catch (Exception ex)
            {
                // An exception at any step returns false with its message.
                Mensagem = ex.Message;                
                return false;
            }
        }

        //Montando o XML do arquivo digital
        private mensagemSNGPC GerarXML(int Loja,DateTime DataIni,DateTime FimPeriodo)
        {
            // Builds the period message for one store between DataIni and FimPeriodo. Four
            // sections are filled in order: entry notes, prescriptions, other exits and exit
            // notes. Each uses an outer reader over document headers and the DatProd reader for
            // that document's item rows. The registration column NumRegistroMs comes from the
            // joined product tables. Any failed conversion throws to the calling sender's catch.
            mensagemSNGPC ms = new mensagemSNGPC();
            mensagemSNGPCCabecalho msc = new mensagemSNGPCCabecalho();
            mensagemSNGPCCorpo msco = new mensagemSNGPCCorpo();
            mensagemSNGPCCorpoInsumos msi = new mensagemSNGPCCorpoInsumos();
            mensagemSNGPCCorpoMedicamentos msm = new mensagemSNGPCCorpoMedicamentos();
            mensagemSNGPCCorpoMedicamentosEntradaMedicamentos msem;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidor msvc;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerda msp;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferencia mst;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaMedicamentoTransferencia mstm;

            mensagemSNGPCCorpoMedicamentosEntradaMedicamentosMedicamentoEntrada msemm;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorMedicamentoVenda msvcm;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerdaMedicamentoPerda mspm;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaNotaFiscalTransferenciaMedicamento mstnft;
            mensagemSNGPCCorpoMedicamentosEntradaMedicamentosNotaFiscalEntradaMedicamento msemnfe;


            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorCompradorMedicamento msvccom;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPacienteMedicamento msvcpm;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPrescritorMedicamento msvcpme;

            // Counts item rows per document so that headers without items are left out. The loss
            // section does not use it.
            int QtdItens;

            _Responsavel _R = new _Responsavel();
            // A separate Buscar call from the sender's own, made here for the CPF and CNPJ.
            Responsavel resp = _R.Buscar(Loja);

            //montando cabecalho
            msc.cpfTransmissor = resp.CPF;
            // The store's CNPJ fills three roles: emitter in the header, destination on entry
            // notes, and origin on transfer notes.
            msc.cnpjEmissor = resp.CNPJ;
            msc.dataFim = FimPeriodo;
            msc.dataInicio = DataIni;

            //entradas
            //montando Entradas de medicamentos
            OleDbDataReader Dr = _Persistencia.ExeculteReader(@"SET DATEFORMAT DMY;Select distinct Loja_Not,Id_Not,Numero_Not,Fornecedor_Not,CPF,Data_Not,TipoOper_Not from SNGPC..Notas  left join DETNEW..Pessoa  on Pessoa.CodPessoa = Fornecedor_Not   inner join SNGPC..Movimentacoes   on Loja_Mov = Loja_Not   and NumDocumento_Mov = Id_Not   where Loja_Not =" + Loja + @" AND Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"'  and Tipo_Mov =1 order by Data_Not");

            // Headers come from SNGPC..Notas joined to type-1 movements in the period. The join
            // gives one row per movement, and distinct collapses those to one row per note,
            // ordered by note date. The left join to Pessoa keeps notes whose supplier has no
            // Pessoa row.
            while (Dr.Read())
            {
                // Reset for each note so the count below only covers this note's items.
                QtdItens = 0;

                msem = new mensagemSNGPCCorpoMedicamentosEntradaMedicamentos();

                msemnfe = new mensagemSNGPCCorpoMedicamentosEntradaMedicamentosNotaFiscalEntradaMedicamento();
                msemnfe.cnpjDestino = resp.CNPJ;
                // Column 4 is the CPF column from Pessoa. A missing Pessoa row gives DBNull, which
                // Convert.ToString turns into an empty string.
                msemnfe.cnpjOrigem = Convert.ToString(Dr.GetValue(4));
                msemnfe.dataNotaFiscal = Dr.GetDateTime(5);
                msemnfe.numeroNotaFiscal = Convert.ToString(Dr.GetValue(2));
                // Convert.ToByte throws for values outside 0 to 255, or for values that cannot
                // convert, and that aborts the whole build.
                msemnfe.tipoOperacaoNotaFiscal = Convert.ToByte(Dr.GetValue(6));
                msem.notaFiscalEntradaMedicamento = msemnfe;

                // Items are fetched by the note id (column 1) with Tipo_Mov 1, and there is no
                // date filter. Every type-1 movement on this note is therefore included, even one
                // dated outside the period. The reader is reopened for each note and closed after
                // its loop.
                DatProd = _Persistencia.ExeculteReader(@"Select Data_Mov,CodProd_Mov,NumRegistroMs,ClasseTer,Un,Lote_Mov,Quantidade_Mov  FROM SNGPC..movimentacoes inner join DETNEW..Produto On Produto.CodProduto = CodProd_Mov LEFT JOIN DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov  where Loja_mov =" + Loja + @" AND Tipo_Mov =1 AND NumDocumento_Mov =" + Dr.GetValue(1));
                while (DatProd.Read())
                {
                    QtdItens++;

                    msemm = new mensagemSNGPCCorpoMedicamentosEntradaMedicamentosMedicamentoEntrada();
                    msemm.classeTerapeutica = Convert.ToByte(DatProd.GetValue(3));
                    msemm.registroMSMedicamento = Convert.ToString(DatProd.GetValue(2));
                    msemm.numeroLoteMedicamento = Convert.ToString(DatProd.GetValue(5));   
                    // The quantity is kept as text here, while the inventory messages convert it
                    // to UInt16.
                    msemm.quantidadeMedicamento = Convert.ToString(DatProd.GetValue(6));   
                    msemm.unidadeMedidaMedicamento = Convert.ToByte(DatProd.GetValue(4));
 
                    // This is overwritten on every item, so the entry carries the Data_Mov of the
                    // last item row read. The query has no ORDER BY, so which row comes last is up
                    // to the database.
                    msem.dataRecebimentoMedicamento = DatProd.GetDateTime(0); 

                    msem.medicamentoEntrada.Add(msemm);
                }
                DatProd.Close();

                // A note whose item query returned no rows is dropped, so every entry in the
                // message has at least one medicine.
                if (QtdItens>0)
                    msm.entradaMedicamentos.Add(msem);
            }
            Dr.Close();
            // Closes the reader left from the last note. The null check covers a build in which
            // DatProd has never been assigned.
            if (DatProd != null)
                DatProd.Close();

            //saidas
            //montando Saidas de medicamentos VENDA
            Dr = _Persistencia.ExeculteReader(@"SET DATEFORMAT DMY;select distinct Numero_Rec,Tipo_Rec,Data_Rec,Id_Presc,Nome_Presc,Registro_Presc,Conselho_Presc,Uf_Presc,   Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp,NomePac_Rec,IdadePac_Rec,TipoIdade_Rec,SexoPac_Rec,CIDPac_Rec,Id_Rec    from SNGPC..Receitas    inner join SNGPC..Prescritores   on Id_Presc = Prescritor_Rec   left join Comprador   on Id_Comp = Comprador_Rec    where CAST(Loja_Rec as varchar) +';'+ CAST(id_Rec as varchar)+';0' IN( " +
           @"	select CAST(Loja_Mov as varchar)+';' + CAST(NumDocumento_Mov as varchar) +';' + CAST(MAX(AConfirm_Mov) as varchar) FROm SNGPC..Movimentacoes " +
           @"	WHere Loja_Mov = " + Loja + @" and Tipo_Mov = 2  and Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"'" +
           @"	group by Loja_Mov,NumDocumento_Mov  ) ");
            // A prescription is chosen when "Loja;Id;0" equals
            // "Loja;NumDocumento;MAX(AConfirm_Mov)" for its type-2 movements in the period, that
            // is, when the largest AConfirm_Mov among them is 0. For store 5, prescription 120,
            // with movements at 0 and 1, the subquery yields "5;120;1", so it is skipped.
            // Prescritores is an inner join, so a prescription needs a prescriber row; Comprador
            // is a left join.
            while (Dr.Read())
            {
                // Reset for each prescription before its items are counted.
                QtdItens = 0;

                msvc = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidor();
                msvc.tipoReceituarioMedicamento = Convert.ToByte(Dr.GetValue(1));
                msvc.numeroNotificacaoMedicamento = Convert.ToString(Dr.GetValue(0));
                // GetDateTime needs a non-null date in column 2; a DBNull there throws.
                msvc.dataPrescricaoMedicamento = Dr.GetDateTime(2);   

                // The buyer and patient objects are created here and replaced with null below when
                // their name columns are empty, so in that case the sale carries null for them.
                msvccom = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorCompradorMedicamento();

                msvcpm = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPacienteMedicamento();

                msvcpme = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPrescritorMedicamento();
                msvcpme.nomePrescritor = Convert.ToString(Dr.GetValue(4));
                msvcpme.numeroRegistroProfissional = Convert.ToString(Dr.GetValue(5));
                msvcpme.conselhoProfissional = Convert.ToString(Dr.GetValue(6));
                msvcpme.UFConselho = Convert.ToString(Dr.GetValue(7));

                // usoMedicamento is 1 unless the prescriber's council text is exactly "CRMV",
                // which gives 2. The comparison is case-sensitive and nothing is trimmed, so
                // "crmv" or "CRMV " keeps 1.
                msvc.usoMedicamento = 1;
                if (msvcpme.conselhoProfissional == "CRMV")
                    msvc.usoMedicamento = 2;
              


                // Buyer data comes from the left-joined Comprador. A missing buyer gives DBNull,
                // which Convert.ToString makes empty, and the buyer is then set to null.
                if (!string.IsNullOrEmpty(Convert.ToString(Dr.GetValue(8))))
                {
                    msvccom.nomeComprador = Convert.ToString(Dr.GetValue(8));
                    msvccom.tipoDocumento = Convert.ToByte(Dr.GetValue(9));
                    msvccom.numeroDocumento = Convert.ToString(Dr.GetValue(10));
                    msvccom.orgaoExpedidor = Convert.ToString(Dr.GetValue(11));
                    msvccom.UFEmissaoDocumento = Convert.ToString(Dr.GetValue(12));
                }
                else
                {
                    msvccom = null;
                }
                
                // The patient is filled only when the patient name is non-empty. Age, age unit and
                // sex must then convert to byte. An empty CID is stored as an empty string.
                if (!string.IsNullOrEmpty(Convert.ToString(Dr.GetValue(13))))
                {
                    msvcpm.nome = Convert.ToString(Dr.GetValue(13));
                    msvcpm.idade = Convert.ToByte(Dr.GetValue(14));
                    msvcpm.unidadeIdade = Convert.ToByte(Dr.GetValue(15));
                    msvcpm.sexo = Convert.ToByte(Dr.GetValue(16));
                    if (!string.IsNullOrEmpty(Convert.ToString(Dr.GetValue(17))))
                        msvcpm.cid = Convert.ToString(Dr.GetValue(17));
                    else
                        msvcpm.cid = "";

                }
                else
                {
                    msvcpm = null;
                }

                // A CRMV prescriber clears the patient even when one was filled above, which goes
                // with the usoMedicamento 2 case.
                if (msvcpme.conselhoProfissional == "CRMV")
                    msvcpm = null;

                // Items are found by the prescription id (column 18) with Tipo_Mov 2. As with
                // entries, no date filter applies to the items themselves.
                DatProd = _Persistencia.ExeculteReader(@"Select Data_Mov,CodProd_Mov,NumRegistroMs,ClasseTer,Un,Lote_Mov,Quantidade_Mov,UsoProlo_Mov  FROM SNGPC..movimentacoes inner join DETNEW..Produto On Produto.CodProduto = CodProd_Mov LEFT JOIN DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov  where Loja_mov =" + Loja + @" AND  Tipo_Mov =2 AND NumDocumento_Mov =" + Dr.GetValue(18));
                while (DatProd.Read())
                {
                    QtdItens++;
 
                    msvcm = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorMedicamentoVenda();
                    // UsoProlo_Mov is passed through as text, and DBNull becomes an empty string.
                    msvcm.usoProlongado = Convert.ToString(DatProd.GetValue(7));
                    msvcm.registroMSMedicamento = Convert.ToString(DatProd.GetValue(2));
                    msvcm.numeroLoteMedicamento = Convert.ToString(DatProd.GetValue(5));
                    msvcm.quantidadeMedicamento = Convert.ToString(DatProd.GetValue(6));
                    msvcm.unidadeMedidaMedicamento = Convert.ToByte(DatProd.GetValue(4));
                    msvc.medicamentoVenda.Add(msvcm);
                    // The last item row read sets the sale date.
                    msvc.dataVendaMedicamento = DatProd.GetDateTime(0);
                }
                DatProd.Close();

                // Attached after the item loop; a buyer or patient set to null above stays null on
                // the sale.
                msvc.pacienteMedicamento = msvcpm;
                msvc.prescritorMedicamento = msvcpme;
                msvc.compradorMedicamento = msvccom;
                // A prescription whose item query returned no rows is not added.
                if (QtdItens>0)
                    msm.saidaMedicamentoVendaAoConsumidor.Add(msvc);
            }
            Dr.Close();
            // Closes the last item reader of the sales section, if any was opened.
            if (DatProd != null)
                DatProd.Close();
            //montando Saidas de medicamentos PERDA 
            Dr = _Persistencia.ExeculteReader(@"SET DATEFORMAT DMY;select distinct Loja_Out,Id_Out,NumeroNot_Out,Data_Out,Tipo_Out from SNGPC..OutrasSaidas  inner join SNGPC..Movimentacoes   on Loja_Mov = Loja_out   and NumDocumento_Mov = ID_out   where Loja_out =" + Loja + @" AND Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"'  and Tipo_Mov =3 order by Data_out");
            // Headers are SNGPC..OutrasSaidas rows joined to type-3 movements in the period.
            // Unlike entries and sales, each item row becomes its own loss record with one
            // medicine. A document with three items therefore yields three records, all sharing
            // the motive from column 4.
            while(Dr.Read())
            {
                // This query puts NumDocumento_Mov at position 1, so the indices below are one
                // higher than in the entry query: registration 3, unit 5, lot 6, quantity 7.
                DatProd = _Persistencia.ExeculteReader(@"Select Data_Mov,NumDocumento_Mov,CodProd_Mov,NumRegistroMs,ClasseTer,Un,Lote_Mov,Quantidade_Mov  FROM SNGPC..movimentacoes inner join DETNEW..Produto On Produto.CodProduto = CodProd_Mov LEFT JOIN DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov  where Loja_mov =" + Loja + @" AND Tipo_Mov =3 AND NumDocumento_Mov =" + Dr.GetValue(1));
                while (DatProd.Read())
                {
                    msp = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerda();

                    msp.dataPerdaMedicamento = DatProd.GetDateTime(0);

                    // The motive is read from the outer header row, so every item of the document
                    // gets the same value, and it must fit in a byte.
                    msp.motivoPerdaMedicamento = Convert.ToByte(Dr.GetValue(4));
                    mspm = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerdaMedicamentoPerda();
                    mspm.registroMSMedicamento = Convert.ToString(DatProd.GetValue(3));
                    mspm.numeroLoteMedicamento = Convert.ToString(DatProd.GetValue(6));
                    mspm.quantidadeMedicamento = Convert.ToString(DatProd.GetValue(7));
                    mspm.unidadeMedidaMedicamento = Convert.ToByte(DatProd.GetValue(5));
                    msp.medicamentoPerda = mspm;
                    // Added once per item without a counter; a document with no item rows adds
                    // nothing.
                    msm.saidaMedicamentoPerda.Add(msp);
                }
                DatProd.Close();
            }
            Dr.Close();
            // Transformation exits are not built; both are set to null.
            msm.saidaMedicamentoTransformacaoPerda = null;
            msm.saidaMedicamentoTransformacaoVendaAoConsumidor = null;
            //montando Saidas de medicamentos TRANSFERENCIA
            Dr = _Persistencia.ExeculteReader(@"SET DATEFORMAT DMY;Select distinct Loja_Not,Id_Not,Numero_Not,Fornecedor_Not,CPF,Data_Not,TipoOper_Not from SNGPC..NotasSaida  left join DETNEW..Pessoa  on Pessoa.CodPessoa = Fornecedor_Not   inner join SNGPC..Movimentacoes   on Loja_Mov = Loja_Not   and NumDocumento_Mov = Id_Not   where Loja_Not =" + Loja + @" AND Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"'  and Tipo_Mov =4 order by Data_Not");
            // Headers come from SNGPC..NotasSaida with type-4 movements in the period. The
            // direction is the reverse of entries: the store's CNPJ is the origin, and the Pessoa
            // CPF column becomes the destination.
            while (Dr.Read())
            {
                QtdItens = 0;

                mst = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferencia();
                mstnft = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaNotaFiscalTransferenciaMedicamento();
                mstnft.cnpjDestino = Convert.ToString(Dr.GetValue(4));
                mstnft.cnpjOrigem = resp.CNPJ;
                mstnft.dataNotaFiscal = Dr.GetDateTime(5);
                // Unlike the entry note number, which stays text, this one goes through
                // Convert.ToInt32. A non-numeric value, or one beyond the Int32 range, throws and
                // aborts the build.
                mstnft.numeroNotaFiscal = Convert.ToInt32(Dr.GetValue(2));
                mstnft.tipoOperacaoNotaFiscal = Convert.ToByte(Dr.GetValue(6));
                mst.notaFiscalTransferenciaMedicamento = mstnft;

                DatProd = _Persistencia.ExeculteReader(@"Select Data_Mov,CodProd_Mov,NumRegistroMs,ClasseTer,Un,Lote_Mov,Quantidade_Mov  FROM SNGPC..movimentacoes inner join DETNEW..Produto On Produto.CodProduto = CodProd_Mov LEFT JOIN DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov  where Loja_mov =" + Loja + @" AND Tipo_Mov =4 AND NumDocumento_Mov =" + Dr.GetValue(1));
                while (DatProd.Read())
                {
                    QtdItens++;
                    mstm = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaMedicamentoTransferencia();
                    mstm.registroMSMedicamento = Convert.ToString(DatProd.GetValue(2));
                    mstm.numeroLoteMedicamento = Convert.ToString(DatProd.GetValue(5));  
                    mstm.quantidadeMedicamento = Convert.ToString(DatProd.GetValue(6)); 
                    mstm.unidadeMedidaMedicamento = Convert.ToByte(DatProd.GetValue(4));
                    // The last item row read sets the transfer date.
                    mst.dataTransferenciaMedicamento = DatProd.GetDateTime(0);

                    mst.medicamentoTransferencia.Add(mstm);
                }
                DatProd.Close();

                // A transfer note without item rows is not added.
                if (QtdItens>0)
                    msm.saidaMedicamentoTransferencia.Add(mst);
            }
            Dr.Close();
            if (DatProd != null)
                DatProd.Close();

            // Transformation entries are not built either.
            msm.entradaMedicamentoTransformacao = null;
           

            //Insumos
            msi.entradaInsumos = null;
            // No input (insumo) data is gathered. All four input lists are null, so only the
            // medicine sections carry data.
            msi.saidaInsumoPerda = null;
            msi.saidaInsumoTransferencia = null;
            msi.saidaInsumoVendaAoConsumidor = null;
            msco.medicamentos = msm;
            msco.insumos = msi;
            // Header and body are attached last; the caller serializes the returned tree and
            // hashes the text.
            ms.cabecalho = msc;
            ms.corpo = msco;

            return ms;
        }

        //Gerando hash do arquivo
        private string geraHash(string Arquivo)
        {
            // Returns the lowercase hex MD5 of the serialized text after removing every CR, LF and
            // tab. The digest is 16 bytes, so the result is always 32 characters, and a byte 0x0A
            // is written as "0a". ASCIIEncoding turns any non-ASCII character, such as an accented
            // letter, into '?' before hashing.
            ASCIIEncoding ae = new ASCIIEncoding();
            MD5CryptoServiceProvider mds = new MD5CryptoServiceProvider();

            // Only this string is stripped, not the saved file. The hash covers the text without
            // line breaks and tabs.
            Arquivo = Arquivo.Replace("\r", "").Replace("\n", "").Replace("\t", "");

            byte[] bytes = ae.GetBytes(Arquivo);
            bytes = mds.ComputeHash(bytes);

            /* Create a new Stringbuilder to collect the bytes
            and create a string.*/
            StringBuilder sb = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < bytes.Length; i++)
                sb.Append(bytes[i].ToString("x2"));

            // You can now use all hex digits.
            return sb.ToString();
        }

        /// <summary>
        /// Returns the hex MD5 of the input's UTF-8 bytes without stripping any whitespace. For
        /// text with line breaks, tabs or non-ASCII characters it therefore differs from geraHash
        /// on the same string. The caller supplies and keeps the MD5 instance.
        /// </summary>
        private string GetMd5Hash(MD5 md5Hash, string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sb = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" gives two lowercase hex digits per byte and pads single digits, so 5
                // becomes "05".
                sb.Append(data[i].ToString("x2"));
            }

            // You can now use all hex digits.
            return sb.ToString();
        }
        /// <summary>
        /// Recomputes the UTF-8 MD5 of the input and compares it with the given hash, ignoring
        /// case, so "AB12…" matches "ab12…". Any other difference gives false.
        /// </summary>
        private bool VerifyMd5Hash(MD5 md5Hash, string input, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMd5Hash(md5Hash, input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // OrdinalIgnoreCase returns 0 only when both strings have the same characters up to
            // case.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Builds, saves, zips and sends one inventory, identified by store and number. It records
        /// a status-1 Controle row with the local hash and the raw reply whatever the reply says.
        /// There is no try/catch and no result, so any failure in the database, file or service
        /// calls throws to the caller.
        /// </summary>
        public void EnviarInventario(int Loja,int Numero)
        {
                //Variavel presiza para inicializar a o web service
                WsSNGPC.sngpc WS = new WsSNGPC.sngpc();
                _Responsavel _R = new _Responsavel();

                //Buscar o email e senha do cnpj relacionado.
                Responsavel resp = _R.Buscar(Loja);

                // The inventory tree is separate from the period tree; its body is a list of
                // entries with one medicine each.
                mensagemSNGPCInventario ms = new mensagemSNGPCInventario();
                mensagemSNGPCInventarioCabecalho msc = new mensagemSNGPCInventarioCabecalho();
                mensagemSNGPCInventarioCorpo msco = new mensagemSNGPCInventarioCorpo();
                mensagemSNGPCInventarioCorpoEntradaMedicamentos msem;
                mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada msemm;

                //montando cabecalho
                msc.cpfTransmissor = resp.CPF;

                msc.cnpjEmissor = resp.CNPJ;
                // The date comes from one row of this inventory (top 1, no order). It fills the
                // header and both period columns of the Controle row.
                msc.data = Convert.ToDateTime(_Persistencia.ExeculteScalar(@"Select top 1 Data_Inv From SNGPC..Inventario where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero + ""));

                //Update no inventario
                _Persistencia.ExeculteNoQuery(@"UPDATE SNGPC..Inventario set Lote_inv = UPPER(Lote_Inv) where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero);

            //montando corpo
            OleDbDataReader Dr = _Persistencia.ExeculteReader(@"select Data_Inv,NumRegistroMs,ClasseTer,Un,Lote_Inv,Quantidade_Inv from SNGPC..inventario  
                                                               inner join DETNEW..Produto       on Produto.CodProduto = CodProduto_Inv
                                                               inner join DETNEW..ProdSngpc     on ProdSngpc.CodProduto = CodProduto_Inv  
                                                               where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero + @" AND NumRegistroMs is not null ");
            // The inner joins and the NumRegistroMs filter keep only products present in both
            // DETNEW tables with a registration. Each remaining row becomes its own entry holding
            // one medicine.
            while (Dr.Read())
            {
                msem = new mensagemSNGPCInventarioCorpoEntradaMedicamentos();
                msemm = new mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada();

                msemm.classeTerapeutica = Convert.ToByte(Dr.GetValue(2));
                msemm.registroMSMedicamento = Convert.ToString(Dr.GetValue(1));
                // A registration whose length is not 13 is sent as "0" rather than skipped; a
                // 12-character value, for example, goes out as "0".
                if(!(msemm.registroMSMedicamento.Length == 13))
                {
                    msemm.registroMSMedicamento = "0";
                }
                msemm.unidadeMedidaMedicamento = Convert.ToByte(Dr.GetValue(3));
                msemm.numeroLoteMedicamento = Convert.ToString(Dr.GetValue(4));
                // The quantity must fit UInt16, from 0 to 65535; values outside that range throw.
                msemm.quantidadeMedicamento = Convert.ToUInt16(Dr.GetValue(5));

                msem.medicamentoEntrada = msemm;

                msco.medicamentos.Add(msem);
            }

            /*gerando o xml*/
            ms.cabecalho = msc;
            // Header and body are attached just before serialization.
            ms.corpo = msco;

            //seriealizando o xml para gerar o hash
            string Arquivo = ms.Serialize();

            //Gerando hash do arquivo
            string Hash = geraHash(Arquivo);
            //salvando na pasta c:/soldaren/SNGPC o arquivo gerado.
            ms.SaveToFile(@"c:\" + "SOLDAREN" + @"\SNGPC\InventarioL" + Loja + "_" + Hash + ".xml");
            //zipando o xml gerado com o winrar
            CreateZipFile("InventarioL" + Loja + "_" + Hash + ".xml");
            //Pegando as bytes do arquivo zipado
            byte[] Bytes = File.ReadAllBytes(@"c:\" + "SOLDAREN" + @"\SNGPC\InventarioL" + Loja + "_" + Hash + ".ZIP");
            //Enviando os dados para o web service aguardando retorno
            string Retorno = WS.EnviaArquivoSNGPC(resp.Email, resp.Senha, Bytes, Hash);

            // Written for any reply, with the local hash, since this method does not look for a
            // service hash in the reply. The inventory date fills both DataIni_Ctr and
            // DataFim_Ctr. Once this row is above status 1, the next period starts the day after
            // that date.
            _Persistencia.ExeculteNoQuery(@"INSERT INTO SNGPC..Controle(Loja_Ctr,DataIni_Ctr,DataFim_Ctr,Status_Ctr,Hash_Ctr,Mensagem_Ctr)  Values(" + Loja + ",'" + msc.data.ToString("dd/MM/yyyy") + "','" + msc.data.ToString("dd/MM/yyyy") + "',1,'" + Hash.Replace("'", "''") + "','" + Retorno.Replace("'", "''") + @"');");

        }
        /// <summary>
        /// Builds the same inventory as EnviarInventario, inside a try/catch and with the reply
        /// checks of EnviarArquivo. It returns true only when the reply lacks "urn:sngpc", contains
        /// the hash phrase, and the status-1 Controle row has been written; otherwise it returns
        /// false with the text in mensagem.
        /// </summary>
        public bool EnviarInventarioSngpc(int Loja, int Numero,out string mensagem)
        {
            try
            {
                //Variavel presiza para inicializar a o web service
                WsSNGPC.sngpc WS = new WsSNGPC.sngpc();
                _Responsavel _R = new _Responsavel();

                //Buscar o email e senha do cnpj relacionado.
                Responsavel resp = _R.Buscar(Loja);

                mensagemSNGPCInventario ms = new mensagemSNGPCInventario();
                mensagemSNGPCInventarioCabecalho msc = new mensagemSNGPCInventarioCabecalho();
                mensagemSNGPCInventarioCorpo msco = new mensagemSNGPCInventarioCorpo();
                mensagemSNGPCInventarioCorpoEntradaMedicamentos msem = new mensagemSNGPCInventarioCorpoEntradaMedicamentos();
                mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada msemm = new mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada();

                //montando cabecalho
                msc.cpfTransmissor = resp.CPF;

                msc.cnpjEmissor = resp.CNPJ;
                // One row's date (top 1) serves as the header date and as both Controle period
                // dates.
                msc.data = Convert.ToDateTime(_Persistencia.ExeculteScalar(@"Select top 1 Data_Inv From SNGPC..Inventario where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero + ""));

                //Update no inventario
                _Persistencia.ExeculteNoQuery(@"UPDATE SNGPC..Inventario set Lote_inv = UPPER(Lote_Inv) where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero);

                //montando corpo
                OleDbDataReader Dr = _Persistencia.ExeculteReader(@"select Data_Inv,NumRegistroMs,ClasseTer,Un,Lote_Inv,Quantidade_Inv from SNGPC..inventario  
                                                               inner join DETNEW..Produto       on Produto.CodProduto = CodProduto_Inv
                                                               inner join DETNEW..ProdSngpc     on ProdSngpc.CodProduto = CodProduto_Inv  
                                                               where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero + @" AND NumRegistroMs is not null ");
                // Each joined row becomes a new entry with one medicine; only rows with a non-null
                // product registration are read.
                while (Dr.Read())
                {
                    msem = new mensagemSNGPCInventarioCorpoEntradaMedicamentos();
                    msemm = new mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada();

                    msemm.classeTerapeutica = Convert.ToByte(Dr.GetValue(2));
                    msemm.registroMSMedicamento = Convert.ToString(Dr.GetValue(1));
                    // A registration of any length other than 13 is replaced by "0".
                    if (!(msemm.registroMSMedicamento.Length == 13))
                    {
                        msemm.registroMSMedicamento = "0";
                    }
                    msemm.unidadeMedidaMedicamento = Convert.ToByte(Dr.GetValue(3));
                    msemm.numeroLoteMedicamento = Convert.ToString(Dr.GetValue(4));
                    // Values outside 0 to 65535 throw, and the catch turns that into the message.
                    msemm.quantidadeMedicamento = Convert.ToUInt16(Dr.GetValue(5));

                    msem.medicamentoEntrada = msemm;

                    msco.medicamentos.Add(msem);
                }

                /*gerando o xml*/
                ms.cabecalho = msc;
                ms.corpo = msco;

                //seriealizando o xml para gerar o hash
                string Arquivo = ms.Serialize();

                //Gerando hash do arquivo
                string Hash = geraHash(Arquivo);
                //salvando na pasta c:/soldaren/SNGPC o arquivo gerado.
                ms.SaveToFile(@"c:\" + "SOLDAREN" + @"\SNGPC\InventarioL" + Loja + "_" + Hash + ".xml");
                //zipando o xml gerado com o winrar
                CreateZipFile("InventarioL" + Loja + "_" + Hash + ".xml");
                //Pegando as bytes do arquivo zipado
                byte[] Bytes = File.ReadAllBytes(@"c:\" + "SOLDAREN" + @"\SNGPC\InventarioL" + Loja + "_" + Hash + ".ZIP");
                //Enviando os dados para o web service aguardando retorno
                string Retorno = WS.EnviaArquivoSNGPC(resp.Email, resp.Senha, Bytes, Hash);

                // Set before the checks and overwritten on every failure path.
                mensagem = "INVENTÁRIO ENVIADO COM SUCESSO";
                // As in the period senders, a reply containing "urn:sngpc" goes to the failure
                // branch.
                if (!Retorno.Contains("urn:sngpc"))
                {
                    if (!Retorno.Contains("Hash calculado foi"))
                    {                        
                        mensagem = Retorno;
                        return false;
                    }


                    // For "... Hash calculado foi C3D4" the stored hash becomes "C3D4". An empty
                    // remainder keeps the local hash.
                    string ret = Retorno.Substring(Retorno.IndexOf("Hash calculado foi")).Replace("Hash calculado foi", "").Trim();

                    if (!string.IsNullOrEmpty(ret))
                        Hash = ret;


                    // Inventory rows use the inventory date for both period columns.
                    _Persistencia.ExeculteNoQuery(@"INSERT INTO SNGPC..Controle(Loja_Ctr,DataIni_Ctr,DataFim_Ctr,Status_Ctr,Hash_Ctr,Mensagem_Ctr)  Values(" + Loja + ",'" + msc.data.ToString("dd/MM/yyyy") + "','" + msc.data.ToString("dd/MM/yyyy") + "',1,'" + Hash.Replace("'", "''") + "','" + Retorno.Replace("'", "''") + @"');");
                    return true;
                }
                else
                {
                    mensagem = Retorno;
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Any exception returns false with its message.
                mensagem = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// Returns up to five Controle rows of the store, oldest first. The inner query picks the
        /// five with the latest DataFim_Ctr, preferring the higher status on ties, and the outer
        /// query re-sorts them by end date, status and id, all ascending. Note that each Add goes
        /// into a fresh ArquivosSN, so entries are independent.
        /// </summary>
        public List<ArquivosSN> Listar(int Loja)
        {
            List<ArquivosSN> Retorno = new List<ArquivosSN>();
            ArquivosSN Arq;

            // For rows ending on days 10, 20 and 20 with statuses 2, 1 and 2, the list comes out
            // as day 10 status 2, day 20 status 1, day 20 status 2.
            OleDbDataReader Dr = _Persistencia.ExeculteReader(@"select * from( Select top 5 DataIni_Ctr,DataFim_Ctr,Status_Ctr,Hash_Ctr,Mensagem_Ctr,idd_ctr from SNGPC..Controle where loja_ctr =" + Loja + @" ORDER BY DataFim_Ctr desc,Status_Ctr desc) as Result Order by DataFim_ctr,Status_Ctr,idd_ctr ");

                while (Dr.Read())
                {
                    Arq = new ArquivosSN();
                    Arq.DataIni = Dr.GetDateTime(0);
                    Arq.DataFim = Dr.GetDateTime(1);
                    // Convert.ToInt32 is used because the column type is not read directly.
                    Arq.Status = Convert.ToInt32(Dr.GetValue(2));
                    Arq.Hash = Convert.ToString(Dr.GetValue(3));
                    Arq.Retorno = Convert.ToString(Dr.GetValue(4));
                    // Aceito is "S" only for status above 1; rows at 0 or 1 show "N".
                    Arq.Aceito = "N";
                    if (Arq.Status > 1)
                        Arq.Aceito = "S";

                    Retorno.Add(Arq);
                }
            
            return Retorno;
        }
        /// <summary>
        /// Asks the service about a file by its stored hash, using the store's e-mail, password and
        /// CNPJ. When the reply contains "&lt;DATAVALIDACAO&gt;", the row is updated and true is
        /// returned. Otherwise nothing changes and false is returned, so the row stays at 1 and can
        /// be checked again.
        /// </summary>
        public bool VerificaArquivo(int Loja,ArquivosSN Arquivo)
        {
            //Variavel presiza para inicializar a o web service
            WsSNGPC.sngpc WS = new WsSNGPC.sngpc();
            _Responsavel _R = new _Responsavel();

            //Buscar o email e senha do cnpj relacionado.
            Responsavel resp = _R.Buscar(Loja);

            string Retorno = WS.ConsultaDadosArquivoSNGPC(resp.Email, resp.Senha,resp.CNPJ, Arquivo.Hash);
            if (Retorno.Contains("<DATAVALIDACAO>"))
            {
                // Status is 0 when the reply also contains "<MENSAGEMVALIDACAO>", otherwise 2.
                // Only 2 counts as accepted, both for the next period start and for Listar's "S".
                int Status = Retorno.Contains("<MENSAGEMVALIDACAO>") ? 0 : 2;

                // Each "[NOVA_LINHA]" marker becomes a carriage return (char 13) in the stored
                // message, and quotes are doubled. The Status_Ctr = 1 filter means a row already
                // at 0 or 2 is not changed by a later check.
                _Persistencia.ExeculteNoQuery(@"SET DATEFORMAT DMY; UPDATE SNGPC..CONTROLE Set Status_Ctr = " + Status + @" ,Mensagem_Ctr ='" + Retorno.Replace("[NOVA_LINHA]", ((char)13).ToString()).Replace("'", "''") + @"' WHERE Loja_Ctr =" + Loja + @" AND Hash_Ctr ='" + Arquivo.Hash.Replace("'", "''") + "' AND Status_Ctr =1");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Same as EnviarArquivo, except that the tree comes from GerarXMLNovo, which reads the MS
        /// registration from the movement rows instead of the product tables.
        /// </summary>
        public bool EnviarArquivoNovo(int Loja, DateTime DataFim, out string Mensagem)
        {
            try
            {
                //Variavel presiza para inicializar a o web service
                WsSNGPC.sngpc WS = new WsSNGPC.sngpc();
                _Responsavel _R = new _Responsavel();

                //Buscar o email e senha do cnpj relacionado.
                Responsavel resp = _R.Buscar(Loja);

                //Variavel para buscar data de inicio.
                DateTime DataIni = Convert.ToDateTime(_Persistencia.ExeculteScalar(@"select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr =" + Loja + @" AND Status_Ctr >1 ")).AddDays(1);

                //variavel necessaria para montar o xml
                mensagemSNGPC ms = GerarXMLNovo(Loja, DataIni, DataFim);
                //seriealizando o xml para gerar o hash
                string Arquivo = ms.Serialize();

                //Gerando hash do arquivo
                string Hash = geraHash(Arquivo);
                //salvando na pasta c:/soldaren/SNGPC o arquivo gerado.
                ms.SaveToFile(@"c:\" + "SOLDAREN" + @"\SNGPC\ArquivoL" + Loja + "_" + Hash + ".xml");
                //zipando o xml gerado com o winrar
                CreateZipFile("ArquivoL" + Loja + "_" + Hash + ".xml");
                //Pegando as bytes do arquivo zipado
                byte[] Bytes = File.ReadAllBytes(@"c:\" + "SOLDAREN" + @"\SNGPC\ArquivoL" + Loja + "_" + Hash + ".ZIP");
                //Enviando os dados para o web service aguardando retorno
                string Retorno = WS.EnviaArquivoSNGPC(resp.Email, resp.Senha, Bytes, Hash);

                //Mensagem retornada do web service caso ocorra algo de errado. Caso de certo returnar o Hash caso contrario o erro retornado do web service.
                Mensagem = @"Arquivo enviado com sucesso";

                // A reply containing "urn:sngpc" goes to the failure branch, as in the other
                // senders.
                if (!Retorno.Contains("urn:sngpc"))
                {
                    if (!Retorno.Contains("Hash calculado foi"))
                    {
                        Mensagem = Retorno;
                        return false;
                    }

                    // Everything after the phrase, trimmed, replaces the local hash when it is not
                    // empty.
                    string ret = Retorno.Substring(Retorno.IndexOf("Hash calculado foi")).Replace("Hash calculado foi", "").Trim();
                    if (!string.IsNullOrEmpty(ret))
                        Hash = ret;

                    //Caso de certo salva as informações em banco para ser visualizada na proxima geração.
                    _Persistencia.ExeculteNoQuery(@"INSERT INTO SNGPC..Controle(Loja_Ctr,DataIni_Ctr,DataFim_Ctr,Status_Ctr,Hash_Ctr,Mensagem_Ctr)  Values(" + Loja + ",'" + DataIni.ToString("dd/MM/yyyy") + "','" + DataFim.ToString("dd/MM/yyyy") + "',1,'" + Hash.Replace("'", "''") + "','" + Retorno.Replace("'", "''") + @"');");
                    // true means a pending status-1 row was written; acceptance comes only from
                    // VerificaArquivo.
                    return true;
                }
                else
                {
                    Mensagem = Retorno;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception returns false with its message.
                Mensagem = ex.Message;
                return false;
            }
        }

        //Montando o XML do arquivo digital
        private mensagemSNGPC GerarXMLNovo(int Loja, DateTime DataIni, DateTime FimPeriodo)
        {
            // Same sections, filters, ordering and null handling as GerarXML. The only difference
            // is that every item query reads NumRegistroMs_Mov, the registration stored on the
            // movement row, in place of NumRegistroMs, so the column positions stay the same.
            mensagemSNGPC ms = new mensagemSNGPC();
            mensagemSNGPCCabecalho msc = new mensagemSNGPCCabecalho();
            mensagemSNGPCCorpo msco = new mensagemSNGPCCorpo();
            mensagemSNGPCCorpoInsumos msi = new mensagemSNGPCCorpoInsumos();
            mensagemSNGPCCorpoMedicamentos msm = new mensagemSNGPCCorpoMedicamentos();
            mensagemSNGPCCorpoMedicamentosEntradaMedicamentos msem;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidor msvc;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerda msp;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferencia mst;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaMedicamentoTransferencia mstm;

            mensagemSNGPCCorpoMedicamentosEntradaMedicamentosMedicamentoEntrada msemm;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorMedicamentoVenda msvcm;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerdaMedicamentoPerda mspm;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaNotaFiscalTransferenciaMedicamento mstnft;
            mensagemSNGPCCorpoMedicamentosEntradaMedicamentosNotaFiscalEntradaMedicamento msemnfe;


            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorCompradorMedicamento msvccom;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPacienteMedicamento msvcpm;
            mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPrescritorMedicamento msvcpme;

            int QtdItens;

            _Responsavel _R = new _Responsavel();
            Responsavel resp = _R.Buscar(Loja);

            //montando cabecalho
            msc.cpfTransmissor = resp.CPF;
            msc.cnpjEmissor = resp.CNPJ;
            msc.dataFim = FimPeriodo;
            msc.dataInicio = DataIni;

            //entradas
            //montando Entradas de medicamentos
            OleDbDataReader Dr = _Persistencia.ExeculteReader(@"SET DATEFORMAT DMY;Select distinct Loja_Not,Id_Not,Numero_Not,Fornecedor_Not,CPF,Data_Not,TipoOper_Not from SNGPC..Notas  left join DETNEW..Pessoa  on Pessoa.CodPessoa = Fornecedor_Not   inner join SNGPC..Movimentacoes   on Loja_Mov = Loja_Not   and NumDocumento_Mov = Id_Not   where Loja_Not =" + Loja + @" AND Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"'  and Tipo_Mov =1 order by Data_Not");

            // One row per note, from type-1 movements in the period, ordered by note date.
            while (Dr.Read())
            {
                QtdItens = 0;

                msem = new mensagemSNGPCCorpoMedicamentosEntradaMedicamentos();

                msemnfe = new mensagemSNGPCCorpoMedicamentosEntradaMedicamentosNotaFiscalEntradaMedicamento();
                msemnfe.cnpjDestino = resp.CNPJ;
                msemnfe.cnpjOrigem = Convert.ToString(Dr.GetValue(4));
                msemnfe.dataNotaFiscal = Dr.GetDateTime(5);
                msemnfe.numeroNotaFiscal = Convert.ToString(Dr.GetValue(2));
                msemnfe.tipoOperacaoNotaFiscal = Convert.ToByte(Dr.GetValue(6));
                msem.notaFiscalEntradaMedicamento = msemnfe;

                // NumRegistroMs_Mov sits at position 2, where GerarXML reads NumRegistroMs, so the
                // index used below is unchanged.
                DatProd = _Persistencia.ExeculteReader(@"Select Data_Mov,CodProd_Mov,NumRegistroMs_Mov,ClasseTer,Un,Lote_Mov,Quantidade_Mov  FROM SNGPC..movimentacoes inner join DETNEW..Produto On Produto.CodProduto = CodProd_Mov LEFT JOIN DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov  where Loja_mov =" + Loja + @" AND Tipo_Mov =1 AND NumDocumento_Mov =" + Dr.GetValue(1));
                while (DatProd.Read())
                {
                    QtdItens++;

                    msemm = new mensagemSNGPCCorpoMedicamentosEntradaMedicamentosMedicamentoEntrada();
                    msemm.classeTerapeutica = Convert.ToByte(DatProd.GetValue(3));
                    msemm.registroMSMedicamento = Convert.ToString(DatProd.GetValue(2));
                    msemm.numeroLoteMedicamento = Convert.ToString(DatProd.GetValue(5));
                    msemm.quantidadeMedicamento = Convert.ToString(DatProd.GetValue(6));
                    msemm.unidadeMedidaMedicamento = Convert.ToByte(DatProd.GetValue(4));

                    // The last item row read sets the receipt date.
                    msem.dataRecebimentoMedicamento = DatProd.GetDateTime(0);

                    msem.medicamentoEntrada.Add(msemm);
                }
                DatProd.Close();

                // Notes without item rows are left out.
                if (QtdItens > 0)
                    msm.entradaMedicamentos.Add(msem);
            }
            Dr.Close();
            if (DatProd != null)
                DatProd.Close();

            //saidas
            //montando Saidas de medicamentos VENDA
            Dr = _Persistencia.ExeculteReader(@"SET DATEFORMAT DMY;select distinct Numero_Rec,Tipo_Rec,Data_Rec,Id_Presc,Nome_Presc,Registro_Presc,Conselho_Presc,Uf_Presc,   Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp,NomePac_Rec,IdadePac_Rec,TipoIdade_Rec,SexoPac_Rec,CIDPac_Rec,Id_Rec    from SNGPC..Receitas    inner join SNGPC..Prescritores   on Id_Presc = Prescritor_Rec   left join Comprador   on Id_Comp = Comprador_Rec    where CAST(Loja_Rec as varchar) +';'+ CAST(id_Rec as varchar)+';0' IN( " +
           @"	select CAST(Loja_Mov as varchar)+';' + CAST(NumDocumento_Mov as varchar) +';' + CAST(MAX(AConfirm_Mov) as varchar) FROm SNGPC..Movimentacoes " +
           @"	WHere Loja_Mov = " + Loja + @" and Tipo_Mov = 2  and Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"'" +
           @"	group by Loja_Mov,NumDocumento_Mov  ) ");
            // Same selection rule as GerarXML: the prescription's largest AConfirm_Mov in the
            // period must be 0.
            while (Dr.Read())
            {
                QtdItens = 0;

                msvc = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidor();
                msvc.tipoReceituarioMedicamento = Convert.ToByte(Dr.GetValue(1));
                msvc.numeroNotificacaoMedicamento = Convert.ToString(Dr.GetValue(0));
                msvc.dataPrescricaoMedicamento = Dr.GetDateTime(2);

                msvccom = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorCompradorMedicamento();

                msvcpm = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPacienteMedicamento();

                msvcpme = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorPrescritorMedicamento();
                msvcpme.nomePrescritor = Convert.ToString(Dr.GetValue(4));
                msvcpme.numeroRegistroProfissional = Convert.ToString(Dr.GetValue(5));
                msvcpme.conselhoProfissional = Convert.ToString(Dr.GetValue(6));
                msvcpme.UFConselho = Convert.ToString(Dr.GetValue(7));

                msvc.usoMedicamento = 1;
                // The exact, case-sensitive text "CRMV" switches usoMedicamento to 2.
                if (msvcpme.conselhoProfissional == "CRMV")
                    msvc.usoMedicamento = 2;



                if (!string.IsNullOrEmpty(Convert.ToString(Dr.GetValue(8))))
                {
                    msvccom.nomeComprador = Convert.ToString(Dr.GetValue(8));
                    msvccom.tipoDocumento = Convert.ToByte(Dr.GetValue(9));
                    msvccom.numeroDocumento = Convert.ToString(Dr.GetValue(10));
                    msvccom.orgaoExpedidor = Convert.ToString(Dr.GetValue(11));
                    msvccom.UFEmissaoDocumento = Convert.ToString(Dr.GetValue(12));
                }
                else
                {
                    msvccom = null;
                }

                if (!string.IsNullOrEmpty(Convert.ToString(Dr.GetValue(13))))
                {
                    msvcpm.nome = Convert.ToString(Dr.GetValue(13));
                    msvcpm.idade = Convert.ToByte(Dr.GetValue(14));
                    msvcpm.unidadeIdade = Convert.ToByte(Dr.GetValue(15));
                    msvcpm.sexo = Convert.ToByte(Dr.GetValue(16));
                    if (!string.IsNullOrEmpty(Convert.ToString(Dr.GetValue(17))))
                        msvcpm.cid = Convert.ToString(Dr.GetValue(17));
                    else
                        msvcpm.cid = "";

                }
                else
                {
                    msvcpm = null;
                }

                // A CRMV prescriber clears the patient.
                if (msvcpme.conselhoProfissional == "CRMV")
                    msvcpm = null;

                // Items are found by prescription id (column 18), with the registration taken from
                // the movement row.
                DatProd = _Persistencia.ExeculteReader(@"Select Data_Mov,CodProd_Mov,NumRegistroMs_Mov,ClasseTer,Un,Lote_Mov,Quantidade_Mov,UsoProlo_Mov  FROM SNGPC..movimentacoes inner join DETNEW..Produto On Produto.CodProduto = CodProd_Mov LEFT JOIN DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov  where Loja_mov =" + Loja + @" AND  Tipo_Mov =2 AND NumDocumento_Mov =" + Dr.GetValue(18));
                while (DatProd.Read())
                {
                    QtdItens++;

                    msvcm = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoVendaAoConsumidorMedicamentoVenda();
                    msvcm.usoProlongado = Convert.ToString(DatProd.GetValue(7));
                    msvcm.registroMSMedicamento = Convert.ToString(DatProd.GetValue(2));
                    msvcm.numeroLoteMedicamento = Convert.ToString(DatProd.GetValue(5));
                    msvcm.quantidadeMedicamento = Convert.ToString(DatProd.GetValue(6));
                    msvcm.unidadeMedidaMedicamento = Convert.ToByte(DatProd.GetValue(4));
                    msvc.medicamentoVenda.Add(msvcm);
                    msvc.dataVendaMedicamento = DatProd.GetDateTime(0);
                }
                DatProd.Close();

                msvc.pacienteMedicamento = msvcpm;
                msvc.prescritorMedicamento = msvcpme;
                msvc.compradorMedicamento = msvccom;
                if (QtdItens > 0)
                    msm.saidaMedicamentoVendaAoConsumidor.Add(msvc);
            }
            Dr.Close();
            if (DatProd != null)
                DatProd.Close();
            //montando Saidas de medicamentos PERDA 
            Dr = _Persistencia.ExeculteReader(@"SET DATEFORMAT DMY;select distinct Loja_Out,Id_Out,NumeroNot_Out,Data_Out,Tipo_Out from SNGPC..OutrasSaidas  inner join SNGPC..Movimentacoes   on Loja_Mov = Loja_out   and NumDocumento_Mov = ID_out   where Loja_out =" + Loja + @" AND Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"'  and Tipo_Mov =3 order by Data_out");
            while (Dr.Read())
            {
                // The registration from the movement row is at position 3 here, because
                // NumDocumento_Mov takes position 1.
                DatProd = _Persistencia.ExeculteReader(@"Select Data_Mov,NumDocumento_Mov,CodProd_Mov,NumRegistroMs_Mov,ClasseTer,Un,Lote_Mov,Quantidade_Mov  FROM SNGPC..movimentacoes inner join DETNEW..Produto On Produto.CodProduto = CodProd_Mov LEFT JOIN DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov  where Loja_mov =" + Loja + @" AND Tipo_Mov =3 AND NumDocumento_Mov =" + Dr.GetValue(1));
                while (DatProd.Read())
                {
                    msp = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerda();

                    msp.dataPerdaMedicamento = DatProd.GetDateTime(0);

                    // The motive comes from the header's Tipo_Out, is shared by all items of the
                    // document, and must fit in a byte.
                    msp.motivoPerdaMedicamento = Convert.ToByte(Dr.GetValue(4));
                    mspm = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoPerdaMedicamentoPerda();
                    mspm.registroMSMedicamento = Convert.ToString(DatProd.GetValue(3));
                    mspm.numeroLoteMedicamento = Convert.ToString(DatProd.GetValue(6));
                    mspm.quantidadeMedicamento = Convert.ToString(DatProd.GetValue(7));
                    mspm.unidadeMedidaMedicamento = Convert.ToByte(DatProd.GetValue(5));
                    msp.medicamentoPerda = mspm;
                    msm.saidaMedicamentoPerda.Add(msp);
                }
                DatProd.Close();
            }
            Dr.Close();
            msm.saidaMedicamentoTransformacaoPerda = null;
            msm.saidaMedicamentoTransformacaoVendaAoConsumidor = null;
            //montando Saidas de medicamentos TRANSFERENCIA
            Dr = _Persistencia.ExeculteReader(@"SET DATEFORMAT DMY;Select distinct Loja_Not,Id_Not,Numero_Not,Fornecedor_Not,CPF,Data_Not,TipoOper_Not from SNGPC..NotasSaida  left join DETNEW..Pessoa  on Pessoa.CodPessoa = Fornecedor_Not   inner join SNGPC..Movimentacoes   on Loja_Mov = Loja_Not   and NumDocumento_Mov = Id_Not   where Loja_Not =" + Loja + @" AND Data_Mov between '" + DataIni.ToString("dd/MM/yyyy 00:00:00") + @"' AND '" + FimPeriodo.ToString("dd/MM/yyyy 23:59:59") + @"'  and Tipo_Mov =4 order by Data_Not");
            while (Dr.Read())
            {
                QtdItens = 0;

                mst = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferencia();
                mstnft = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaNotaFiscalTransferenciaMedicamento();
                // The Pessoa CPF column is the destination; the store's CNPJ is the origin on the
                // next line.
                mstnft.cnpjDestino = Convert.ToString(Dr.GetValue(4));
                mstnft.cnpjOrigem = resp.CNPJ;
                mstnft.dataNotaFiscal = Dr.GetDateTime(5);
                // Convert.ToInt32 throws on a non-numeric note number.
                mstnft.numeroNotaFiscal = Convert.ToInt32(Dr.GetValue(2));
                mstnft.tipoOperacaoNotaFiscal = Convert.ToByte(Dr.GetValue(6));
                mst.notaFiscalTransferenciaMedicamento = mstnft;

                DatProd = _Persistencia.ExeculteReader(@"Select Data_Mov,CodProd_Mov,NumRegistroMs_Mov,ClasseTer,Un,Lote_Mov,Quantidade_Mov  FROM SNGPC..movimentacoes inner join DETNEW..Produto On Produto.CodProduto = CodProd_Mov LEFT JOIN DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov  where Loja_mov =" + Loja + @" AND Tipo_Mov =4 AND NumDocumento_Mov =" + Dr.GetValue(1));
                while (DatProd.Read())
                {
                    QtdItens++;
                    mstm = new mensagemSNGPCCorpoMedicamentosSaidaMedicamentoTransferenciaMedicamentoTransferencia();
                    mstm.registroMSMedicamento = Convert.ToString(DatProd.GetValue(2));
                    mstm.numeroLoteMedicamento = Convert.ToString(DatProd.GetValue(5));
                    mstm.quantidadeMedicamento = Convert.ToString(DatProd.GetValue(6));
                    mstm.unidadeMedidaMedicamento = Convert.ToByte(DatProd.GetValue(4));
                    mst.dataTransferenciaMedicamento = DatProd.GetDateTime(0);

                    mst.medicamentoTransferencia.Add(mstm);
                }
                DatProd.Close();

                if (QtdItens > 0)
                    msm.saidaMedicamentoTransferencia.Add(mst);
            }
            Dr.Close();
            if (DatProd != null)
                DatProd.Close();

            // Transformation entries stay null.
            msm.entradaMedicamentoTransformacao = null;


            //Insumos
            msi.entradaInsumos = null;
            // Input sections are not gathered; they stay null.
            msi.saidaInsumoPerda = null;
            msi.saidaInsumoTransferencia = null;
            msi.saidaInsumoVendaAoConsumidor = null;
            msco.medicamentos = msm;
            msco.insumos = msi;
            ms.cabecalho = msc;
            ms.corpo = msco;

            return ms;

            
        }
        /// <summary>
        /// Same as EnviarInventarioSngpc, with two differences. The registration comes from
        /// NumRegistroMs_Inv on the inventory row. After the Controle insert, it also writes an
        /// SNGPC..InventarioControle row linking the store, the inventory number and the Controle
        /// id.
        /// </summary>
        public bool EnviarInventarioSngpcNovo(int Loja, int Numero, out string mensagem)
        {
            try
            {
                //Variavel presiza para inicializar a o web service
                WsSNGPC.sngpc WS = new WsSNGPC.sngpc();
                _Responsavel _R = new _Responsavel();

                //Buscar o email e senha do cnpj relacionado.
                Responsavel resp = _R.Buscar(Loja);

                mensagemSNGPCInventario ms = new mensagemSNGPCInventario();
                mensagemSNGPCInventarioCabecalho msc = new mensagemSNGPCInventarioCabecalho();
                mensagemSNGPCInventarioCorpo msco = new mensagemSNGPCInventarioCorpo();
                mensagemSNGPCInventarioCorpoEntradaMedicamentos msem = new mensagemSNGPCInventarioCorpoEntradaMedicamentos();
                mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada msemm = new mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada();

                //montando cabecalho
                msc.cpfTransmissor = resp.CPF;

                msc.cnpjEmissor = resp.CNPJ;
                msc.data = Convert.ToDateTime(_Persistencia.ExeculteScalar(@"Select top 1 Data_Inv From SNGPC..Inventario where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero + ""));

                //Update no inventario
                _Persistencia.ExeculteNoQuery(@"UPDATE SNGPC..Inventario set Lote_inv = UPPER(Lote_Inv) where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero);

                //montando corpo
                OleDbDataReader Dr = _Persistencia.ExeculteReader(@"select Data_Inv,NumRegistroMs_Inv,ClasseTer,Un,Lote_Inv,Quantidade_Inv from SNGPC..inventario  
                                                               inner join DETNEW..Produto       on Produto.CodProduto = CodProduto_Inv
                                                               inner join DETNEW..ProdSngpc     on ProdSngpc.CodProduto = CodProduto_Inv  
                                                               where Loja_inv =" + Loja + @" And Numero_Inv =" + Numero + @" AND NumRegistroMs is not null ");
                // The filter still tests the product tables' NumRegistroMs, while the value sent
                // is NumRegistroMs_Inv. A product without a product-table registration is left
                // out, and an inventory value of another length is sent as "0".
                while (Dr.Read())
                {
                    msem = new mensagemSNGPCInventarioCorpoEntradaMedicamentos();
                    msemm = new mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada();

                    msemm.classeTerapeutica = Convert.ToByte(Dr.GetValue(2));
                    msemm.registroMSMedicamento = Convert.ToString(Dr.GetValue(1));
                    // Any length other than 13 becomes "0".
                    if (!(msemm.registroMSMedicamento.Length == 13))
                    {
                        msemm.registroMSMedicamento = "0";
                    }
                    msemm.unidadeMedidaMedicamento = Convert.ToByte(Dr.GetValue(3));
                    msemm.numeroLoteMedicamento = Convert.ToString(Dr.GetValue(4));
                    // Values outside 0 to 65535 throw and end in the catch.
                    msemm.quantidadeMedicamento = Convert.ToUInt16(Dr.GetValue(5));

                    msem.medicamentoEntrada = msemm;

                    msco.medicamentos.Add(msem);
                }

                /*gerando o xml*/
                ms.cabecalho = msc;
                ms.corpo = msco;

                //seriealizando o xml para gerar o hash
                string Arquivo = ms.Serialize();

                //Gerando hash do arquivo
                string Hash = geraHash(Arquivo);
                //salvando na pasta c:/soldaren/SNGPC o arquivo gerado.
                ms.SaveToFile(@"c:\" + "SOLDAREN" + @"\SNGPC\InventarioL" + Loja + "_" + Hash + ".xml");
                //zipando o xml gerado com o winrar
                CreateZipFile("InventarioL" + Loja + "_" + Hash + ".xml");
                //Pegando as bytes do arquivo zipado
                byte[] Bytes = File.ReadAllBytes(@"c:\" + "SOLDAREN" + @"\SNGPC\InventarioL" + Loja + "_" + Hash + ".ZIP");
                //Enviando os dados para o web service aguardando retorno
                string Retorno = WS.EnviaArquivoSNGPC(resp.Email, resp.Senha, Bytes, Hash);

                mensagem = "INVENTÁRIO ENVIADO COM SUCESSO";
                if (!Retorno.Contains("urn:sngpc"))
                {
                    if (!Retorno.Contains("Hash calculado foi"))
                    {
                        mensagem = Retorno;
                        return false;
                    }


                    string ret = Retorno.Substring(Retorno.IndexOf("Hash calculado foi")).Replace("Hash calculado foi", "").Trim();

                    if (!string.IsNullOrEmpty(ret))
                        Hash = ret;


                    // Must run before the next statement, which looks this row up by store and
                    // hash.
                    _Persistencia.ExeculteNoQuery(@"INSERT INTO SNGPC..Controle(Loja_Ctr,DataIni_Ctr,DataFim_Ctr,Status_Ctr,Hash_Ctr,Mensagem_Ctr)  Values(" + Loja + ",'" + msc.data.ToString("dd/MM/yyyy") + "','" + msc.data.ToString("dd/MM/yyyy") + "',1,'" + Hash.Replace("'", "''") + "','" + Retorno.Replace("'", "''") + @"');");

                    // The subquery finds the Controle id by store and the hash just stored. The
                    // VALUES list fills InventarioControle's columns in their declared order.
                    // COALESCE only replaces a null Idd_ctr; if no Controle row matches, the
                    // subquery yields NULL.
                    _Persistencia.ExeculteNoQuery($@"INSERT INTO SNGPC..InventarioControle VALUES ({Loja}, {Numero}, 
                                                        (
                                                        SELECT TOP(1) COALESCE(Idd_ctr, 0) AS Idd_ctr FROM SNGPC..Controle
                                                        WHERE Loja_Ctr = {Loja}
                                                        AND Hash_Ctr = '{Hash.Replace("'", "''")}')
                                                     )");
                    // true once both rows are written.
                    return true;
                }
                else
                {
                    mensagem = Retorno;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception returns false with its message; an exception between the two
                // inserts leaves the Controle row without its InventarioControle row.
                mensagem = ex.Message;
                return false;
            }
          
        }
    }
}
