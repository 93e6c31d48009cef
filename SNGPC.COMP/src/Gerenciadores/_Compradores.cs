/*
 * Keeps an in-memory list of buyers loaded from SNGPC..Comprador and writes changes to the table
 * and to that list together. Buscar and Listar load the list lazily on first use, and Buscar
 * reloads once more when a positive id is missing. Gravar and Excluir change the cached list only
 * when it already exists or holds the item, so an empty cache is filled from the table on its next
 * read.
 */
namespace SNGPC.COMP.Gerenciadores
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    public class _Compradores
    {
        /// <summary>
        /// Shared cache; an empty list means not yet loaded, so Buscar and Listar call Carregar.
        /// </summary>
        private List<Comprador> ListaGeral = new List<Comprador>();

        private void Carregar()
        {
            try
            {
                Comprador item = new Comprador();
                List<Comprador> list = new List<Comprador>();
                using (OleDbDataReader reader = _Persistencia.ExeculteReader("Select Id_Comp,Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp from SNGPC..Comprador order by Nome_Comp"))
                while (reader.Read())
                {
                    try
                    {
                        item = new Comprador();
                        item.Id = Convert.ToInt32(reader.GetValue(0));
                        item.Nome = Convert.ToString(reader.GetValue(1));
                        item.TipoDoc = Convert.ToByte(reader.GetValue(2));
                        item.NumDoc = Convert.ToString(reader.GetValue(3));
                        item.OrgaoDoc = Convert.ToString(reader.GetValue(4));
                        item.UfDoc = Convert.ToString(reader.GetValue(5));
                        list.Add(item);
                    }
                    catch
                    {
                    }
                }
                this.ListaGeral = new List<Comprador>();
                this.ListaGeral = list;
                GC.Collect();
            }
            catch
            {
            }
        }

        public Comprador Buscar(int Codigo)
        {
            Comprador comprador = new Comprador();
            if (!(this.ListaGeral.Count > 0))
            {
                this.Carregar();
            }
            comprador = this.ListaGeral.Find(i => i.Id == Codigo);
            if ((comprador == null) && (Codigo > 0))
            {
                this.Carregar();
                comprador = this.ListaGeral.Find(i => i.Id == Codigo);
            }
            return comprador;
        }

        private static string Sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public int Gravar(Comprador Pr)
        {
            if (Pr.Id > 0)
            {
                _Persistencia.ExeculteNoQuery("UPDATE SNGPC..Comprador SET Nome_Comp=?,TipoDoc_Comp=?,NumeroDoc_Comp=?,OrgaoDoc_Comp=?,UfDoc_Comp=? where Id_Comp =" + Convert.ToString(Pr.Id), Pr.Nome, Pr.TipoDoc, Pr.NumDoc, Pr.OrgaoDoc, Pr.UfDoc);
                int index = this.ListaGeral.FindIndex(i => i.Id == Pr.Id);
                if (index >= 0)
                {
                    this.ListaGeral[index] = Pr;
                }
                return Pr.Id;
            }
            else
            {
                Pr.Id = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT  Coalesce(Max(Id_Comp),0)+1 from SNGPC..Comprador "));
                Pr.Nome = Pr.Nome.ToUpper();
                if (this.ListaGeral.Count > 0)
                {
                    this.ListaGeral.Add(Pr);
                }
            }
            _Persistencia.ExeculteNoQuery("INSERT INTO SNGPC..Comprador(Id_Comp,Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp) Values(" + Convert.ToString(Pr.Id) + ",'" + Sql(Pr.Nome) + "','" + Convert.ToString(Pr.TipoDoc) + "','" + Sql(Pr.NumDoc) + "','" + Sql(Pr.OrgaoDoc) + "','" + Sql(Pr.UfDoc) + "')");
            return Pr.Id;
        }

        public List<Comprador> Listar()
        {
            if (!(this.ListaGeral.Count > 0))
            {
                this.Carregar();
            }
            return this.ListaGeral;
        }

        public DataTable ListarSite()
        {
            DataTable table = new DataTable();
            table.Load(_Persistencia.ExeculteReader("Select Id_Comp,Nome_Comp,NumeroDoc_Comp from SNGPC..Comprador order by Nome_Comp"));
            return table;
        }

        public void Excluir(Comprador Pr)
        {
            if (Pr.Id > 0)
            {
                _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Comprador where Id_comp =" + Convert.ToString(Pr.Id));
                this.ListaGeral.RemoveAll(i => i.Id == Pr.Id);
            }
        }
    }
}
