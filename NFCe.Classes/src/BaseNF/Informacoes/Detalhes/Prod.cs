/*
 * Describes one product line for XmlSerializer: codes, description and units, commercial and
 * taxable quantity and unit price, the line value, optional charges and discount, and optional
 * nested groups for import, vehicle, medicine, weapon and fuel data. The optional charge elements
 * appear only when positive, through ShouldSerialize methods that XmlSerializer calls before
 * writing each one.
 */
using NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao;
using NFCe.Classes.NFE.BaseNF.Informacoes.TranspVolumes;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes
{
    public class prod
    {
        public prod()
        {
            // Starts with an empty list so callers can add items without a null check; an empty
            // list writes no med elements.
            med = new List<med>();
        }

        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public string EXTIPI { get; set; }
        public string genero { get; set; }
        public string CFOP { get; set; }
        public string uCom { get; set; }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal qCom { get; set; }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal vUnCom { get; set; }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal vProd { get; set; }

        public string cEANTrib { get; set; }
        public string uTrib { get; set; }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal qTrib { get; set; }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal vUnTrib { get; set; }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal vFrete { get; set; }

        /// <summary>
        /// Zero or negative freight is left out of the XML; for example vFrete = 0 writes nothing,
        /// while 12.50 writes the element. vSeg, vDesc and vOutro follow the same rule.
        /// </summary>
        public bool ShouldSerializevFrete()
        {
            return vFrete > 0;
        }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal vSeg { get; set; }

        public bool ShouldSerializevSeg()
        {
            return vSeg > 0;
        }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal vDesc { get; set; }

        public bool ShouldSerializevDesc()
        {
            return vDesc > 0;
        }

        [XmlElement(Type = typeof(decimal), IsNullable = false)]
        public decimal vOutro { get; set; }

        public bool ShouldSerializevOutro()
        {
            return vOutro > 0;
        }

        public string indTot { get; set; }

        /// <summary>
        /// A null nested group such as DI is not written, because XmlSerializer skips null
        /// reference members.
        /// </summary>
        public DI DI { get; set; }

        public veicProd veicProd { get; set; }
        /// <summary>
        /// The XmlElement on the list writes each item as its own med element directly inside prod,
        /// with no wrapping element.
        /// </summary>
        [XmlElement( "")]
        public List<med> med { get; set; }

        public arma arma { get; set; }

        public comb comb { get; set; }
    }
}
