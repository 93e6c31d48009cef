/*
 * Keeps one responsible-person record per store in SNGPC..Responsavel. Gravar deletes the store's
 * row before inserting the new one, so saving twice leaves a single row. Buscar, Listar and
 * Excluir read or remove rows by store number.
 */
using System;
using System.Linq;
using System.Data.OleDb;

namespace SNGPC.COMP.Gerenciadores
{
    public class _Responsavel
    {
        public void Gravar(int Loja, Responsavel Pr)
        {
            _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Responsavel where Loja_Resp =" + Loja.ToString());
            _Persistencia.ExeculteNoQuery("INSERT INTO SNGPC..Responsavel(Loja_Resp,CPF_Resp,Senha_Resp,Email_Resp,CNPJEmp_Resp) Values(" + Loja.ToString() + 
                ",'" + _Sql.Texto(Pr.CPF) + "','" + _Sql.Texto(Pr.Senha) + "','" + _Sql.Texto(Pr.Email) + "','"+_Sql.Texto(Pr.CNPJ) + "')");
           }
         public void Excluir(int Loja)
        {
            _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Responsavel where Loja_Resp =" + Loja.ToString());

        }
        public System.Data.DataTable Listar()
        {
            System.Data.DataTable Resultado = new System.Data.DataTable();
            Resultado.Load(_Persistencia.ExeculteReader("SELECT Loja_Resp,CPF_Resp,Senha_Resp,Email_Resp,CNPJEmp_Resp From SNGPC..Responsavel ORDER by loja_Resp"));
            return Resultado;

        }
        /// <summary>
        /// Returns a new Responsavel with unset fields and no Loja when the store has no row.
        /// Otherwise only the first row is read, and Loja is taken from the argument.
        /// </summary>
        public Responsavel Buscar(int Loja)
        {
            Responsavel Resultado = new Responsavel();
            OleDbDataReader Dr =  _Persistencia.ExeculteReader("Select CPF_Resp,Senha_Resp,Email_Resp,CNPJEmp_Resp from SNGPC..Responsavel Where Loja_Resp = " + Loja.ToString());
            if (Dr.HasRows)
            {
                Dr.Read();
                Resultado = new Responsavel();
                Resultado.CPF = Convert.ToString(Dr.GetValue(0));
                Resultado.Senha = Convert.ToString(Dr.GetValue(1));
                Resultado.Email = Convert.ToString(Dr.GetValue(2));
                Resultado.CNPJ = Convert.ToString(Dr.GetValue(3));
                Resultado.Loja = Loja;

            }
            Dr.Close();
            return Resultado;
        }
    }
}
