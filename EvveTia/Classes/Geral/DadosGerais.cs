using System.Collections.Generic;
using System.Linq;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Um par código/descrição das listas fixas; as unidades da federação vêm pela sigla nos dois.
    /// </summary>
    public class DadosGerais
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }

        public static List<DadosGerais> GetUFEstados()
        {
            return "AC AL AM AP BA CE DF ES GO MA MG MS MT PA PB PE PI PR RJ RN RO RR RS SC SE SP TO".Split(' ')
                .Select(uf => new DadosGerais { Codigo = uf, Descricao = uf }).ToList();
        }
    }
}
