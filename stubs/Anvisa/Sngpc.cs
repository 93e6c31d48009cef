// Stand-in for ANVISA's SNGPC web service (sngpc.asmx): it checks the user, the file's hash and its
// XML, records each file it accepts, and answers a later query about a file with the result of its
// validation (accepted, or refused with the reasons).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Hosting;
using System.Web.Services;
using System.Xml.Linq;

namespace Anvisa
{
    /// <summary>
    /// Accounts are read from App_Data/usuarios.txt on each call, one per line as
    /// e-mail;password;CNPJ, skipping lines that start with '#'. EnviaArquivoSNGPC takes the first
    /// .xml entry of the ZIP, compares its MD5 with HashIdentificacao, and checks the root's
    /// namespace and name. The MD5 is taken over the ASCII text with carriage returns, line feeds
    /// and tabs removed, and compared as hex without regard to case. It stores the XML and the
    /// sender's CNPJ under that hash. The content rules in Validar run only when
    /// ConsultaDadosArquivoSNGPC queries a stored hash for the same CNPJ. That query answers with a
    /// RETORNO element whose errors are joined by [NOVA_LINHA].
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "sngpcSoap", ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Sngpc : WebService
    {
        private const string Esquema = "urn:sngpc-schema";

        private static string Dados(string nome)
        {
            return Path.Combine(HostingEnvironment.MapPath("~/App_Data"), nome);
        }

        /// <summary>The CNPJ of the user, or null when e-mail and password do not match.</summary>
        private static string Cnpj(string email, string senha)
        {
            foreach (string linha in File.ReadAllLines(Dados("usuarios.txt")))
            {
                string[] campos = linha.Split(';');
                if (!linha.StartsWith("#") && campos.Length == 3 && campos[0].Equals(email, StringComparison.OrdinalIgnoreCase) && campos[1] == senha)
                    return campos[2];
            }
            return null;
        }

        [WebMethod]
        public string ValidarUsuario(string Email, string Senha)
        {
            return Cnpj(Email, Senha) == null ? "Usuário ou senha inválidos" : "Usuário válido";
        }

        [WebMethod]
        public string EnviaArquivoSNGPC(string Email, string Senha, byte[] Arq, string HashIdentificacao)
        {
            string cnpj = Cnpj(Email, Senha);
            if (cnpj == null)
                return "Usuário ou senha inválidos";
            string xml;
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(Arq)))
                using (StreamReader leitor = new StreamReader(zip.Entries.First(e => e.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)).Open(), Encoding.UTF8))
                    xml = leitor.ReadToEnd();
            }
            catch (Exception)
            {
                return "Arquivo inválido: é esperado um arquivo ZIP com o XML";
            }
            // The hash covers the text without line breaks and tabs, in ASCII.
            string texto = xml.Replace("\r", "").Replace("\n", "").Replace("\t", "");
            string hash;
            using (MD5 md5 = MD5.Create())
                hash = string.Concat(md5.ComputeHash(Encoding.ASCII.GetBytes(texto)).Select(b => b.ToString("x2")));
            if (!hash.Equals((HashIdentificacao ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                return "Hash informado não confere com o arquivo";
            try
            {
                XElement raiz = XElement.Parse(xml.Trim());
                if (raiz.Name.NamespaceName != Esquema || (raiz.Name.LocalName != "mensagemSNGPC" && raiz.Name.LocalName != "mensagemSNGPCInventario"))
                    return "O arquivo não segue o esquema " + Esquema;
            }
            catch (Exception e)
            {
                return "XML inválido (" + Esquema + "): " + e.Message;
            }
            Directory.CreateDirectory(Dados("arquivos"));
            File.WriteAllText(Dados("arquivos/" + hash + ".xml"), xml, Encoding.UTF8);
            File.WriteAllText(Dados("arquivos/" + hash + ".cnpj"), cnpj);
            return "Arquivo recebido com sucesso. Hash calculado foi " + hash;
        }

        [WebMethod]
        public string ConsultaDadosArquivoSNGPC(string Email, string Senha, string CNPJ, string Hash)
        {
            string cnpj = Cnpj(Email, Senha);
            if (cnpj == null)
                return "Usuário ou senha inválidos";
            string arquivo = Dados("arquivos/" + Path.GetFileName(Hash ?? "") + ".xml");
            if (!File.Exists(arquivo) || File.ReadAllText(Dados("arquivos/" + Path.GetFileName(Hash) + ".cnpj")) != cnpj)
                return "Arquivo não encontrado para este usuário";
            List<string> erros = Validar(XElement.Parse(File.ReadAllText(arquivo, Encoding.UTF8).Trim()), cnpj, CNPJ);
            StringBuilder resposta = new StringBuilder("<RETORNO><HASH>" + Hash + "</HASH><DATAVALIDACAO>" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "</DATAVALIDACAO>");
            if (erros.Count > 0)
                resposta.Append("<MENSAGEMVALIDACAO>" + string.Join("[NOVA_LINHA]", erros) + "</MENSAGEMVALIDACAO><SITUACAO>Rejeitado</SITUACAO>");
            else
                resposta.Append("<SITUACAO>Aceito</SITUACAO>");
            return resposta.Append("</RETORNO>").ToString();
        }

        /// <summary>The rules the file is checked against: issuer, transmitter, period, and each medicine line.</summary>
        private static List<string> Validar(XElement raiz, string cnpjUsuario, string cnpjConsulta)
        {
            XNamespace ns = Esquema;
            List<string> erros = new List<string>();
            XElement cabecalho = raiz.Element(ns + "cabecalho");
            if (cabecalho == null)
                return new List<string> { "Cabeçalho ausente" };
            string emissor = (string)cabecalho.Element(ns + "cnpjEmissor") ?? "";
            if (emissor != cnpjUsuario || emissor != cnpjConsulta)
                erros.Add("CNPJ emissor " + emissor + " não pertence ao usuário");
            if (!Regex.IsMatch((string)cabecalho.Element(ns + "cpfTransmissor") ?? "", "^[0-9]{11}$"))
                erros.Add("CPF do transmissor inválido");
            if (raiz.Name.LocalName == "mensagemSNGPC" && (DateTime?)cabecalho.Element(ns + "dataInicio") > (DateTime?)cabecalho.Element(ns + "dataFim"))
                erros.Add("Data de início posterior à data de fim");
            foreach (XElement ms in raiz.Descendants(ns + "registroMSMedicamento"))
            {
                XElement linha = ms.Parent;
                string lote = (string)linha.Element(ns + "numeroLoteMedicamento") ?? "";
                if (!Regex.IsMatch(ms.Value, "^[0-9]{13}$"))
                    erros.Add("Registro MS inválido: " + ms.Value + " (lote " + lote + ")");
                if (lote.Trim().Length == 0)
                    erros.Add("Lote não informado para o registro " + ms.Value);
                int quantidade;
                if (!int.TryParse((string)linha.Element(ns + "quantidadeMedicamento"), out quantidade) || quantidade <= 0)
                    erros.Add("Quantidade inválida para o registro " + ms.Value + " (lote " + lote + ")");
            }
            return erros;
        }
    }
}
