/*
 * Loads the distinct state codes of the city table, sorted, into a DataTable by draining a reader
 * from _Persistencia.
 */
using System.Data;
using System.Data.OleDb;

namespace SNGPC.COMP.Gerenciadores
{
  public  class _Cidades
    {
        public DataTable ListarUfs()
        {
            DataTable Resultado = new DataTable();
            Resultado.Load( _Persistencia.ExeculteReader("SELECT Distinct UF FROM DETNEW..Cidades ORDER BY Uf"));
            return Resultado;
        }
  }
}
