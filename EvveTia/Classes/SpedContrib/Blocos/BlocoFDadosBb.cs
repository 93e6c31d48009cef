using System;
using System.Collections.Generic;
using EvveTia.Classes.Financeiro;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Documentos do bloco F: os aluguéis de imóveis (contas a pagar do centro de custo de aluguel parametrizado).</summary>
    public static class BlocoFDadosBb
    {
        public static List<ContasAPagar> SpedRegF100(int codEmpresa, DateTime dataInicial, DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            return BlocoCDadosBd.ContasDoCentro(codEmpresa, dataInicial, dataFinal, "CentroCustoAluguel");
        }
    }
}
