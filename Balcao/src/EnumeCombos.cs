/*
 * Loads code and description pairs grouped by number into one static list that all callers share.
 * Carregar fills this list once from a web-service table through CarregarData, then filters it by
 * group. Buscar reads the list when it already holds the group and otherwise queries the
 * Enumeradores table.
 */
using EvveTia.Classes.AcessoDados;
using System;
using System.Collections.Generic;
using System.Data;

namespace Balcao
{
    public class EnumeCombos
    {
        public int Numero { get; set; }
        public string CodEnum { get; set; }
        public string Descricao { get; set; }

        public EnumeCombos()
        {
        }

        /// <summary>
        /// Carregar and Buscar share this list for the life of the process, and only Carregar adds
        /// to it.
        /// </summary>
        private static List<EnumeCombos> EnumCombos = new List<EnumeCombos>();

        public static List<EnumeCombos> Carregar(int Numero)
        {
            // The list is filled only while it is empty, so groups missing from the first load
            // never appear later. If the service returns no rows, the list stays empty and the
            // next call asks again.
            if (EnumCombos.Count <= 0)
            {
                EnumCombos.AddRange(CarregarData(Geral.WsSn.BuscaEnumGeral("6,8,1,9,10,3")));
                return EnumCombos.FindAll(i => i.Numero == Numero);
            }
            else return EnumCombos.FindAll(i => i.Numero == Numero);
        }

        private static List<EnumeCombos> CarregarData(DataTable Data)
        {
            List<EnumeCombos> Enums = new List<EnumeCombos>();
            EnumeCombos enumeCombos;
            // Columns are read by position: column 2 becomes Numero, 0 becomes CodEnum and 1
            // becomes Descricao, so a row ("A", "Ativo", 6) gives group 6 with code "A".
            for (int i = 0; i < Data.Rows.Count; i++)
            {
                enumeCombos = new EnumeCombos()
                {
                    Numero = Convert.ToInt32(Data.Rows[i].ItemArray.GetValue(2)),
                    CodEnum = Convert.ToString(Data.Rows[i].ItemArray.GetValue(0)),
                    Descricao = Convert.ToString(Data.Rows[i].ItemArray.GetValue(1))
                };
                Enums.Add(enumeCombos);
            }
            return Enums;
        }

        /// <summary>
        /// Reads one group from the database unless the shared cache holds it. The rows are
        /// returned directly and not kept, so the cache stays Carregar's.
        /// </summary>
        public static List<EnumeCombos> Buscar(int Numero)
        {
            // Until Carregar has run the list is empty, so this branch always queries the
            // database.
            if (!EnumCombos.Exists(i => i.Numero == Numero))
            {
                var listaEnum = new List<EnumeCombos>();
                EnumeCombos enumeCombos = new EnumeCombos();
                DataTable dataTable = DAL.GetDataTable(CommandSql.Select($@"SELECT Numero,CodEnum,Descricao FROM DETNEW..Enumeradores where Numero ={Numero}"));
                // Here the positions follow the SELECT list with Numero first, unlike the order in
                // CarregarData.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    enumeCombos = new EnumeCombos()
                    {
                        Numero = Convert.ToInt32(dataTable.Rows[i].ItemArray.GetValue(0)),
                        CodEnum = Convert.ToString(dataTable.Rows[i].ItemArray.GetValue(1)),
                        Descricao = Convert.ToString(dataTable.Rows[i].ItemArray.GetValue(2)),
                    };
                    listaEnum.Add(enumeCombos);
                }

                return listaEnum;
            }
            return EnumCombos.FindAll(i => i.Numero == Numero);
        }
    }
}
