/*
 * Groups the pieces of one NFCe document into one mutable holder: terminal configuration, issuer,
 * recipient, header, item and payment lists, a CPF string and accumulated error text. It also
 * defines an attribute, allowed only on properties, that carries a decimal format string.
 */
using System;
using System.Collections.Generic;
using EvveTia.Classes.Geral;
using System.Data.Sql;
using EvveTia.Classes.AcessoDados;
using NFCe.Classes.Config;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Transactions;

namespace NFCe.Classes.NFE
{
    public class NFCeBase
    {
        #region Propriedades
        public NFCeConfig Config { get; set; }
        public EmpresaNf Emitente { get; set; }
        public Pessoa Destinatario { get; set; }
        public NFCeCab NFCeCab { get; set; }
        public List<NFCeItens> NFCeItens { get; set; }
        public List<NFCeFormaPagto> NFCeFormaPagto { get; set; }
        public string CpfPessoa { get; set; }
        public string Erros { get; set; }
        #endregion

    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DecimalFormatterAttribute : Attribute
    {
        /// <summary>
        /// Stores the format string exactly as given; null or empty values are not rejected here.
        /// </summary>
        public DecimalFormatterAttribute(string formatString)
        {
            this.Format = formatString;
        }
        public string Format { get; set; }
    }
}
