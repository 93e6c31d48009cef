/*
 * Stores, reads, lists and deletes records in the OutrasSaidas table of the SNGPC database, using
 * a Nota as the carrier but only its Id, Numero, Data and TipoOper. Gravar either deletes and
 * reinserts an existing Id or takes one above the table-wide maximum. Excluir deletes only while a
 * linked type 3 movement is dated after the store's last closed controle period. Buscar returns a
 * blank Nota when nothing matches.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SNGPC.COMP;
using static SNGPC.COMP.Gerenciadores._Geral;
namespace SNGPC.COMP.Gerenciadores
{
    public class _OutrasS
    {

        public int Gravar(int Loja,Nota Pr)
        {
            if (Pr.Id>0)
            {
                 _Persistencia.ExeculteNoQuery("DELETE FROM OutrasSaidas where Loja_Out =" + Loja.ToString() + " AND Id_Out =" + Pr.Id.ToString());
            }
            else
            {
                Pr.Id = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT  Coalesce(Max(Id_Out),0)+1 from OutrasSaidas "));
            }

            // Every value is written into the SQL text. The dd/MM/yyyy date is read day first
            // because of SET DATEFORMAT DMY.
            _Persistencia.ExeculteNoQuery("SET DATEFORMAT DMY;INSERT INTO OutrasSaidas(Loja_Out,Id_Out,NumeroNot_Out,Data_Out,Tipo_Out) Values(" + Loja.ToString() + ",'" + Pr.Id.ToString() + "'," + Pr.Numero.ToString() + ",'" + Pr.Data.ToString("dd/MM/yyyy") + "'," + Pr.TipoOper.ToString()+ ")");

            return Pr.Id;
        }

        public bool Excluir(int Loja,Nota Pr, out string Mensgem)
        {
            // Counts type 3 movements whose NumDocumento_Mov is this Id and whose Data_Mov is
            // after the latest dataFim_ctr among the store's controle rows with Status_Ctr above
            // 0. Zero refuses the delete.
            Int32 B = Convert.ToInt32(_Persistencia.ExeculteScalar("select COUNT(*) from OutrasSaidas inner join Movimentacoes on Loja_Mov = Loja_out and Id_out = NumDocumento_Mov  where Tipo_Mov =3 and Id_out =" + Pr.Id.ToString() + " ANd Loja_out=" + Loja.ToString() + " AND Data_Mov >(select MAX(dataFim_ctr) from controle where Loja_Ctr = " + Loja.ToString()+ " AND Status_Ctr >0)"));
            if (B > 0)
            {
                _Persistencia.ExeculteNoQuery("DELETE FROM OutrasSaidas where Loja_Out =" + Loja.ToString() + " AND Id_out =" + Pr.Id.ToString());
                Mensgem = "";
                return true;
            }
            else
            {
                Mensgem = "Receita não pode ser excluida, pois ela ja foi enviada ao SNGPC" ;
                return false;
            }

         
        }

        public Nota Buscar(int Loja,int Id)
        {
            Nota NT = new Nota();
            OleDbDataReader Tabela = _Persistencia.ExeculteReader("Select Id_Out,NumeroNot_Out,Data_Out,Tipo_Out from OutrasSaidas  where Loja_Out  = " + Loja.ToString() + " AND Id_Out = " + Id.ToString());

            if (Tabela.HasRows)
            {
                Tabela.Read();
                NT = new Nota();
                NT.Id = Convert.ToInt32(Tabela.GetValue(0));
                NT.Numero = Convert.ToInt32(Tabela.GetValue(1));
                NT.Data = Tabela.GetDateTime(2);
                NT.TipoOper = Convert.ToInt32(Tabela.GetValue(3));


            }

            Tabela.Close();
            return NT;

        }
        public DataTable ListarSite(int Loja)
        {
            DataTable DT = new DataTable();
            // The Numero=4 condition sits in WHERE, so despite the LEFT join only rows whose
            // Tipo_Out matched an Enumeradores row with Numero 4 come back.
            DT.Load(_Persistencia.ExeculteReader(" SELECT Id_Out,NumeroNot_Out,convert(varchar,Data_Out,3) as Data,Enumeradores.Descricao from OutrasSaidas LEFT join DETNEW..Enumeradores on Enumeradores.CodEnum = Tipo_Out  WHERE Loja_out =" + Loja.ToString() + " AND Enumeradores.Numero=4  order by Data_out desc"));
            return DT;

        }
    }
}
