using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using EvveTia.Classes.Geral;
using Newtonsoft.Json;

namespace EvveTia.Classes.iMendes
{
    /// <summary>
    /// Cliente JSON do serviço de consultoria tributária iMendes. O endereço vem da chave
    /// "EvveTia.iMendes" do arquivo .config do programa; a empresa consultada é a loja atual, com o
    /// seu CNPJ, UF e regime (TipoRegEmp).
    /// </summary>
    public class ConsultaImendes
    {
        public string Url { get; set; } = ConfigurationManager.AppSettings["EvveTia.iMendes"];

        public Retorno.Retorno ConsultarIMendes(Envio.produto produto)
        {
            EmpresaNf empresa = EmpresaNf.GetFindEmpresa(Geral.Geral.NumeroLoja) ?? new EmpresaNf();
            var envio = new { cnpj = empresa.Cnpj, uf = empresa.UF, regime = empresa.TipoRegEmp, produtos = new[] { produto } };
            return JsonConvert.DeserializeObject<Retorno.Retorno>(Postar("/ConsultarTributos", JsonConvert.SerializeObject(envio)));
        }

        /// <summary>
        /// Produtos da base da iMendes cuja descrição contém o texto.
        /// </summary>
        public List<Servicos.DescrProdutos.produto> BuscarDescricao(string descricao)
        {
            return JsonConvert.DeserializeObject<List<Servicos.DescrProdutos.produto>>(Postar("/DescrProdutos", JsonConvert.SerializeObject(new { descricao })));
        }

        private string Postar(string servico, string json)
        {
            byte[] corpo = Encoding.UTF8.GetBytes(json);
            HttpWebRequest requisicao = (HttpWebRequest)WebRequest.Create(Url.TrimEnd('/') + servico);
            requisicao.Method = "POST";
            requisicao.ContentType = "application/json; charset=utf-8";
            requisicao.Timeout = 15000;
            using (Stream envio = requisicao.GetRequestStream())
                envio.Write(corpo, 0, corpo.Length);
            using (WebResponse retorno = requisicao.GetResponse())
            using (var leitor = new StreamReader(retorno.GetResponseStream(), Encoding.UTF8))
                return leitor.ReadToEnd();
        }
    }
}
