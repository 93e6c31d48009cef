using PBM.Serializadas;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PBM.Serializadas
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("tCartao", Namespace = "", IsNullable = true)]
    public class tCartao
    {

        private string cARTAO_IDField;

        private tCartaoLib cARTAO_LIBField;

        private string cARTAO_NOMEField;

        private string cARTAO_SEXOField;

        private string tITULAR_IDField;

        private string tITULAR_MATRICULAField;

        private string tITULAR_NOMEField;

        private string tITULAR_CPFField;

        private string tITULAR_RGField;

        private tTitularLib tITULAR_LIBField;

        private string tITULAR_LIMITEMESField;

        private string cARTAO_LIMITEMESField;

        private string eMPRESA_IDField;

        private tEmpresaLib eMPRESA_LIBField;

        private string eMPRESA_NOMEField;

        private string eMPRESA_OBS1Field;

        private string eMPRESA_OBS2Field;

        private string eMPRESA_OBS3Field;

        private string tITULAR_OBS1Field;

        private string tITULAR_OBS2Field;

        private string cARTAO_IMPORTACAOField;

        private string cARTAO_NUMEROField;

        private string cARTAO_DIGITOField;

        private tEmpresaBloqAtePgto eMPRESA_BLOQATEPGTOField;

        private tEmpresaTodosSeg eMPRESA_TODOSSEGField;

        private tCartaoDeTitular cARTAO_DETITULARField;

        private uint sALDO_DEVEDORField;

        private uint sALDO_RESTANTEField;

        private bool pROG_DESCField;

        private string sTATUS_CARTAOField;

        private bool fIDELIDADEField;

        private uint sALDO_PONTOSField;

        private bool sALDO_PONTOSFieldSpecified;

        private string lOGRADOUROField;

        private uint nUMEROField;

        private bool nUMEROFieldSpecified;

        private string cOMPLEMENTOField;

        private string bAIRROField;

        private string cIDADEField;

        private string eSTADOField;

        private string cEPField;

        private string tELEFONE1Field;

        private string tELEFONE2Field;

        private string cELULARField;

        private string eMAILField;

        private System.DateTime dATA_NASCIMENTOField;

        private bool dATA_NASCIMENTOFieldSpecified;

        private System.DateTime dATA_EMISSAO_RGField;

        private bool dATA_EMISSAO_RGFieldSpecified;

        private string oRGAO_EMISSOR_RGField;

        private string eSTADO_EMISSOR_RGField;

        private tSexo sEXOField;

        private bool sEXOFieldSpecified;

        private string oBS_REFERENCIAField;

        private string mAEField;

        private string pAIField;

        private System.DateTime dATA_CADASTROField;

        private bool dATA_CADASTROFieldSpecified;

        private System.DateTime dATA_ALTERACAOField;

        private bool dATA_ALTERACAOFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "positiveInteger", ElementName = "CARTAO_ID")]
        public string CARTAO_ID
        {
            get
            {
                return this.cARTAO_IDField;
            }
            set
            {
                this.cARTAO_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CARTAO_LIB")]
        public tCartaoLib CARTAO_LIB
        {
            get
            {
                return this.cARTAO_LIBField;
            }
            set
            {
                this.cARTAO_LIBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CARTAO_NOME")]
        public string CARTAO_NOME
        {
            get
            {
                return this.cARTAO_NOMEField;
            }
            set
            {
                this.cARTAO_NOMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CARTAO_SEXO")]
        public string CARTAO_SEXO
        {
            get
            {
                return this.cARTAO_SEXOField;
            }
            set
            {
                this.cARTAO_SEXOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "positiveInteger", ElementName = "TITULAR_ID")]
        public string TITULAR_ID
        {
            get
            {
                return this.tITULAR_IDField;
            }
            set
            {
                this.tITULAR_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "positiveInteger", ElementName = "TITULAR_MATRICULA")]
        public string TITULAR_MATRICULA
        {
            get
            {
                return this.tITULAR_MATRICULAField;
            }
            set
            {
                this.tITULAR_MATRICULAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TITULAR_NOME")]
        public string TITULAR_NOME
        {
            get
            {
                return this.tITULAR_NOMEField;
            }
            set
            {
                this.tITULAR_NOMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TITULAR_CPF")]
        public string TITULAR_CPF
        {
            get
            {
                return this.tITULAR_CPFField;
            }
            set
            {
                this.tITULAR_CPFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TITULAR_RG")]
        public string TITULAR_RG
        {
            get
            {
                return this.tITULAR_RGField;
            }
            set
            {
                this.tITULAR_RGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TITULAR_LIB")]
        public tTitularLib TITULAR_LIB
        {
            get
            {
                return this.tITULAR_LIBField;
            }
            set
            {
                this.tITULAR_LIBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "positiveInteger", ElementName = "TITULAR_LIMITEMES")]
        public string TITULAR_LIMITEMES
        {
            get
            {
                return this.tITULAR_LIMITEMESField;
            }
            set
            {
                this.tITULAR_LIMITEMESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "positiveInteger", ElementName = "CARTAO_LIMITEMES")]
        public string CARTAO_LIMITEMES
        {
            get
            {
                return this.cARTAO_LIMITEMESField;
            }
            set
            {
                this.cARTAO_LIMITEMESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "positiveInteger", ElementName = "EMPRESA_ID")]
        public string EMPRESA_ID
        {
            get
            {
                return this.eMPRESA_IDField;
            }
            set
            {
                this.eMPRESA_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EMPRESA_LIB")]
        public tEmpresaLib EMPRESA_LIB
        {
            get
            {
                return this.eMPRESA_LIBField;
            }
            set
            {
                this.eMPRESA_LIBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EMPRESA_NOME")]
        public string EMPRESA_NOME
        {
            get
            {
                return this.eMPRESA_NOMEField;
            }
            set
            {
                this.eMPRESA_NOMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EMPRESA_OBS1")]
        public string EMPRESA_OBS1
        {
            get
            {
                return this.eMPRESA_OBS1Field;
            }
            set
            {
                this.eMPRESA_OBS1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EMPRESA_OBS2")]
        public string EMPRESA_OBS2
        {
            get
            {
                return this.eMPRESA_OBS2Field;
            }
            set
            {
                this.eMPRESA_OBS2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EMPRESA_OBS3")]
        public string EMPRESA_OBS3
        {
            get
            {
                return this.eMPRESA_OBS3Field;
            }
            set
            {
                this.eMPRESA_OBS3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TITULAR_OBS1")]
        public string TITULAR_OBS1
        {
            get
            {
                return this.tITULAR_OBS1Field;
            }
            set
            {
                this.tITULAR_OBS1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TITULAR_OBS2")]
        public string TITULAR_OBS2
        {
            get
            {
                return this.tITULAR_OBS2Field;
            }
            set
            {
                this.tITULAR_OBS2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CARTAO_IMPORTACAO")]
        public string CARTAO_IMPORTACAO
        {
            get
            {
                return this.cARTAO_IMPORTACAOField;
            }
            set
            {
                this.cARTAO_IMPORTACAOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CARTAO_NUMERO")]
        public string CARTAO_NUMERO
        {
            get
            {
                return this.cARTAO_NUMEROField;
            }
            set
            {
                this.cARTAO_NUMEROField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CARTAO_DIGITO")]
        public string CARTAO_DIGITO
        {
            get
            {
                return this.cARTAO_DIGITOField;
            }
            set
            {
                this.cARTAO_DIGITOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EMPRESA_BLOQATEPGTO")]
        public tEmpresaBloqAtePgto EMPRESA_BLOQATEPGTO
        {
            get
            {
                return this.eMPRESA_BLOQATEPGTOField;
            }
            set
            {
                this.eMPRESA_BLOQATEPGTOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EMPRESA_TODOSSEG")]
        public tEmpresaTodosSeg EMPRESA_TODOSSEG
        {
            get
            {
                return this.eMPRESA_TODOSSEGField;
            }
            set
            {
                this.eMPRESA_TODOSSEGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CARTAO_DETITULAR")]
        public tCartaoDeTitular CARTAO_DETITULAR
        {
            get
            {
                return this.cARTAO_DETITULARField;
            }
            set
            {
                this.cARTAO_DETITULARField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "SALDO_DEVEDOR")]
        public uint SALDO_DEVEDOR
        {
            get
            {
                return this.sALDO_DEVEDORField;
            }
            set
            {
                this.sALDO_DEVEDORField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "SALDO_RESTANTE")]
        public uint SALDO_RESTANTE
        {
            get
            {
                return this.sALDO_RESTANTEField;
            }
            set
            {
                this.sALDO_RESTANTEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "PROG_DESC")]
        public bool PROG_DESC
        {
            get
            {
                return this.pROG_DESCField;
            }
            set
            {
                this.pROG_DESCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "STATUS_CARTAO")]
        public string STATUS_CARTAO
        {
            get
            {
                return this.sTATUS_CARTAOField;
            }
            set
            {
                this.sTATUS_CARTAOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "FIDELIDADE")]
        public bool FIDELIDADE
        {
            get
            {
                return this.fIDELIDADEField;
            }
            set
            {
                this.fIDELIDADEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "SALDO_PONTOS")]
        public uint SALDO_PONTOS
        {
            get
            {
                return this.sALDO_PONTOSField;
            }
            set
            {
                this.sALDO_PONTOSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SALDO_PONTOSSpecified
        {
            get
            {
                return this.sALDO_PONTOSFieldSpecified;
            }
            set
            {
                this.sALDO_PONTOSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "LOGRADOURO")]
        public string LOGRADOURO
        {
            get
            {
                return this.lOGRADOUROField;
            }
            set
            {
                this.lOGRADOUROField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "NUMERO")]
        public uint NUMERO
        {
            get
            {
                return this.nUMEROField;
            }
            set
            {
                this.nUMEROField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMEROSpecified
        {
            get
            {
                return this.nUMEROFieldSpecified;
            }
            set
            {
                this.nUMEROFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "COMPLEMENTO")]
        public string COMPLEMENTO
        {
            get
            {
                return this.cOMPLEMENTOField;
            }
            set
            {
                this.cOMPLEMENTOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "BAIRRO")]
        public string BAIRRO
        {
            get
            {
                return this.bAIRROField;
            }
            set
            {
                this.bAIRROField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CIDADE")]
        public string CIDADE
        {
            get
            {
                return this.cIDADEField;
            }
            set
            {
                this.cIDADEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ESTADO")]
        public string ESTADO
        {
            get
            {
                return this.eSTADOField;
            }
            set
            {
                this.eSTADOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CEP")]
        public string CEP
        {
            get
            {
                return this.cEPField;
            }
            set
            {
                this.cEPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TELEFONE1")]
        public string TELEFONE1
        {
            get
            {
                return this.tELEFONE1Field;
            }
            set
            {
                this.tELEFONE1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TELEFONE2")]
        public string TELEFONE2
        {
            get
            {
                return this.tELEFONE2Field;
            }
            set
            {
                this.tELEFONE2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CELULAR")]
        public string CELULAR
        {
            get
            {
                return this.cELULARField;
            }
            set
            {
                this.cELULARField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EMAIL")]
        public string EMAIL
        {
            get
            {
                return this.eMAILField;
            }
            set
            {
                this.eMAILField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", ElementName = "DATA_NASCIMENTO")]
        public System.DateTime DATA_NASCIMENTO
        {
            get
            {
                return this.dATA_NASCIMENTOField;
            }
            set
            {
                this.dATA_NASCIMENTOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DATA_NASCIMENTOSpecified
        {
            get
            {
                return this.dATA_NASCIMENTOFieldSpecified;
            }
            set
            {
                this.dATA_NASCIMENTOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", ElementName = "DATA_EMISSAO_RG")]
        public System.DateTime DATA_EMISSAO_RG
        {
            get
            {
                return this.dATA_EMISSAO_RGField;
            }
            set
            {
                this.dATA_EMISSAO_RGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DATA_EMISSAO_RGSpecified
        {
            get
            {
                return this.dATA_EMISSAO_RGFieldSpecified;
            }
            set
            {
                this.dATA_EMISSAO_RGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ORGAO_EMISSOR_RG")]
        public string ORGAO_EMISSOR_RG
        {
            get
            {
                return this.oRGAO_EMISSOR_RGField;
            }
            set
            {
                this.oRGAO_EMISSOR_RGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ESTADO_EMISSOR_RG")]
        public string ESTADO_EMISSOR_RG
        {
            get
            {
                return this.eSTADO_EMISSOR_RGField;
            }
            set
            {
                this.eSTADO_EMISSOR_RGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "SEXO")]
        public tSexo SEXO
        {
            get
            {
                return this.sEXOField;
            }
            set
            {
                this.sEXOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEXOSpecified
        {
            get
            {
                return this.sEXOFieldSpecified;
            }
            set
            {
                this.sEXOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "OBS_REFERENCIA")]
        public string OBS_REFERENCIA
        {
            get
            {
                return this.oBS_REFERENCIAField;
            }
            set
            {
                this.oBS_REFERENCIAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "MAE")]
        public string MAE
        {
            get
            {
                return this.mAEField;
            }
            set
            {
                this.mAEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "PAI")]
        public string PAI
        {
            get
            {
                return this.pAIField;
            }
            set
            {
                this.pAIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", ElementName = "DATA_CADASTRO")]
        public System.DateTime DATA_CADASTRO
        {
            get
            {
                return this.dATA_CADASTROField;
            }
            set
            {
                this.dATA_CADASTROField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DATA_CADASTROSpecified
        {
            get
            {
                return this.dATA_CADASTROFieldSpecified;
            }
            set
            {
                this.dATA_CADASTROFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", ElementName = "DATA_ALTERACAO")]
        public System.DateTime DATA_ALTERACAO
        {
            get
            {
                return this.dATA_ALTERACAOField;
            }
            set
            {
                this.dATA_ALTERACAOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DATA_ALTERACAOSpecified
        {
            get
            {
                return this.dATA_ALTERACAOFieldSpecified;
            }
            set
            {
                this.dATA_ALTERACAOFieldSpecified = value;
            }
        }


        private static System.Xml.Serialization.XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tCartao));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                Serializer.Serialize(memoryStream, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

        public static bool Deserialize(string xml, out tCartao obj, out System.Exception exception)
        {
            exception = null;
            obj = default(tCartao);
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public static bool Deserialize(string xml, out tCartao obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }

        public static tCartao Deserialize(string xml)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(xml);
                return ((tCartao)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out PBM.Serializadas.tCartao obj, out System.Exception exception)
        {
            exception = null;
            obj = default(PBM.Serializadas.tCartao);
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out PBM.Serializadas.tCartao obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tCartao LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("tCartoes", Namespace = "", IsNullable = true)]
    public class tCartoes
    {

        private System.Collections.Generic.List<tCartao> cARTAOField;

        public tCartoes()
        {
            cARTAOField = new System.Collections.Generic.List<tCartao>();
        }

        [System.Xml.Serialization.XmlElementAttribute("CARTAO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<tCartao> CARTAO
        {
            get
            {
                return this.cARTAOField;
            }
            set
            {
                this.cARTAOField = value;
            }
        }


        private static System.Xml.Serialization.XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tCartoes));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                Serializer.Serialize(memoryStream, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

        public static bool Deserialize(string xml, out tCartoes obj, out System.Exception exception)
        {
            exception = null;
            obj = default(tCartoes);
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public static bool Deserialize(string xml, out tCartoes obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }

        public static tCartoes Deserialize(string xml)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(xml);
                return ((tCartoes)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out PBM.Serializadas.tCartoes obj, out System.Exception exception)
        {
            exception = null;
            obj = default(PBM.Serializadas.tCartoes);
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out PBM.Serializadas.tCartoes obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tCartoes LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
