namespace SNGPC.COMP {
    using System.Xml.Serialization;
    using System;
    
    
    public enum st_classeTerapeutica {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    public enum st_TipoUnidadeInsumo {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    public enum st_TipoUnidadeFarmacotecnica {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sngpc-schema")]
    public enum st_simNao {
        
        S,
        
        N,
    }
    

    public enum st_OrgaoExpedidor {
        
        CRA,
        
        CRE,
        
        CREA,
        
        CRF,
        
        DGPC,
        
        DPF,
        
        IDAMP,
        
        IFP,
        
        IN,
        
        JUNTA,
        
        MAER,
        
        MEX,
        
        MM,
        
        OAB,
        
        SEJSP,
        
        SES,
        
        SESP,
        
        SJS,
        
        SJTC,
        
        SSIPT,
        
        SSP,
        
        VACIV,
        
        VAMEN,
        
        PM,
        
        ITB,
        
        CRM,
        
        CBM,
        
        DIC,
        
        CFP,
        
        CRO,
        
        COREN,
        
        CFN,
        
        MRE,
        
        CRCI,
        
        CRB,
        
        CRN,
        
        CFE,
        
        CRC,
        
        CRP,
        
        CRQ,
        
        ANVISA,
        
        GOVEST,
        
        PREF,
        
        CRBM,
        
        IPF,
        
        CREFITO,
        
        CRMV,
        
        MTE,
        
        CRFA,
        
        CORECON,
        
        SDS,
        
        SRF,
    }
    
    public enum st_ConselhoProfissional {
        
        CRM,
        
        CRMV,
        
        CRO,
        
        COREN,
        
        CRF,
    }
    
    public enum st_TipoReceituario {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    public enum st_UF {
        
        AC,
        
        AL,
        
        AM,
        
        AP,
        
        BA,
        
        CE,
        
        DF,
        
        ES,
        
        GO,
        
        MA,
        
        MG,
        
        MS,
        
        MT,
        
        PA,
        
        PB,
        
        PE,
        
        PI,
        
        PR,
        
        RJ,
        
        RN,
        
        RO,
        
        RR,
        
        RS,
        
        SC,
        
        SE,
        
        SP,
        
        TO,
    }
    
    public enum st_SimNaoNull {
        
        S,
        
        N,
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
    
    public enum st_TipoOperacaoNotaFiscal {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    public enum st_TipoDocumento {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("39")]
        Item39,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("40")]
        Item40,
        
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,
        
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
    }
    
    public enum st_TipoMotivoPerda {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
    }
    
    public enum st_UnidadeMedidaMedicamento {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    public enum st_TipoUsoMedicamento {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
}
