/*
 * Saves, deletes and looks up prescribers in SNGPC..Prescritores, keeping a per-instance list,
 * ListaGeral, that Carregar fills on the first lookup that finds it empty. Gravar and Excluir
 * write to the database and then update that list, so later lookups see the change without
 * reloading. A lookup by Id reloads once on a miss; a lookup by register does not.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using SNGPC.COMP;
using static SNGPC.COMP.Gerenciadores._Geral;

namespace SNGPC.COMP.Gerenciadores
{
    public class _Prescritores
    {

        /// <summary>
        /// Empty means not yet loaded: every read method calls Carregar while the list has no
        /// entries, so an empty table is queried again on each lookup.
        /// </summary>
        private List<Prescritor> ListaGeral = new List<Prescritor>();

        public int Gravar(Prescritor Pr)
        {
            // An existing prescriber is updated in place under the same Id.
            if (Pr.Id > 0)
            {
                _Persistencia.ExeculteNoQuery("UPDATE SNGPC..Prescritores SET Nome_Presc=?,Registro_Presc=?,Uf_Presc=?,Conselho_Presc=? where Id_Presc =" + Pr.Id.ToString(), Pr.Nome, Pr.Registro, Pr.Uf, Pr.Conselho);
                int Indice = ListaGeral.FindIndex(i => i.Id == Pr.Id);
                if (Indice >= 0)
                    ListaGeral[Indice] = Pr;
                return Pr.Id;
            }
            else
            {

                // A new prescriber gets an Id one above the current maximum (1 for an empty table)
                // and an uppercased name. Updates keep the name as given.
                Pr.Id = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT  Coalesce(Max(Id_Presc),0)+1 from SNGPC..Prescritores "));
                Pr.Nome = Pr.Nome.ToUpper();
                // The new entry joins the list only when the list is already loaded. An empty list
                // stays empty, so the next lookup loads the whole table with the new row included,
                // rather than seeing a list that holds only this one.
                if (ListaGeral.Count > 0)
                    ListaGeral.Add(Pr);

            }

            _Persistencia.ExeculteNoQuery("INSERT INTO SNGPC..Prescritores(Id_Presc,Nome_Presc,Registro_Presc,Uf_Presc,Conselho_Presc) Values(" + Pr.Id.ToString() + ",?,?,?,?)", Pr.Nome, Pr.Registro, Pr.Uf, Pr.Conselho);

            return Pr.Id;
        }

        public bool Excluir(Prescritor Pr, out string Mensagem)
        {
            if (Pr.Id > 0)
            {



                // A prescriber referenced by any Receitas row is kept. With 3 references, the
                // message says it is linked to 3 receitas.
                int Qtd = Convert.ToInt32(_Persistencia.ExeculteScalar("Select COUNT(*) from SNGPC..Receitas where Prescritor_rec = " + Pr.Id.ToString()));
                if (Qtd > 0)
                {
                    Mensagem = " Prescritor esta ligado a " + Qtd.ToString() + " receitas, não pode ser excluido.";
                    return false;

                }
                else
                {
                    _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Prescritores where Id_Presc =" + Pr.Id.ToString());
                    ListaGeral.RemoveAll(i => i.Id == Pr.Id);
                    Mensagem = "";
                    return true;

                }


            }
            else
            {
                // An Id not above zero has no stored row, so nothing is deleted and the call
                // reports success.
                Mensagem = "";
                return true;

            }
        }


        public Prescritor Buscar(string Crm, string Uf, string Numero)
        {
            Prescritor Pres = new Prescritor();
            if (ListaGeral.Count <= 0)
                Carregar();
            
            // Matches register, state and council exactly and case-sensitively, and returns null
            // on a miss without reloading.
            Pres = ListaGeral.Find(i => i.Registro == Numero & i.Uf == Uf & i.Conselho == Crm);


            return Pres;
        }

        public Prescritor Buscar(int Codigo)
        {
            Prescritor Pres = new Prescritor();
            if (ListaGeral.Count <= 0)
                Carregar();
            Pres = ListaGeral.Find(i => i.Id == Codigo);
            // A miss for a positive Id reloads the whole table once, which picks up rows written
            // by other instances. It returns null if the Id is still absent.
            if (Pres == null && Codigo > 0)
            {
                Carregar();
                Pres = ListaGeral.Find(i => i.Id == Codigo);
            }

            return Pres;
        }

        public List<Prescritor> Listar()
        {
            if (ListaGeral.Count <= 0)
                Carregar();

            // Returns the cached list itself, so any change the caller makes to it also changes
            // the cache.
            return ListaGeral;

        }

        public DataTable ListarSite()
        {
            DataTable Dt = new DataTable();
            Dt.Load(_Persistencia.ExeculteReader("Select Id_Presc,Nome_Presc,Registro_Presc,Uf_Presc,Conselho_Presc from SNGPC..Prescritores order by Nome_Presc"));
            return Dt;

        }



        private void Carregar()
        {
            try
            {



                List<Prescritor> Lista = new List<Prescritor>();

                Prescritor Pr = new Prescritor();

                using (OleDbDataReader Dados = _Persistencia.ExeculteReader("Select Id_Presc,Nome_Presc,Registro_Presc,Uf_Presc,Conselho_Presc from SNGPC..Prescritores order by Nome_Presc"))
                while (Dados.Read())
                {
                    try
                    {
                        Pr = new Prescritor();
                        Pr.Id = Convert.ToInt32(Dados.GetValue(0));
                        Pr.Nome = Convert.ToString(Dados.GetValue(1));
                        Pr.Registro = Convert.ToString(Dados.GetValue(2));
                        Pr.Uf = Convert.ToString(Dados.GetValue(3));
                        Pr.Conselho = Convert.ToString(Dados.GetValue(4));

                        Lista.Add(Pr);

                    }
                    catch
                    {
                    }
                }


                // ListaGeral is replaced only after the whole read succeeds; a failing query
                // leaves the old list in place. Rows that fail conversion are skipped by the inner
                // catch.
                ListaGeral = new List<Prescritor>();
                ListaGeral = Lista;
                System.GC.Collect();
            }
            catch
            {
            }
        }
    }
}
