/*
 * Holds the additional information texts. Each one is written only when it has some non-whitespace
 * content, so a null, empty or blank string leaves no element.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Observacoes
{
    public class infAdic
    {
        public string infAdFisco { get; set; }

        public bool ShouldSerializeinfAdFisco()
        {
            return !string.IsNullOrWhiteSpace(infAdFisco);
        }

        public string infCpl { get; set; }

        public bool ShouldSerializeinfCpl()
        {
            return !string.IsNullOrWhiteSpace(infCpl);
        }
    }
}
