using System.Collections.Generic;
using System.Linq;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// As lojas de DETNEW..EmpresaNf para listas de escolha: Codigo, a razão social e o nome curto
    /// (DescEtiq, o nome fantasia ou, sem ele, a razão social).
    /// </summary>
    public class Empresa
    {
        public int Codigo { get; set; }
        public string DescEtiq { get; set; }
        public string RazaoSocial { get; set; }

        public static List<Empresa> Buscar()
        {
            return EmpresaNf.Buscar().Select(e => new Empresa { Codigo = e.CodEmpresa, RazaoSocial = e.RazaoSocial, DescEtiq = string.IsNullOrEmpty(e.NomeFant) ? e.RazaoSocial : e.NomeFant }).ToList();
        }
    }
}
