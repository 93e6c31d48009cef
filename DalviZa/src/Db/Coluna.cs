using System;

namespace DalviZa.Db
{
    /// <summary>
    /// Property metadata for the mapper. NOME empty means no explicit column name is given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class Coluna : Attribute
    {
        public string NOME { get; set; }
        public bool CHAVE_PRIMARIA { get; set; }
        public string CAMPO_NFE { get; set; }
        /// <summary>
        /// Se verdadeiro indica que está coluna não existe no banco de dados
        /// </summary>
        public bool NAO_MAPEADA { get; set; }
        /// <summary>
        /// No default is set, so it is null unless assigned.
        /// </summary>
        public object VALOR { get; set; }
        public bool NAO_ATUALIZA_NULO { get; set; }

        public Coluna()
        {
            NOME = string.Empty;
            CHAVE_PRIMARIA = false;
            CAMPO_NFE = string.Empty;
            NAO_MAPEADA = false;
        }
    }
}
