/*
 * Holds per-session state that the pages pass to each other through Session["Comunicacao"]. A
 * screen that opens a search puts the rows in ReadConsulta and the filter column in SourceMenber.
 * The search page reads both and writes the picked key, or "-1" on cancel, into RetornoConsulta,
 * which the opening screen polls. Login stores the user's store number in LojaAtual for later
 * queries.
 */
using SNGPC.COMP.Gerenciadores;
using System;
using System.Data;

namespace WebSNGPC
{
    public class Comunicacao
    {
        String UsrAtual, Solicit, RtCons;
        int IdCliente;
        bool LogUs = false;
        object Relator; 
        object TelRet;
        DataTable DataRe;
        public string Operacao { get; set; }

        public Int32 CodigoConveniado { get; set; }
        public Int32 CodigoEmpresa { get; set; }


        public Object Relatorio
        {
            get { return this.Relator; }
            set
            {
                this.Relator = value;
            }
        }
        public Object DtRepot { get; set; }
        public Object dtr { get; set; }
        public DataTable ReadConsulta
        {
            get { return this.DataRe; }
            set
            {
                this.DataRe = value;
                // TelaConsulta is set by the search page to itself on every load, but this check
                // does nothing with it.
                if (TelaConsulta != null)
                {
                }
            }
        }
        public Object TelaConsulta { get; set; }
        public String SourceMenber { get; set; }

        /// <summary>
        /// A null value means no pick has been made yet; WebCadResp resets it to null before each
        /// search and treats any other value as the result.
        /// </summary>
        public String RetornoConsulta
        {
            get
            {
                return this.RtCons;
            }
            set
            {
                this.RtCons = value;
            }
        }

        public String Alerta { get; set; }
         
        public int  LojaAtual { get; set; }


        public bool LoginUs
        {
            get { return this.LogUs; }
            set
            {

                this.LogUs = value;
            }
        }
    }
}
