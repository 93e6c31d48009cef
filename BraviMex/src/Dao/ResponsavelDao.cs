/*
 * Keeps the SNGPC..Responsavel row of each store through one DbHelper per instance. Gravar
 * replaces the store's row, Excluir deletes it, Listar returns every row ordered by store, and
 * Buscar maps one row into a ResponsavelModel.
 */
using DalviZa.Db;
using BraviMex.Models;
using System;
using System.Data;


namespace BraviMex.Dao
{
    public class ResponsavelDao
    {
        private DbHelper db = new DbHelper();

        public void Gravar(int Loja, ResponsavelModel responsavel)
        {         
            // The delete and the insert run in one transaction with XACT_ABORT ON, so an error
            // rolls both back and the store keeps its previous row. Field values are sent as
            // parameters.
            var comando = DbHelper.CriarComando("SET XACT_ABORT ON;BEGIN TRAN;DELETE FROM SNGPC..Responsavel where Loja_Resp ="+ Loja.ToString() + ";INSERT INTO SNGPC..Responsavel(Loja_Resp,CPF_Resp,Senha_Resp,Email_Resp,CNPJEmp_Resp) Values(" + Loja.ToString() + ",@CPF,@Senha,@Email,@CNPJ);COMMIT TRAN;", 120, CommandType.Text);
            AdicionarParametro(comando, "@CPF", responsavel.CPF);
            AdicionarParametro(comando, "@Senha", responsavel.Senha);
            AdicionarParametro(comando, "@Email", responsavel.Email);
            AdicionarParametro(comando, "@CNPJ", responsavel.CNPJ);
            db.ExecuteNonQuery(comando, default(eTipoReplicacao), null, true);
        }
        public void Excluir(int Loja)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..Responsavel where Loja_Resp =" + Loja.ToString(), 120, CommandType.Text), default(eTipoReplicacao), null, true);
        }

        public DataTable Listar()
        {
            return db.GetDataTable(DbHelper.CriarComando("SELECT Loja_Resp,CPF_Resp,Senha_Resp,Email_Resp,CNPJEmp_Resp From SNGPC..Responsavel ORDER by loja_Resp", 120, CommandType.Text),false);
        }
        public ResponsavelModel Buscar(int Loja)
        {
            ResponsavelModel responsavel = new ResponsavelModel();
            var datareader = db.GetDataReader(DbHelper.CriarComando("Select CPF_Resp,Senha_Resp,Email_Resp,CNPJEmp_Resp from SNGPC..Responsavel Where Loja_Resp = " + Loja.ToString(), 120, CommandType.Text), false);
            // The cast throws InvalidCastException for any other reader type. When there is no
            // row, an empty model is returned with Loja left at its default, never null.
            if(((DataTableReader)datareader).HasRows)
            {
                datareader.Read();
                responsavel = new ResponsavelModel();               
                // Convert.ToString turns DBNull into an empty string.
                responsavel.CPF = Convert.ToString(datareader.GetValue(0));
                responsavel.Senha = Convert.ToString(datareader.GetValue(1));
                responsavel.Email = Convert.ToString(datareader.GetValue(2));
                responsavel.CNPJ = Convert.ToString(datareader.GetValue(3));
                responsavel.Loja = Loja;                               
            }
            return responsavel;
        }

        private static void AdicionarParametro(IDbCommand comando, string nome, string valor)
        {
            IDbDataParameter parametro = comando.CreateParameter();
            parametro.ParameterName = nome;
            // A null value is written as an empty string, not as DBNull.
            parametro.Value = valor ?? string.Empty;
            comando.Parameters.Add(parametro);
        }
    }
}
