/*
 * Groups fifteen variant objects as independent references on one class: nine ICMS ones and six
 * ICMSSN ones. Each starts null, and nothing here chooses between them, so the object carries
 * whichever ones the caller sets.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMS
    {
        public ICMS00 ICMS00 { get; set; }
        public ICMS10 ICMS10 { get; set; }
        public ICMS20 ICMS20 { get; set; }
        public ICMS30 ICMS30 { get; set; }
        public ICMS40 ICMS40 { get; set; }
        public ICMS51 ICMS51 { get; set; }
        public ICMS60 ICMS60 { get; set; }
        public ICMS70 ICMS70 { get; set; }
        public ICMS90 ICMS90 { get; set; }
        public ICMSSN101 ICMSSN101 { get; set; }
        public ICMSSN102 ICMSSN102 { get; set; }
        public ICMSSN201 ICMSSN201 { get; set; }
        public ICMSSN202 ICMSSN202 { get; set; }
        public ICMSSN500 ICMSSN500 { get; set; }
        public ICMSSN900 ICMSSN900 { get; set; }
    }
}
