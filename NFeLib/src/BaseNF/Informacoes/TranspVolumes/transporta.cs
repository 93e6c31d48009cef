/*
 * Carrier data for XML serialization, where each ShouldSerialize method returns false to leave its
 * element out of the output.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.TranspVolumes
{
    public class transporta
    {

        public string CNPJ { get; set; }

        /// <summary>
        /// CNPJ and CPF each have their own test, so both elements are written when both are set.
        /// </summary>
        public bool ShouldSerializeCNPJ()
        {
            return CNPJ != null;
        }

        public string CPF { get; set; }

        public bool ShouldSerializeCPF()
        {
            return CPF != null;
        }

        public string xNome { get; set; }

        public bool ShouldSerializexNome()
        {
            return xNome != null;
        }

        public string IE { get; set; }

        public bool ShouldSerializeIE()
        {
            // IE alone also treats an empty string as absent: IE = "" is left out, while xNome =
            // "" still returns true and is written as an empty element.
            return IE != null && IE != string.Empty;
        }

        public string xEnder { get; set; }

        public bool ShouldSerializexEnder()
        {
            return xEnder != null;
        }

        public string xMun { get; set; }

        public bool ShouldSerializexMun()
        {
            return xMun != null;
        }

        public string UF { get; set; }

        public bool ShouldSerializeUF()
        {
            return UF != null;
        }

    }
}
