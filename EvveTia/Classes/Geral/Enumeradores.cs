using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Listas de valores do sistema em DETNEW..Enumeradores: cada Numero é uma lista, CodEnum o código
    /// do item e Descricao o texto mostrado.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Enumeradores : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Numero { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public string CodEnum { get; set; }
        public string DescrEnum { get; set; }
        public string Descricao { get; set; }

        public static List<Enumeradores> Buscar(int numero)
        {
            SqlCommand comando = CommandSql.Select("SELECT Numero, CodEnum, DescrEnum, Descricao FROM DETNEW..Enumeradores WHERE Numero = @Numero ORDER BY Descricao");
            comando.Parameters.Add(DAL.ObjectParameter("@Numero", numero));
            return ListT<Enumeradores>(comando);
        }

        /// <summary>
        /// O próximo código livre da lista (maior código numérico + 1).
        /// </summary>
        public static int MaxCodEnum(int numero)
        {
            int maior = 0;
            foreach (Enumeradores item in Buscar(numero))
            {
                int codigo;
                if (int.TryParse(item.CodEnum, out codigo) && codigo > maior) maior = codigo;
            }
            return maior + 1;
        }

        public static void Gravar(Enumeradores enumerador)
        {
            Insert(enumerador);
        }
    }
}
