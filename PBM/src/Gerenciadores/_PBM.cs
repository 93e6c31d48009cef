/*
 * Deletes and re-inserts an operator's programmes and refusal reasons, and writes a decimal amount
 * as Portuguese words. Both save methods run one delete, then one insert per item, all through the
 * shared _PersServidor connection. toExtenso splits the reais into millions, thousands and the
 * rest, spells each group below 1000 with Centena, and joins them with the right connector.
 */
using System;
using System.Collections.Generic;

namespace PBM.Gerenciadores
{
    /// <summary>
    /// Stores what an operator sends when it starts: its programmes (PBMConvenios) and its refusal
    /// reasons (PBMMotivos), replacing the operator's earlier rows. Operators that print their own
    /// receipt write the amount in words with toExtenso.
    /// </summary>
    public abstract class _PBM
    {
        public static void GravarConvenios(int CodPbm, List<Convenio> Convenios)
        {
            // Because the delete runs first, an empty list leaves the operator with no rows.
            _PersServidor.ExeculteNoQuery("DELETE FROM PBMConvenios WHERE CodPbm=" + CodPbm);
            foreach (var Conv in Convenios)
                _PersServidor.ExeculteNoQuery("INSERT INTO PBMConvenios(CodPbm,CodConv,Descricao,Tipo) VALUES(@p0,@p1,@p2,@p3)",
                                              CodPbm, (Conv.Codigo ?? "").Trim(), (Conv.Descricao ?? "").Trim(), Conv.Tipo);
            // Dropping the cached list makes the next programme lookup read the rows just
            // inserted.
            _Geral.Convenios.Remove(CodPbm);
        }

        public static void GravaMotivos(int CodPbm, List<Motivos> Motivos)
        {
            _PersServidor.ExeculteNoQuery("DELETE FROM PBMMotivos WHERE CodPbm=" + CodPbm);
            foreach (var Motivo in Motivos)
                _PersServidor.ExeculteNoQuery("INSERT INTO PBMMotivos(CodPbm,Codigo,Descricao) VALUES(@p0,@p1,@p2)",
                                              CodPbm, Motivo.Codigo, (Motivo.Descricao ?? "").Trim());
        }

        private static readonly string[] Unidades = { "", "UM", "DOIS", "TRÊS", "QUATRO", "CINCO", "SEIS", "SETE", "OITO", "NOVE", "DEZ",
            "ONZE", "DOZE", "TREZE", "QUATORZE", "QUINZE", "DEZESSEIS", "DEZESSETE", "DEZOITO", "DEZENOVE" };
        private static readonly string[] Dezenas = { "", "", "VINTE", "TRINTA", "QUARENTA", "CINQUENTA", "SESSENTA", "SETENTA", "OITENTA", "NOVENTA" };
        private static readonly string[] Centenas = { "", "CENTO", "DUZENTOS", "TREZENTOS", "QUATROCENTOS", "QUINHENTOS", "SEISCENTOS",
            "SETECENTOS", "OITOCENTOS", "NOVECENTOS" };

        /// <summary>
        /// The amount in words, in reais and centavos: 1250.50 gives "MIL DUZENTOS E CINQUENTA
        /// REAIS E CINQUENTA CENTAVOS".
        /// </summary>
        protected static string toExtenso(decimal Valor)
        {
            long Reais = (long)Math.Truncate(Valor);
            // 1250.50 gives Reais 1250 and Centavos 50. Zero or a negative amount gives an empty
            // string.
            int Centavos = (int)Math.Round((Valor - Reais) * 100);
            string Texto = "";
            if (Reais > 0)
            {
                // 1250 splits into Milhoes 0, Milhares 1 and Resto 250.
                long Milhoes = Reais / 1000000, Milhares = Reais / 1000 % 1000, Resto = Reais % 1000;
                var Partes = new List<string>();
                if (Milhoes > 0) Partes.Add(Centena((int)Milhoes) + (Milhoes == 1 ? " MILHÃO" : " MILHÕES"));
                if (Milhares > 0) Partes.Add(Milhares == 1 ? "MIL" : Centena((int)Milhares) + " MIL");
                if (Resto > 0) Partes.Add(Centena((int)Resto));
                // " E " joins the groups when the rest is below 100 or whole hundreds, so 1050
                // gives "MIL E CINQUENTA". " DE" is added only for whole millions, so 2000000
                // gives "DOIS MILHÕES DE REAIS".
                Texto = string.Join(Resto > 0 && (Resto < 100 || Resto % 100 == 0) ? " E " : " ", Partes)
                        + (Resto == 0 && Milhares == 0 ? " DE" : "") + (Reais == 1 ? " REAL" : " REAIS");
            }
            if (Centavos > 0)
                Texto += (Texto.Length > 0 ? " E " : "") + Centena(Centavos) + (Centavos == 1 ? " CENTAVO" : " CENTAVOS");
            return Texto;
        }

        private static string Centena(int Numero)
        {
            // Exactly 100 is "CEM", while 101 starts with "CENTO".
            if (Numero == 100) return "CEM";
            var Partes = new List<string>();
            if (Numero >= 100) Partes.Add(Centenas[Numero / 100]);
            int Dezena = Numero % 100;
            if (Dezena >= 20)
            {
                Partes.Add(Dezenas[Dezena / 10]);
                if (Dezena % 10 > 0) Partes.Add(Unidades[Dezena % 10]);
            }
            else if (Dezena > 0)
                Partes.Add(Unidades[Dezena]);
            // 345 joins as "TREZENTOS E QUARENTA E CINCO", and 0 gives an empty string.
            return string.Join(" E ", Partes);
        }
    }
}
