/*
 * Manages login accounts in the Usuarios table. Validar matches login and password and reports the
 * account's store, and AlterarSenha reuses it as its gate. GravaUsr replaces an account by
 * deleting and then inserting it, and BuscaUsr reads one back by login.
 */
using System;
using System.Linq;


namespace SNGPC.COMP.Gerenciadores
{
    public class _Usuarios
    {
        /// <summary>
        /// True only when a matching row has a store above 0. A store of 0 or NULL (COALESCE) fails
        /// the same way as a wrong password.
        /// </summary>
        public bool Validar(string Usuario, string Senha,out int Loja)
        {
            Loja =Convert.ToInt32(_Persistencia.ExeculteScalar("Select COALESCE(Loja_Usr,0) from Usuarios where Login_usr ='" + _Sql.Texto(Usuario) + "' AND Senha_usr='" + _Sql.Texto(Senha) + "'"));
            if (Loja > 0)
            {
                return true;
            }
            else
            {
                   return false;
            }

      

        }
        void CadastraUsr(string Usuario, string Senha, string Tipo)
        {
            _Persistencia.ExeculteNoQuery("INSERT INTO Usuarios VALUES('"+ _Sql.Texto(Usuario) +"','"+ _Sql.Texto(Senha) +"','"+ _Sql.Texto(Tipo)+"')");
        }
        /// <summary>
        /// Does nothing, and reports nothing, when the current password does not match.
        /// </summary>
        public void AlterarSenha(string Usuario, string Senha, string Nova)
        {
            if (Validar(Usuario, Senha,out _))
            {
                _Persistencia.ExeculteNoQuery("UPDATE Usuarios SET Senha_usr ='" + _Sql.Texto(Nova) + "' where Login_Usr ='" + _Sql.Texto(Usuario) + "'");
            }
        }
        public System.Data.DataTable Listar()
        {
            System.Data.DataTable Resultado = new System.Data.DataTable();
            Resultado.Load(_Persistencia.ExeculteReader("SELECT Login_usr From Usuarios ORDER by Login_usr"));
            return Resultado;

        }
        /// <summary>
        /// Unknown logins leave Senha empty and Loja 0. Login_Usr is selected, but only columns 1
        /// and 2 are read.
        /// </summary>
        public void BuscaUsr(string Login,out string Senha,out int Loja)
        {
            Senha = "";
            Loja = 0;
            OleDbDataReader Dr = _Persistencia.ExeculteReader("Select Login_Usr,Senha_Usr,Loja_Usr FROM Usuarios WHere Login_usr ='"+_Sql.Texto(Login)+"'");
            if(Dr.HasRows)
            {
                Dr.Read();
                Senha = Convert.ToString(Dr.GetValue(1));
                Loja = Convert.ToInt32(Dr.GetValue(2));
            }
            Dr.Close();
        }
        /// <summary>
        /// Deleting first lets the same call create or overwrite an account; Loja is written
        /// unquoted as a number.
        /// </summary>
        public void GravaUsr(string Login, string Senha, int Loja)
        {
            _Persistencia.ExeculteNoQuery("DELETE FROM Usuarios WHere Login_usr ='" + _Sql.Texto(Login) + "'");
            _Persistencia.ExeculteNoQuery("Insert into Usuarios(Login_Usr,Senha_Usr,Loja_Usr) Values('"+_Sql.Texto(Login)+"','"+_Sql.Texto(Senha)+"',"+Loja.ToString()+")");
        }
        public void DeletaUsr(string Login)
        {
            _Persistencia.ExeculteNoQuery("DELETE FROM Usuarios WHere Login_usr ='" + _Sql.Texto(Login) + "'");
        }
    }
}
