/*
 * Exposes the controlled-drug records over SOAP for store clients. Each method hands its arguments
 * to a manager from SNGPC.COMP: lookups and saves of buyers, prescribers, products and enum lists
 * go through _Geral, while receipts, movements and invoices go through a new Site object made per
 * call. File and inventory transmission go through a new _Controle. Methods that report a message
 * fill it through an out or ref parameter, and the two invoice methods turn any exception into a
 * false result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using SNGPC.COMP;
using SNGPC.COMP.Gerenciadores;

namespace WebSNGPC.Ws
{
    /// <summary>
    /// Descrição resumida de WsSNGPC
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WsSNGPC : System.Web.Services.WebService
    {
        [WebMethod]
        public Comprador BuscarComprador(Int32 Id)
        {
            return _Geral.Comp.Buscar(Id);
        }

        /// <summary>
        /// The service takes Uf before Registro, but Buscar receives Registro first; the arguments
        /// are reordered here.
        /// </summary>
        [WebMethod]
        public Prescritor BuscarPrescrito(String Uf, string Registro, string Numero) {

            return _Geral.Presc.Buscar(Registro, Uf, Numero);
        }
        [WebMethod]
        public Produto BuscarProduto(String Codigo)
        {
            return _Geral.Prod.Buscar(Codigo);
        }

        /// <summary>
        /// XmlInclude tells the XML serializer about Prescritor and Comprador, so instances of them
        /// inside a Receitas result can be written.
        /// </summary>
        [WebMethod]
        [XmlInclude(typeof(Prescritor)), XmlInclude(typeof(Comprador))]
        public Receitas BuscarReceita(Int32 Loja, Int32 ID)
        {
            // A web method has no session unless EnableSession is set, so each call builds its own
            // Site instead of reading Session["Geral"].
            var geralSite = new SNGPC.COMP.Gerenciadores.Site();
            return geralSite.Rec.Buscar(Loja, ID);
        }

        [WebMethod]
        public List<Movimentacoes> BuscarMovimento(Int32 Loja, Int32 IDRec)
        {
            var geralSite = new SNGPC.COMP.Gerenciadores.Site();
            return geralSite.Mov.Buscar(Loja, 2, IDRec);
        }

        [WebMethod]
        public List<Lote> BuscarLote(Int32 Loja, string Codigo)
        {
            return _Geral.Prod.BuscaLote(Loja, Codigo);
        }
        [WebMethod]
        public Int32 GravaComprador(Comprador Comp)
        {
            return _Geral.Comp.Gravar(Comp);
        }

        [WebMethod]
        public Int32 GravaPrescrito(Prescritor Pr)
        {
            return _Geral.Presc.Gravar(Pr);
        }

        [WebMethod]
        public Int64 GravaReceita(Int32 Loja, Receitas Rec)
        {
            var geralSite = new SNGPC.COMP.Gerenciadores.Site();
            return geralSite.Rec.Gravar(Loja, Rec);
        }

        /// <summary>
        /// Mensagem is declared ref for the SOAP contract but passed as out below, so any value the
        /// client sends is overwritten.
        /// </summary>
        [WebMethod]
        public Boolean GravaMovimentacao(Int32 Loja, Movimentacoes Mov, ref String Mensagem)
        {
            var geralSite = new SNGPC.COMP.Gerenciadores.Site();
            return geralSite.Mov.Gravar(Loja, Mov, out Mensagem);
        }


        /// <summary>
        /// Inventory goes straight to an _Inventario manager through Gravar2 and returns nothing to
        /// the client.
        /// </summary>
        [WebMethod]
        public void GravaInventario(Int32 Loja, Inventario Rec)
        {
            var geralSite = new SNGPC.COMP.Gerenciadores._Inventario();
            geralSite.Gravar2(Loja, Rec);
        }

        [WebMethod]
        public Boolean ExcluirReceita(Int32 Loja, Receitas Rec, ref String Mensagem)
        {
            var geralSite = new SNGPC.COMP.Gerenciadores.Site();
            return geralSite.Rec.Excluir(Loja, Rec, out Mensagem);
        }

        [WebMethod]
        public Boolean ExcluirMovimentacao(Int32 Loja, Movimentacoes Mov, ref String Mensagem)
        {
            var geralSite = new SNGPC.COMP.Gerenciadores.Site();
            return geralSite.Mov.Excluir(Loja, Mov, out Mensagem);
        }


        [WebMethod]
        public List<Prescritor> ListarPrecritores()
        {
            return _Geral.Presc.Listar();
        }

        [WebMethod]
        public List<Comprador> ListarCompradores()
        {
            return _Geral.Comp.Listar();
        }
        /// <summary>
        /// BuscaEnumeradores takes a single number, while BuscaEnumGeral below passes a string to
        /// the other ListaEnum overload.
        /// </summary>
        [WebMethod]
        public DataTable BuscaEnumeradores(Int32 Numero)
        {
            return _Geral.ListaEnum(Numero);
        }


        [WebMethod]
        public Boolean ValidarVenda(Int32 loja, String Codigo, string Lote, int Quant, long Id, ref String Mensagem)
        {
            return _Geral.Prod.ValidaVenda(loja, Codigo, Lote, Quant, Id, out Mensagem);
        }

        [WebMethod]
        public Boolean ValidarReceita(Int32 loja, Int32 Tipo, Int32 Numero, ref String Mensagem)
        {
            var geralSite = new SNGPC.COMP.Gerenciadores.Site();
            return geralSite.Rec.ValidaReceita(loja, Tipo, Numero, out Mensagem);
        }

        [WebMethod]
        public DataTable ListaReceitas(Int32 loja)
        {
            var geralSite = new SNGPC.COMP.Gerenciadores.Site();
            return geralSite.Rec.ListarSite(loja);
        }

        [WebMethod]
        public DataTable BuscaEnumGeral(String Numeros)
        {
            return _Geral.ListaEnum(Numeros);
        }
        /// <summary>
        /// EnviaArquivoSngp and EnviaArquivoSngpcNovo take the same arguments and differ only in
        /// which _Controle method sends the file.
        /// </summary>
        [WebMethod]
        public Boolean EnviaArquivoSngp(Int32 loja, DateTime dataFinal, out String msnRetorno)
        {
            var geral = new _Controle();
            return geral.EnviarArquivo(loja, dataFinal, out msnRetorno);
        }

        /// <summary>
        /// Envia arquivo para o sngpc
        /// </summary>
        [WebMethod]
        public Boolean EnviaArquivoSngpcNovo(Int32 loja, DateTime dataFinal, out String msnRetorno)
        {
            var geral = new _Controle();
            return geral.EnviarArquivoNovo(loja, dataFinal, out msnRetorno);
        }

        [WebMethod]
        public Boolean EnviarInventarioSngpc(Int32 loja, Int32 numInv, out String mensagem)
        {
            var geral = new _Controle();
            return geral.EnviarInventarioSngpc(loja, numInv, out mensagem);
        }

        [WebMethod]
        public Boolean EnviarInventarioSngpcNovo(Int32 loja, Int32 numInv, out String mensagem)
        {
            var geral = new _Controle();
            return geral.EnviarInventarioSngpcNovo(loja, numInv, out mensagem);
        }

        [WebMethod]
        public Boolean VerificarArquivoSngp(Int32 loja, ArquivosSN arquivoSngpc)
        {
            var geral = new _Controle();
            return geral.VerificaArquivo(loja, arquivoSngpc);
        }        

        //Nota Fiscal          

        /// <summary>
        /// Processa uma nota baixada no servidor
        /// </summary>
        /// <param name="Loja">Numero da loja atual</param>
        /// <param name="Chave">Chave da Nota fiscal</param>
        [WebMethod]
        public Boolean ProcessaNota(int Loja, String Chave)
        {
            // Any exception, including a null movement list from BuscarChave, is caught and
            // reported as false.
            try
            {
                var geralSite = new SNGPC.COMP.Gerenciadores.Site();
                Nota nota;
                List<Movimentacoes> movimentacoes = null;

                // BuscarChave returns the invoice for the key and fills the list with the
                // movements it yields.
                nota = geralSite.Not.BuscarChave(Loja, Chave, out movimentacoes);



                // An invoice without movements is reported as processed without writing anything.
                if (movimentacoes.Count <= 0) return true;


                // A positive Id means the invoice is already stored, so a repeated call for the
                // same key writes nothing twice.
                if (nota.Id > 0)
                    return true;

                var idNota = geralSite.Not.Gravar(Loja, nota);

                // Every movement is tagged with the new invoice id before saving; for id 57 and
                // three movements, each gets NumDocumento "57".
                for (var i = 0; i < movimentacoes.Count; i++)
                {
                    var mov = movimentacoes[i];
                    mov.NumDocumento = idNota.ToString();
                    // Writing the element back keeps the change whether Movimentacoes is a class
                    // or a struct.
                    movimentacoes[i] = mov;

                    string msnM;
                    geralSite.Mov.Gravar(Loja, movimentacoes[i], out msnM);
                }

                // Runs only after all movements are saved, so the check sees the complete invoice.
                geralSite.Mov.VerificaAconfirmarNota(Loja, nota);
                return true;

            }
            catch
            {
                return false;
            }



        }

        /// <summary>
        /// Same flow as ProcessaNota for outgoing invoices, using NotSai and ending without the
        /// confirmation check.
        /// </summary>
        [WebMethod]
        public Boolean ProcessaNotaSaida(int Loja, String Chave)
        {
            try
            {
                var geralSite = new SNGPC.COMP.Gerenciadores.Site();
                int idNota = 0;
                String msnM = "";
                Movimentacoes mov = new Movimentacoes();
                List<Movimentacoes> movimentacoes = new List<Movimentacoes>();
                Nota nota;
                // The list created above is replaced by the out argument.
                nota = geralSite.NotSai.BuscarChave(Loja, Chave, out movimentacoes);

                // When there are no movements nothing is written, and the call still returns true.
                if (movimentacoes.Count > 0)
                {
                    if (nota.Id > 0)
                        return true;

                    idNota = geralSite.NotSai.Gravar(Loja, nota);

                    for (var i = 0; i < movimentacoes.Count; i++)
                    {
                        mov = movimentacoes[i];
                        mov.NumDocumento = idNota.ToString();
                        movimentacoes[i] = mov;

                        geralSite.Mov.Gravar(Loja, movimentacoes[i], out msnM);
                    }
                }

                return true;

            }
            catch
            {
                return false;
            }
        }
    }
}
