using System;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Config
{
    /// <summary>
    /// Datas do servidor e limites tirados de DETNEW..ConfigGeral.
    /// </summary>
    public static class Parametrizacao
    {
        public static DateTime DataAtualServidor()
        {
            return Gerenciador.GetDataHoraSQL();
        }

        /// <summary>
        /// Data e hora do servidor no formato das notas eletrônicas: 2024-05-10T14:30:00-03:00.
        /// </summary>
        public static string DataFormatoUTCServidor()
        {
            return DataAtualServidor().ToString("yyyy-MM-ddTHH:mm:sszzz");
        }

        /// <summary>
        /// Lotes que vencem até esta data não podem ser recebidos: hoje mais os meses de
        /// W_MesValidadeRecebimento ("Máximo meses para data de validade").
        /// </summary>
        public static DateTime DataValProdLimiteRec()
        {
            int meses;
            int.TryParse(Gerenciador.BuscaConfigGeral("W_MesValidadeRecebimento"), out meses);
            return DataAtualServidor().Date.AddMonths(meses);
        }
    }
}
