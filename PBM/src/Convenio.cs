/*
 * Holds one agreement record's code, description, password and numeric settings as plain settable
 * properties, without behavior.
 */
using System;
using System.Xml.Serialization;

namespace PBM
{
    public class Convenio
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Senha { get; set; }

        public byte Tipo { get; set; }

        public byte ExigeAut { get; set; }

        public Int32 TipoPrc { get; set; }

    }
}
