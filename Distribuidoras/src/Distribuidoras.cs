using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using EvveTia;
using System.Collections.Generic;
using System.Threading;
using DalviZa.Db;
using System.Windows.Forms;

#pragma warning disable 1591

namespace Dist_Comp
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class XmlPedidos {
        
        private System.Collections.Generic.List<PedidosPedido> pedidoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pedido")]
        public System.Collections.Generic.List<PedidosPedido> Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
            }
        }

        /// <remarks/>
            public XmlPedidos() {
                this.pedidoField = new System.Collections.Generic.List<PedidosPedido> ();
            }

        private static   System.Xml.Serialization.XmlSerializer serializer;

            private static System.Xml.Serialization.XmlSerializer Serializer {
                get {
                    if ((serializer == null)) {
                        serializer = new System.Xml.Serialization.XmlSerializer(typeof(XmlPedidos));
                    }
                    return serializer;
                }
            }

            public virtual string Serialize() {
                System.IO.StreamReader streamReader = null;
                System.IO.MemoryStream memoryStream = null;
                try {
                    memoryStream = new System.IO.MemoryStream();
                    XmlPedidos.Serializer.Serialize(memoryStream, this);
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    streamReader = new System.IO.StreamReader(memoryStream);
                    return streamReader.ReadToEnd();
                }
                finally {
                    if ((streamReader != null)) {
                        streamReader.Dispose();
                    }
                    if ((memoryStream != null)) {
                        memoryStream.Dispose();
                    }
                }
            }

            public static bool Deserialize(string xml, out XmlPedidos obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = XmlPedidos.Deserialize(xml);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }

            public static bool Deserialize(string xml, out XmlPedidos obj) {
                System.Exception exception = null;
                return XmlPedidos.Deserialize(xml, out obj, out exception);
            }

            public static XmlPedidos Deserialize(string xml) {
                System.IO.StringReader stringReader = null;
                try {
                    stringReader = new System.IO.StringReader(xml);
                    return ((XmlPedidos)(XmlPedidos.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
                }
                finally {
                    if ((stringReader != null)) {
                        stringReader.Dispose();
                    }
                }
            }

            public virtual bool SaveToFile(string fileName, out System.Exception exception) {
                exception = null;
                try {
                    this.SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception e) {
                    exception = e;
                    return false;
                }
            }

            public virtual void SaveToFile(string fileName) {
                System.IO.StreamWriter streamWriter = null;
                try {
                    string xmlString = this.Serialize();
                    System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                    streamWriter = xmlFile.CreateText();
                    streamWriter.WriteLine(xmlString);
                    streamWriter.Close();
                }
                finally {
                    if ((streamWriter != null)) {
                        streamWriter.Dispose();
                    }
                }
            }

            public static bool LoadFromFile(string fileName, out XmlPedidos obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = XmlPedidos.LoadFromFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }

            public static bool LoadFromFile(string fileName, out XmlPedidos obj) {
                System.Exception exception = null;
                return XmlPedidos.LoadFromFile(fileName, out obj, out exception);
            }

            public static XmlPedidos LoadFromFile(string fileName) {
                System.IO.FileStream file = null;
                System.IO.StreamReader sr = null;
                try {
                    file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    sr = new System.IO.StreamReader(file);
                    string xmlString = sr.ReadToEnd();
                    sr.Close();
                    file.Close();
                    return XmlPedidos.Deserialize(xmlString);
                }
                finally {
                    if ((file != null)) {
                        file.Dispose();
                    }
                    if ((sr != null)) {
                        sr.Dispose();
                    }
                }
            }
        }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class PedidosPedido {

            /// <remarks/>
            public int Loja {
                get {
                    return this.lojaField;
                }
                set {
                    this.lojaField = value;
                }
            }

            /// <remarks/>
            public long Numero {
                get {
                    return this.numeroField;
                }
                set {
                    this.numeroField = value;
                }
            }

            /// <remarks/>
            public int CodDist {
                get {
                    return this.CodDistField;
                }
                set {
                    this.CodDistField = value;
                }
            }

            /// <remarks/>
            public string NomeArq {
                get {
                    return this.nomeArqField;
                }
                set {
                    this.nomeArqField = value;
                }
            }

            /// <remarks/>
            public long CNPJ {
                get {
                    return this.cNPJField;
                }
                set {
                    this.cNPJField = value;
                }
            }

            /// <remarks/>
            public long NumPedOrg {
                get {
                    return this.NumPedidoOrgField;
                }
                set {
                    this.NumPedidoOrgField = value;
                }
            }
        private int lojaField;

        private long numeroField;

        private string nomeArqField;

        private long cNPJField;

        private int CodDistField;

        private long NumPedidoOrgField;

        private   static   System.Xml.Serialization.XmlSerializer serializer;

            private static System.Xml.Serialization.XmlSerializer Serializer {
                get {
                    if ((serializer == null)) {
                        serializer = new System.Xml.Serialization.XmlSerializer(typeof(PedidosPedido));
                    }
                    return serializer;
                }
            }

            public virtual string Serialize() {
                System.IO.StreamReader streamReader = null;
                System.IO.MemoryStream memoryStream = null;
                try {
                    memoryStream = new System.IO.MemoryStream();
                    PedidosPedido.Serializer.Serialize(memoryStream, this);
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    streamReader = new System.IO.StreamReader(memoryStream);
                    return streamReader.ReadToEnd();
                }
                finally {
                    if ((streamReader != null)) {
                        streamReader.Dispose();
                    }
                    if ((memoryStream != null)) {
                        memoryStream.Dispose();
                    }
                }
            }

            public static bool Deserialize(string xml, out PedidosPedido obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = PedidosPedido.Deserialize(xml);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }

            public static bool Deserialize(string xml, out PedidosPedido obj) {
                System.Exception exception = null;
                return PedidosPedido.Deserialize(xml, out obj, out exception);
            }

            public static PedidosPedido Deserialize(string xml) {
                System.IO.StringReader stringReader = null;
                try {
                    stringReader = new System.IO.StringReader(xml);
                    return ((PedidosPedido)(PedidosPedido.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
                }
                finally {
                    if ((stringReader != null)) {
                        stringReader.Dispose();
                    }
                }
            }

            public virtual bool SaveToFile(string fileName, out System.Exception exception) {
                exception = null;
                try {
                    this.SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception e) {
                    exception = e;
                    return false;
                }
            }

            public virtual void SaveToFile(string fileName) {
                System.IO.StreamWriter streamWriter = null;
                try {
                    string xmlString = this.Serialize();
                    System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                    streamWriter = xmlFile.CreateText();
                    streamWriter.WriteLine(xmlString);
                    streamWriter.Close();
                }
                finally {
                    if ((streamWriter != null)) {
                        streamWriter.Dispose();
                    }
                }
            }

            public static bool LoadFromFile(string fileName, out PedidosPedido obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = PedidosPedido.LoadFromFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }

            public static bool LoadFromFile(string fileName, out PedidosPedido obj) {
                System.Exception exception = null;
                return PedidosPedido.LoadFromFile(fileName, out obj, out exception);
            }

            public static PedidosPedido LoadFromFile(string fileName) {
                System.IO.FileStream file = null;
                System.IO.StreamReader sr = null;
                try {
                    file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    sr = new System.IO.StreamReader(file);
                    string xmlString = sr.ReadToEnd();
                    sr.Close();
                    file.Close();
                    return PedidosPedido.Deserialize(xmlString);
                }
                finally {
                    if ((file != null)) {
                        file.Dispose();
                    }
                    if ((sr != null)) {
                        sr.Dispose();
                    }
                }
            }
        }
    }

#pragma warning restore 1591

namespace Dist_Comp
{
    public class DistribuiSOLDAREN : Distribuidora
    {
        //Propriedades 
        string Host;
        System.Data.IDataReader DatR;
        string Usr;
        string Senha;
        bool PedTeste;
        byte Funcao;
        int Lugar;

        public int CodDist { get; set; }
        public int CodDistribuidora { get { return CodDist; } }
        public string StrConexaoLocal { get; set; }
        public FrmTransmissao TelaTrans { get; set; }

        private Distribuidoras.LorbeRex.PeDados2 Dados = new Distribuidoras.LorbeRex.PeDados2();

        private void CarregarConfigDist(byte tipo, int NumLoja)
        {
            try
            {
                if (tipo == 0)
                {
                    DatR = EvveTia.Classes.AcessoDados.DAL.GetDataReader(EvveTia.Classes.AcessoDados.CommandSql.Select("Select EndEletronico_ped,login_ped,senha_ped from Pe_Distribuidores WHERE Distribuidor_ped ='" + CodDist.ToString() + "' AND numLoja_ped =" + NumLoja.ToString()));
                }
                else
                {
                    DatR = EvveTia.Classes.AcessoDados.DAL.GetDataReader(EvveTia.Classes.AcessoDados.CommandSql.Select("Select EndEletronico_ped,login_ped,senha_ped from Pe_Distribuidores WHERE Distribuidor_ped ='" + CodDist.ToString() + "' AND numLoja_ped =" + NumLoja.ToString()));
                }
                if (DatR.Read())
                {
                    Host = Convert.ToString(DatR.GetValue(0));
                    Usr = Convert.ToString(DatR.GetValue(1));
                    Senha = Convert.ToString(DatR.GetValue(2));
                }
                if (Usr != "")
                {
                    Dados.Credentials = new System.Net.NetworkCredential(Usr, Senha);
                }
                Dados.Url = "http://" + Host + "/PeDados2.asmx";
                System.Net.ServicePointManager.Expect100Continue = false;
                DatR.Close();
            }
            catch (Exception e)
            {
                Geral.Mensagem("Extras - CarregarConfig - " + e.Message);
            }
        }
        private string LimparTexto(string texto)
        {
            texto = texto.Replace("'", "");
            texto = texto.Replace("*", "");
            texto = texto.Replace("%", "");
            return texto;
        }
        public void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste)
        {
            List<string> ArquivosGerados = new List<string>();
            try
            {

                if (CodDistAux > 0) CodDist = CodDistAux;
                CodDistAux = 0;
                CarregarConfigDist(1, NumLoja);
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Carregando Configuracoes ...");
                List<ConfigPedido> Configuracoes = _Distribuidoras.CarregarConfiguracoes(CodDist, NumLoja, NumeroPedido, CodDistAux);
                PedTeste = PedidoTeste;
                Funcao = Func;
                this.Lugar = Lugar;

                if (Configuracoes.Count > 0)
                {

                    MontaArquivo(ref Configuracoes, ref ArquivosGerados);
                }
                else
                {
                    Geral.Mensagem("Não existe pedido para essa distribuidora!");
                }

            }
            catch (Exception)
            {
                Geral.Mensagem("Erro ao enviar pedido para distribuidora " + CodDist.ToString() + " ! Tente novamente!");
                return;
            }
        }

        public void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados)
        {
            List<Distribuidoras.LorbeRex.Pedido> Peds = new List<Distribuidoras.LorbeRex.Pedido>();
            List<Distribuidoras.LorbeRex.Produto> Produtos = new List<Distribuidoras.LorbeRex.Produto>();
            List<Retorno> LRetornos = new List<Retorno>();
            Retorno Ret;
            Distribuidoras.LorbeRex.Produto f;
            Distribuidoras.LorbeRex.Pedido p;
            int Index = 0;

            List<ItensPedido> Itens;
            ConfigPedido Config;

            int EnviosOK = 0;

            int tentativas;
            List<ItensRetorno> LItens;
            ItensRetorno It;

            #region "Montagem Pedido"
            for (int x = 0; x < Configuracoes.Count; x++)
            {
                Config = Configuracoes[x];
                Itens = new List<ItensPedido>();
                Itens = _Distribuidoras.CarregarPedido(Config.Distribuidora, Config.NumLoja, Config.NumPedOrig, Config.Oferta, Config.PzOf);

                if (Itens.Count > 0)
                {
                    if (TelaTrans != null) TelaTrans.AtualizarMensagem("Montando Pedido(s) ...");
                    Produtos = new List<Distribuidoras.LorbeRex.Produto>();
                    for (int i = 0; i < Itens.Count; i++)
                    {
                        f = new Distribuidoras.LorbeRex.Produto();
                        f.CodProdCliente = Itens[i].CodDCenter;
                        f.Quantidade = Itens[i].Quantidade;

                        Produtos.Add(f);
                    }
                    p = new Distribuidoras.LorbeRex.Pedido();
                    p.CodCliente = Convert.ToInt32(Config.CodigoCliente);
                    p.DataGerPedido = DateTime.Now.ToString("dd/MM/yyyy");
                    p.HoraGerPedido = DateTime.Now.ToString("hh:mm:ss");
                    p.Numero = Convert.ToInt32(Config.NumeroPedido);
                    if (Funcao > 0) p.Numero = 0;
                    p.NumeroPedido = Convert.ToUInt64(Config.NumPedOrig);
                    p.NumPedCliente = Convert.ToUInt64(Config.NumeroPedido);
                    p.CodProjeto = "-1";
                    p.Itens = Produtos.ToArray();

                    Peds.Add(p);
                }
            }

            #endregion

            #region "Montagem Retorno"
            for (int x = 0; x < Configuracoes.Count; x++)
            {
                Ret = new Retorno();
                Ret.Distribuidora = Configuracoes[x].Distribuidora;
                Ret.CodCliente = Configuracoes[x].CodigoCliente;
                Ret.NumLoja = Configuracoes[x].NumLoja;
                Ret.NumPedido = Configuracoes[x].NumeroPedido;
                Ret.NumPedOrig = Configuracoes[x].NumPedOrig;
                Ret.Data = Configuracoes[x].Data;
                Ret.Lugar = Lugar;

                LRetornos.Add(Ret);

            }
            #endregion

            #region "Envio do Pedido e captura do retorno"

            if (Peds.Count == 0)
            {
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Não existe pedido(s) ...");
            }
            else if (!PedTeste)
            {
                if (Funcao == 0)
                {
                    if (TelaTrans != null) TelaTrans.AtualizarMensagem("Enviando Pedido(s) ...");
                    for (int i = 0; i < Peds.Count; i++)
                    {
                        System.Net.ServicePointManager.Expect100Continue = false;
                        EnviosOK = Math.Max(EnviosOK, Dados.EnviarPedido(Peds[i]));
                    }
                    if (EnviosOK > 0)
                    {
                        Geral.Mensagem("Erro ao Enviar o pedido");
                        return;
                    }
                }

                for (tentativas = 0; tentativas < 3; tentativas++)
                {
                    if (Peds.Count(b => b.CodProjeto == "-1") > 0)
                    {
                        if (TelaTrans != null) TelaTrans.AtualizarMensagem("Aguardando Retorno(s) tentativa " + tentativas.ToString() + " de 3 ...");
                        Thread.Sleep(5000);

                        for (int x = 0; x < Peds.Count; x++)
                        {
                            p = Peds[x];
                            Index = 0;

                            while (p.CodProjeto == "-1")
                            {
                                if (Index > 30) break;
                                BuscaRetorno(ref p);
                                Index += 1;
                                Thread.Sleep(3000);
                            }

                            Peds[x] = p;
                        }
                    }
                }
                LItens = new List<ItensRetorno>();
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Processando retorno ...");
                for (int i = 0; i < Peds.Count; i++)
                {
                    Index = LRetornos.FindIndex(b => Convert.ToInt32(b.CodCliente) == Peds[i].CodCliente && b.NumPedOrig.ToString() == Peds[i].NumeroPedido.ToString());
                    if (Index < 0) continue;
                    Ret = LRetornos[Index];
                    for (int x = 0; x < Peds[i].Itens.Length; x++)
                    {
                        It = new ItensRetorno();
                        It.Codigo = Peds[i].Itens[x].CodProdCliente;
                        It.QuantPedido = Peds[i].Itens[x].Quantidade;
                        It.QuantAceita = Peds[i].Itens[x].QuantAtendida;
                        LItens.Add(It);
                    }



                    Ret.Itens.AddRange(LItens);
                    LRetornos[Index] = Ret;

                    LItens = new List<ItensRetorno>();
                }

                GravaRetorno(ref LRetornos);
            }

            #endregion

        }

        // The reply comes from the web service inside MontaArquivo; there is no reply file.
        public void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos)
        {
        }

        public void GravaRetorno(ref List<Retorno> Retornos)
        {
            DataBaseHelper db = new DataBaseHelper();
            db.LimparParametros();
            Retorno R = null;
            string Log = "";
            string sLoja = "";
            long NumPed = 0;
            int dist = 0;
            int Lug = 0;
            for (int x = 0; x < Retornos.Count; x++)
            {
                R = Retornos[x];
                R.Processado = true;
                Retornos[x] = R;
                NumPed = R.NumPedOrig;
                dist = R.Distribuidora;
                Lug = R.Lugar;
                sLoja = Geral.FormatNumeric(R.NumLoja, 3);

                Log += " Retorno ==> Loja : " + Geral.FormatNumeric(Retornos[x].NumLoja, 3) + " Cliente: " + Retornos[x].CodCliente + Convert.ToChar(13);
                Log += " -----------------------------------------------------------------" + Convert.ToChar(13);
                Log += " Quant. Itens Processados : " + R.Itens.Count.ToString() + Convert.ToChar(13);
                Log += " Quant. Itens Faturados : " + R.Itens.Count(b=>b.QuantAceita>0).ToString() + Convert.ToChar(13);
                Log += " -----------------------------------------------------------------" + Convert.ToChar(13);

                for (int i = 0; i < R.Itens.Count; i++)
                {
                    string codigo = (R.Itens[i].Codigo ?? "").Replace("'", "''");
                    db.ExecuteNonQuery("SET DATEFORMAT dmy;Insert Into Pe_Retornos (NumLoja_Pret,NumPedido_Pret,Distribuidora_Pret,CodProduto_Pret,CodProdDist_Pret,descricao_Pret,quantPedida_Pret,QuantFaturada_Pret) VALUES('" + sLoja + "','" + NumPed.ToString() + "','" + dist.ToString() + "','','" + codigo + "','',0," + R.Itens[i].QuantAceita.ToString() + ")");

                    if (R.Itens[i].QuantAceita > 0)
                    {
                        db.ExecuteNonQuery("Update Pe_ItensPedido set QuantAtual_pei=(QuantAtual_pei-" + R.Itens[i].QuantAceita.ToString() + ") where codProddist_pei='" + codigo + "' and NumLoja_pei='" + R.NumLoja.ToString().PadLeft(3, '0') + "' and numpedido_pei='" + R.NumPedOrig.ToString() + "' and Distribuidora_pei ='" + R.Distribuidora.ToString() + "'");
                    }
                }

                db.ExecuteNonQuery("Update Pe_ItensPedido set Faturado_pei='1' where QuantAtual_pei<=0 and NumLoja_pei='" + R.NumLoja.ToString().PadLeft(3, '0') + "' and numpedido_pei='" + R.NumPedOrig.ToString() + "' and Distribuidora_pei ='" + R.Distribuidora.ToString() + "'");
                db.ExecuteNonQuery($"SET DATEFORMAT dmy;Update Pe_Retornos Set CodProduto_Pret = CodProduto_Rpei,Descricao_Pret = Descricao_Rpei,QuantPedida_Pret = QuantPedido_Rpei,Preco_Pret = Preco_Rpei,PosPed_pret = PosPed_Rpei,LocalDesc_Pret = LocalDesc_Rpei,Desconto_pret = Desconto_Rpei,PrazoDesc_Pret = PrazoDesc_Rpei,DataEnvio_Pret = DataEnvio_rpei  FROM Pe_Retornos INNER JOIN Pe_RetItensPedido ON NumLoja_Rpei = NumLoja_Pret AND NumPedido_Rpei = NumPedido_Pret AND Distribuidora_Rpei = Distribuidora_Pret AND CodProdDist_Rpei = CodProdDist_Pret  WHERE NumLoja_Rpei = '{sLoja}' AND NumPedido_Rpei = '{R.NumPedOrig}' AND Distribuidora_Rpei = {dist} AND PosPed_Rpei >= {Lug} AND DataEnvio_Rpei BETWEEN '{DateTime.Now.ToString("dd/MM/yyyy")} 00:00:00' AND '{DateTime.Now.ToString("dd/MM/yyyy")} 23:59:59'  AND DataEnvio_Pret is null");
            }

            if (Log.Length > 0)
            {
                var tela = new FrmErros(Log);
                tela.SetarMensagem($" Log de conexão :{_Distribuidoras.RetornaNomeDist(R.Distribuidora)}");
                tela.ShowDialog();
            }
        }

        private void BuscaRetorno(ref Distribuidoras.LorbeRex.Pedido Ped)
        {
            int Retorno = 0;
            int Atendidas = 0;
            int AtendAux = 0, Mark = 0;
            Distribuidoras.LorbeRex.Produto P = new Distribuidoras.LorbeRex.Produto();
            List<Distribuidoras.LorbeRex.Produto> Locais = new List<Distribuidoras.LorbeRex.Produto>();

            Ped.StatusRet =Dados.GetStatusRetorno(Ped.Numero, Ped.CodCliente);
            if (Ped.StatusRet == 0) return;

            if (TelaTrans != null) TelaTrans.AtualizarMensagem("Retorno obtido com sucesso");
            System.Threading.Thread.Sleep(3000);
            System.Net.ServicePointManager.Expect100Continue = false;
            DataTable Ret2 = Dados.BuscaRetorno(Ped.Numero, Ped.CodCliente);

            //Tratando Retorno
            switch (Ped.StatusRet)
            {
                case 0:
                    Retorno = -1;
                    break;
                case 3:
                case 6:
                    Retorno = 1;
                    break;
                case 4:
                    Retorno = 10;
                    break;
                case 5:
                    Retorno = 13;
                    break;
                case 1:
                case 2:
                case 7:
                case 8:
                case 9:
                    Retorno = -2;
                    Ped.StatusRet = 1;
                    break;
                case -2:
                    Retorno = 99;
                    break;
                default:
                    break;
            }
            Ped.CodProjeto = Retorno.ToString();

            if (Retorno != -1)
            {

                if (Ped.Itens != null)
                {
                    Locais.AddRange(Ped.Itens);
                }

                for (int i = 0; i < Ret2.Rows.Count; i++)
                {
                    Mark = 0;
                    Mark = Locais.FindIndex(b => b.CodProdCliente == Convert.ToString(Ret2.Rows[i].ItemArray.GetValue(4)));
                    if (Convert.ToInt32("0" + Ret2.Rows[i].ItemArray.GetValue(2)?.ToString()) > 0)
                    {
                        Atendidas++;
                    }
                    if (Mark > -1)
                    {
                        P = Ped.Itens[Mark];
                        if (P.QuantAtendida > 0) continue;
                        P.QuantAtendida = Convert.ToInt32("0" + Ret2.Rows[i].ItemArray.GetValue(2)?.ToString());
                        if (P.QuantAtendida > 0) AtendAux++;
                        if (Retorno != -2)
                        {
                            P.Motivo = Retorno.ToString().PadLeft(2, '0');
                        }

                        Ped.Itens[Mark] = P;
                    }
                }

                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Itens Faturados : " + Atendidas.ToString() + " Itens Marcados :" + AtendAux.ToString());
                System.Threading.Thread.Sleep(2000);
                if (TelaTrans != null) TelaTrans.AtualizarMensagem("Mensagem do Servidor : " + RetornaStatusRetorno(Ped.StatusRet));
                System.Threading.Thread.Sleep(3000);
            }

        }

        private string RetornaStatusRetorno(int Status)
        {
            string Retorno = "";
            switch (Convert.ToInt32(Status))
            {
                case 0:
                    Retorno = "0 - Pedido Enviado";
                    break;
                case 1:
                    Retorno = "1 - Aceito Total";
                    break;
                case 2:
                    Retorno = "2 - Aceito Parcial";
                    break;
                case 3:
                    Retorno = "3 - Restricao no plano";
                    break;
                case 4:
                    Retorno = "4 - Produtos Bloqueados";
                    break;
                case 5:
                    Retorno = "5 - Cliente com restrição";
                    break;
                case 6:
                    Retorno = "6 - Vendedor Bloqueado";
                    break;
                case 7:
                    Retorno = "7 - Pedido no Deposito";
                    break;
                case 8:
                    Retorno = "8 - Mercadoria Separada";
                    break;
                case 9:
                    Retorno = "9 - Pedido Faturado";
                    break;
                case -2:
                    Retorno = "-2 - Pedido Cancelado";
                    break;
                default:
                    break;
            }
            return Retorno;
        }
    }
}
