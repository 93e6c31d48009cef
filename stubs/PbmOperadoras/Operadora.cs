// Stand-in for the pharmacy-benefit operators' authorisation systems (Epharma, Renrilio, Orizon,
// TRN Centre, Funcional Card, VidaLink, PharmaSystem, BigConnecta, Farmácia Popular). It decides
// each request from what it carries and keeps every authorisation it grants, so that a later
// query, confirmation or cancellation answers from what was recorded.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PbmOperadoras
{
    public class Item
    {
        public string Ean;
        public int Quantidade;
        public int QuantAut;
        public long PrecoCentavos;
        public long SubsidioCentavos;
        public long LiquidoCentavos => PrecoCentavos - SubsidioCentavos;
        public string Motivo = "";
    }

    public class Registro
    {
        public long Nsu;
        public string Cartao;
        public List<Item> Itens;
        public string Situacao = "AUTORIZADA";
        public string Cupom;
        public string Prescritor;
    }

    /// <summary>
    /// The rules of the stand-in programme: the card must be a valid CPF (11 digits) or a card
    /// number that passes the Luhn check; each product must carry a valid EAN-13; at most
    /// LimiteUnidades units of a product are granted; the programme pays DescontoPercentual of the
    /// price. A request with no product granted is refused.
    /// </summary>
    public static class Operadora
    {
        public const int LimiteUnidades = 4;
        public const int DescontoPercentual = 30;

        private static readonly object Trava = new object();
        private static readonly Dictionary<long, Registro> Registros = new Dictionary<long, Registro>();
        private static long UltimoNsu = DateTime.Now.Ticks / 10000000 % 100000 * 1000;

        public static bool CartaoValido(string cartao)
        {
            cartao = (cartao ?? "").Trim();
            if (cartao.Length == 0 || !cartao.All(char.IsDigit)) return false;
            return cartao.Length == 11 ? CpfValido(cartao) : cartao.Length >= 13 && cartao.Length <= 19 && Luhn(cartao);
        }

        private static bool CpfValido(string cpf)
        {
            if (cpf.Distinct().Count() == 1) return false;
            for (int digito = 9; digito <= 10; digito++)
            {
                int soma = 0;
                for (int i = 0; i < digito; i++) soma += (cpf[i] - '0') * (digito + 1 - i);
                int resto = soma * 10 % 11 % 10;
                if (resto != cpf[digito] - '0') return false;
            }
            return true;
        }

        private static bool Luhn(string numero)
        {
            int soma = 0;
            for (int i = 0; i < numero.Length; i++)
            {
                int d = numero[numero.Length - 1 - i] - '0';
                if (i % 2 == 1 && (d *= 2) > 9) d -= 9;
                soma += d;
            }
            return soma % 10 == 0;
        }

        public static bool EanValido(string ean)
        {
            ean = (ean ?? "").Trim();
            if (ean.Length != 13 || !ean.All(char.IsDigit)) return false;
            int soma = 0;
            for (int i = 0; i < 12; i++) soma += (ean[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - soma % 10) % 10 == ean[12] - '0';
        }

        /// <summary>
        /// Applies the product rules: granted quantity, subsidy and the reason for each item.
        /// </summary>
        public static void Avaliar(IEnumerable<Item> itens)
        {
            foreach (var item in itens)
            {
                if (!EanValido(item.Ean) || item.Quantidade <= 0)
                {
                    item.QuantAut = 0;
                    item.Motivo = "PRODUTO NAO COBERTO";
                    continue;
                }
                item.QuantAut = Math.Min(item.Quantidade, LimiteUnidades);
                item.SubsidioCentavos = item.PrecoCentavos * DescontoPercentual / 100;
                item.Motivo = item.QuantAut < item.Quantidade ? "QUANTIDADE LIMITADA" : "AUTORIZADO";
            }
        }

        /// <summary>
        /// Grants what the rules allow; returns null with the reason when nothing is granted.
        /// </summary>
        public static Registro Autorizar(string cartao, List<Item> itens, out string motivo, long nsu = 0)
        {
            motivo = "";
            if (!CartaoValido(cartao))
            {
                motivo = "CARTAO INVALIDO";
                return null;
            }
            Avaliar(itens);
            if (!itens.Any(i => i.QuantAut > 0))
            {
                motivo = "PRODUTO NAO COBERTO";
                return null;
            }
            lock (Trava)
            {
                var registro = new Registro { Nsu = nsu > 0 ? nsu : ++UltimoNsu, Cartao = cartao.Trim(), Itens = itens };
                Registros[registro.Nsu] = registro;
                return registro;
            }
        }

        public static long NovoNsu()
        {
            lock (Trava)
                return ++UltimoNsu;
        }

        public static List<Registro> Todos()
        {
            lock (Trava)
                return Registros.Values.ToList();
        }

        public static Registro Buscar(long nsu)
        {
            lock (Trava)
                return Registros.TryGetValue(nsu, out var registro) ? registro : null;
        }

        /// <summary>
        /// Confirms a granted authorisation and returns its receipt; null with the reason otherwise.
        /// </summary>
        public static Registro Confirmar(long nsu, string cupomFiscal, out string motivo)
        {
            var registro = Buscar(nsu);
            motivo = registro == null ? "TRANSACAO NAO ENCONTRADA" : registro.Situacao != "AUTORIZADA" ? "TRANSACAO " + registro.Situacao : "";
            if (motivo != "") return null;
            registro.Situacao = "CONFIRMADA";
            registro.Cupom = "NSU " + nsu + " CUPOM " + cupomFiscal + " CARTAO " + registro.Cartao + " SUBSIDIO "
                             + (registro.Itens.Sum(i => i.SubsidioCentavos * i.QuantAut) / 100m).ToString("F2");
            return registro;
        }

        public static Registro Cancelar(long nsu, out string motivo)
        {
            var registro = Buscar(nsu);
            motivo = registro == null ? "TRANSACAO NAO ENCONTRADA" : registro.Situacao == "CANCELADA" ? "TRANSACAO CANCELADA" : "";
            if (motivo != "") return null;
            registro.Situacao = "CANCELADA";
            return registro;
        }
    }
}
