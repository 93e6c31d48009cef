/*
 * Saves, reads, lists and deletes prescription records in SNGPC..Receitas, keyed by store and Id.
 * Gravar writes a record as a delete and re-insert inside one transaction. It stores the patient's
 * phone, carried in the CID text after a ';', in its own column, and Buscar appends it back the
 * same way, so callers always see "CID;phone". Buscar also fills in the prescriber and buyer
 * through their own DAOs. Excluir deletes a record only when its movement count check passes, then
 * removes the Id from the ';'-separated Receita lists of pre-sales.
 */
using BraviMex.Models;
using DalviZa.Db;
using System;
using System.Data;

namespace BraviMex.Dao
{
    public class ReceitasDao
    {
        DbHelper db = new DbHelper();

        private static string Escapar(string valor) => valor?.Replace("'", "''");

        public long Gravar(int Loja, ReceitasModel receitas)
        {
            // Replaced with an empty model so that Comprador.Id can be written into the insert
            // below.
            if (receitas.Comprador == null)
                receitas.Comprador = new CompradorModel();

            string excluir = "";
            // A positive Id is an edit: the delete goes into the same batch as the insert. A new
            // Id comes from MAX(Id_Rec)+1 across all stores, not per store.
            if (receitas.Id > 0)
            {
                //Deleta o prescritor que alterei e adiciono de novo, para salvar as alteraçoes.
                excluir = "DELETE FROM SNGPC..Receitas where Loja_Rec =" + Loja.ToString() + " AND Id_rec =" + receitas.Id.ToString() + ";";
                
            }
            else
            {

                //Pego o codigo que ta interno no banco de dados, para usar os mesmo aqui.
                receitas.Id = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando(@"SELECT  Coalesce(Max(Id_Rec),0)+1 from SNGPC..Receitas ", 120, CommandType.Text), false));

            }

            #region Executa o comando
            string telefone = "";
            // Splits "CID;phone" into its parts and keeps only the CID on the model. Example:
            // "F32;11999990000" leaves CID "F32" and phone "11999990000"; any text after a second
            // ';' is dropped.
            if (receitas.Paciente.CID.Contains(";"))
            {
                telefone = receitas.Paciente.CID.Split(';')[1];
                receitas.Paciente.CID = receitas.Paciente.CID.Split(';')[0];
            }
            

db.ExecuteNonQuery(DbHelper.CriarComando("SET XACT_ABORT ON;BEGIN TRAN;" + excluir + @"SET DATEFORMAT DMY;INSERT INTO SNGPC..Receitas(Loja_Rec,Id_Rec,Numero_Rec,Tipo_Rec,Data_Rec,Prescritor_Rec,Comprador_Rec,NomePac_Rec,IdadePac_rec,TipoIdade_Rec,SexoPac_Rec,CIDPac_Rec,Confirm_Rec,Telefone_rec)" +
                                                    " Values(" + 
                                                    Loja.ToString() + ",'" + 
                                                    receitas.Id.ToString() + "'," + 
                                                    receitas.Numero.ToString() + "," +
                                                    receitas.Tipo.ToString()+ ",'"+
                                                    receitas.Data.ToString("dd/MM/yyyy") + "'," + 
                                                    receitas.Prescrit.Id.ToString()+ "," +
                                                    receitas.Comprador.Id.ToString()+ ",'" +
                                                    Escapar(receitas.Paciente.Nome.ToUpper()) +"',"+
                                                    receitas.Paciente.Idade.ToString() +"," + 
                                                    receitas.Paciente.TipoIdade.ToString() +","+
                                                    receitas.Paciente.Sexo.ToString() +",'"+
                                                    Escapar(receitas.Paciente.CID) + "',"+
                                                    receitas.Confirm.ToString()+",'"+
                                                    Escapar(telefone) + "');COMMIT",
                                                    120, CommandType.Text), eTipoReplicacao.Manual);

            #endregion
            // For a new record this is the Id just assigned. With SET XACT_ABORT ON, a failed
            // insert rolls back the delete too.
            return receitas.Id;
           
        }

        public bool Excluir(int Loja,ReceitasModel Pr,out string Mensgem)
        {
            // Counts this Id's movements in the same store dated after the latest dataFim_ctr
            // among the store's control rows with Status_Ctr above zero. The delete goes ahead
            // only when the count is above zero.
            int qtd = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("select COUNT(*) from SNGPC..Receitas inner join SNGPC..Movimentacoes on Loja_Mov = Loja_Rec and Id_Rec = NumDocumento_Mov where Id_rec ="+Pr.Id.ToString()+ " AND Data_Mov >(select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr ="+Loja.ToString()+" AND Status_Ctr >0)", 120, CommandType.Text), false));
         

            if (qtd > 0)
            {
                // The row delete and the pre-sale cleanup run as separate commands, not in one
                // transaction.
                db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..Receitas where Loja_Rec =" + Loja.ToString() + " AND Id_rec =" + Pr.Id.ToString(), 120, CommandType.Text), eTipoReplicacao.Manual);
                LimparReceitaPrevenda(Loja, Pr.Id.ToString());
                Mensgem = "";
                return true;

            }
            else
            { 
                Mensgem = "Receita não pode ser excluida, pois ela ja foi enviada ao SNGPC";
                return false;
            }

         
        }


        /// <summary>
        /// Never returns null: when no row matches, the result is a fresh, empty model.
        /// </summary>
        public ReceitasModel Buscar(int Loja, int Id)
        {
            ReceitasModel receitas = new ReceitasModel();
            // Sexo defaults to 1 when null. NomeVendedor comes from the first pre-sale of the same
            // company whose Receita list contains this Id. Wrapping both sides in ';' stops Id 12
            // from matching 112: "3;12" becomes ";3;12;", which matches '%;12;%'.
            IDataReader reader = db.GetDataReader(DbHelper.CriarComando("SET DATEFORMAT DMY;Select Id_Rec,Numero_Rec,Tipo_Rec,Data_Rec,Prescritor_Rec,Comprador_Rec,NomePac_Rec,IdadePac_rec,TipoIdade_Rec,COALESCE(SexoPac_Rec, 1) as SexoPac_Rec,CIDPac_Rec,Confirm_Rec,COALESCE((SELECT TOP 1 NomeVendedor FROM DETNEW..Vendedor INNER JOIN DETNEW..PREVENDA ON PREVENDA.NumVendedor = Vendedor.CodVendedor WHERE Prevenda.CodEmpresa = Loja_rec and (';' + Prevenda.Receita + ';') like'%;' + CAST(id_Rec as varchar) +';%'),'') as NomeVendedor,Telefone_rec from SNGPC..Receitas where Loja_Rec = " + Loja.ToString()+" AND Id_Rec = "+Id.ToString(), 120, CommandType.Text), false);
            // The reader must be a DataTableReader for this cast to succeed.
            if (((DataTableReader)reader).HasRows)
            {
                reader.Read();
                receitas = new ReceitasModel();
                receitas.Id = Convert.ToInt64(reader.GetValue(0));
                receitas.Numero = Convert.ToInt32(reader.GetValue(1));
                receitas.Tipo = Convert.ToInt32(reader.GetValue(2));
                receitas.Data = reader.GetDateTime(3);
                // Each call builds a new DAO, so the prescriber lookup loads its full cache again
                // for every prescription read.
                receitas.Prescrit = new PrescritorDao().Buscar(Convert.ToInt32(reader.GetValue(4)));
                receitas.Comprador = new CompradorDao().Buscar(Convert.ToInt32(reader.GetValue(5)));
                receitas.Paciente.Nome = Convert.ToString(reader.GetValue(6));
                receitas.Paciente.Idade = Convert.ToInt32(reader.GetValue(7));
                receitas.Paciente.TipoIdade = Convert.ToByte(reader.GetValue(8));
                receitas.Paciente.Sexo = Convert.ToByte(reader.GetValue(9));
                receitas.Paciente.CID = Convert.ToString(reader.GetValue(10));                
                // The "0" prefix makes a null or empty value convert to 0.
                receitas.Confirm = Convert.ToByte(("0"+reader.GetValue(11)?.ToString()));
                receitas.NomeVendedor = Convert.ToString(reader.GetValue(12));

                // Puts the phone back after a ';' in CID, the format Gravar splits apart.
                var telefone = Convert.ToString(reader.GetValue(13));
                if (!string.IsNullOrEmpty(telefone))
                    receitas.Paciente.CID += ";" + telefone;
            }

            return receitas;
        }

        public DataTable ListarReceitasDataTable(int Loja)
        {
            // Date style 3 gives dd/mm/yy. Nome is the patient's name for Tipo_Rec 5 and the
            // buyer's name otherwise. The left joins keep prescriptions that have no buyer or
            // prescriber.
            return db.GetDataTable(DbHelper.CriarComando(@"Select Id_Rec,Numero_Rec,Tipo_Rec,convert(varchar,Data_Rec,3) as Data,case when tipo_Rec =5 then NomePac_Rec ELSE Nome_Comp END As Nome,Registro_Presc, Nome_Presc from SNGPC..Receitas left Join SNGPC..Comprador ON Id_Comp = Comprador_Rec left join SNGPC..Prescritores on Id_Presc = Prescritor_Rec where Loja_Rec = " + Loja.ToString(), 120, CommandType.Text), false);
        }

        /// <summary>
        /// Verifica se ja existe alguma venda com esse numero.
        /// </summary>
        /// <param name="loja"></param>
        /// <param name="Tipo"></param>
        /// <param name="Numero"></param>
        /// <returns></returns>
        public bool ValidaReceita(int loja, int Tipo, int Numero, out string Mens)
        {
            Mens = "";
            // Prescriptions numbered 0 or below are never counted as duplicates because of the
            // Numero_Rec > 0 filter.
            int qtd = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("Select Count(*)  From SNGPC..Receitas where Loja_rec =" + loja.ToString()+  " AND Tipo_rec =" + Tipo.ToString() + " AND Numero_Rec >0  ANd Numero_Rec ="+Numero.ToString(), 120, CommandType.Text),false));
            if (qtd > 0)
            {
                Mens = "Ja existe uma receita gravada com esse numero!";
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// The four updates remove the Id from the end ("3;12" becomes "3"), from the start ("12;7"
        /// becomes "7"), or as the only entry ("12" becomes ""). This one passes Automatico
        /// replication, while the other writes in this file pass Manual.
        /// </summary>
        private void LimparReceitaPrevenda(int codEmpresa, string idReceita)
        {
            // Four cases remove the Id from the ';' list: in the middle, at the end, at the
            // start, or as the only entry. Example: "3;12;7" without 12 becomes "3;7".
            db.ExecuteNonQuery(DbHelper.CriarComando($@"DECLARE @Receita varchar(max) = {idReceita}
                                                        DECLARE @CodEmpresa as int = {codEmpresa}
                                                        UPDATE DETNEW..PreVenda SET Receita = replace(Receita, ';' + @Receita + ';', ';')   
                                                        where Receita LIKE '%;'+@Receita+';%'
                                                        and CodEmpresa = @CodEmpresa;

                                                        UPDATE DETNEW..PreVenda SET Receita = LEFT(Receita, (len(Receita) - len(@Receita) - 1))
                                                        where Receita LIKE '%;'+ @Receita
                                                        and CodEmpresa = @CodEmpresa;

                                                        UPDATE DETNEW..PreVenda SET Receita =STUFF(Receita, 1, len(@Receita) + 1, '') 
                                                        where Receita LIKE @Receita + ';%'
                                                        and CodEmpresa = @CodEmpresa;

                                                        UPDATE DETNEW..PreVenda SET Receita = replace(Receita, @Receita, '')
                                                        where Receita = @Receita
                                                        and CodEmpresa = @CodEmpresa;", 120, CommandType.Text), DalviZa.Db.eTipoReplicacao.Automatico);
        }
    }
    
    }
