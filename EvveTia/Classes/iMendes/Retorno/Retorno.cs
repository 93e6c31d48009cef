using System.Collections.Generic;

namespace EvveTia.Classes.iMendes.Retorno
{
    /// <summary>
    /// Resposta da consulta tributária: o cabeçalho (mensagem "OK" quando achou) e um grupo de
    /// tributação por produto.
    /// </summary>
    public class Retorno
    {
        public Cabecalho cabecalho { get; set; } = new Cabecalho();
        public List<Grupo> grupo { get; set; } = new List<Grupo>();
    }

    public class Cabecalho
    {
        public string mensagem { get; set; }
    }

    public class Grupo
    {
        /// <summary>Códigos de barras do produto na base da iMendes.</summary>
        public List<string> produto { get; set; }
        public string ncm { get; set; }
        public string cest { get; set; }
        /// <summary>Lista PIS/COFINS: P (positiva), N (negativa) ou U (neutra).</summary>
        public string lista { get; set; }
        public Ipi ipi { get; set; } = new Ipi();
        public PisCofins piscofins { get; set; } = new PisCofins();
        public List<Regra> regra { get; set; } = new List<Regra>();
    }

    public class Ipi
    {
        public string aliqipi { get; set; }
    }

    public class PisCofins
    {
        public string cstSai { get; set; }
    }

    /// <summary>
    /// Regra de ICMS da UF da loja: CST, alíquota, redução da base e o símbolo do PDV (F substituição,
    /// I isento, T tributado).
    /// </summary>
    public class Regra
    {
        public string cst { get; set; }
        public string aliqicms { get; set; }
        public string reducaobcicms { get; set; }
        public string simbPDV { get; set; }
    }
}
