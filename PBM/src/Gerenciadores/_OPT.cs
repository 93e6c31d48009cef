/*
 * Supplies the code 10 integration. BuscaConvenios reads its convênios from PBMConvenios once and
 * then serves them from _Geral.Convenios. GetClienteFidelidadeOpt forwards fidelity customer
 * lookups to OPTMetodos.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.OleDb;
using System.Data;
using DalviZa;
using BeltavikIntegracao;
using System.Windows.Forms;
using BeltavikIntegracao.Integradores.ObjectProTecnologia;

namespace PBM.Gerenciadores
{
    public class _OPT : PBM
    {
        public static int CodigoConve
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Returns the lookup's task without awaiting it, so the caller awaits it and sees any
        /// failure there.
        /// </summary>
        public Task<ClienteFidelidadeOPT> GetClienteFidelidadeOpt(string cnpjLoja, string numeroCliente, RedeAssociativa redeAssociativa)
        {
            var api = new OPTMetodos();
            var result = api.GetClienteAsync(cnpjLoja, numeroCliente, redeAssociativa);
            return result;
        }
        
        /// <summary>
        /// The first call queries the rows for code 10 and caches them. Any later call returns the
        /// cached list, even if the table has changed since.
        /// </summary>
        public List<Convenio> BuscaConvenios()
        {
            if (_Geral.Convenios.ContainsKey(CodigoConve))
            {
                return _Geral.Convenios[CodigoConve];
            }

            var Convenios = new List<Convenio>();
            var reader = _PersServidor.ExeculteReader("Select CodConv,Descricao,Tipo FROM PBMConvenios Where CodPbm=" + CodigoConve.ToString());
            while (reader.Read())
            {
                var Conven = new Convenio();
                Conven.Codigo = Convert.ToString(reader.GetValue(0));
                Conven.Descricao = Convert.ToString(reader.GetValue(1));
                Conven.Tipo = Convert.ToByte(reader.GetValue(2));

                Convenios.Add(Conven);
            }

            _Geral.Convenios.Add(CodigoConve, Convenios);

            return Convenios;
        }
    }
}
