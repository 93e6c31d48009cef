using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DalviZa.Db;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.AcessoDados
{
    /// <summary>
    /// O registro das alterações do cadastro de produtos: cada propriedade mapeada cujo valor mudou
    /// entre a versão antiga e a nova vira uma linha de AlteracoesProd.
    /// </summary>
    public static partial class CommandSql
    {
        public static List<AlteracoesProd> Compare<T>(T antigo, T novo, long codProduto, string login)
        {
            return CompararObjetos(antigo, novo, codProduto, login, 0);
        }

        /// <summary>
        /// Os campos que mudaram (o objeto antigo nulo conta como todos vazios; o novo nulo não tem alteração).
        /// </summary>
        public static List<AlteracoesProd> CompararObjetos<T>(T antigo, T novo, long codProduto, string login, int codEmpresa)
        {
            List<AlteracoesProd> alteracoes = new List<AlteracoesProd>();
            if (novo == null) return alteracoes;
            foreach (PropertyInfo propriedade in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && !(p.GetCustomAttribute<Coluna>()?.NAO_MAPEADA ?? false)))
            {
                string valorAntigo = antigo == null ? string.Empty : Convert.ToString(propriedade.GetValue(antigo, null));
                string valorNovo = Convert.ToString(propriedade.GetValue(novo, null));
                if (valorAntigo != valorNovo)
                    alteracoes.Add(AlteracoesProd.RetornaClasse(codEmpresa, codProduto, propriedade.Name, 1, "0", valorAntigo, valorNovo, login));
            }
            return alteracoes;
        }
    }
}
