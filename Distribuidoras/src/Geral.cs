using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Dist_Comp
{
    /// <summary>
    /// Estado e funções comuns das distribuidoras: pasta de trabalho (Upload, Download), formatação
    /// dos campos numéricos dos arquivos de pedido e mensagens ao usuário.
    /// </summary>
    public static class Geral
    {
        /// <summary>Pasta onde ficam Upload, Download e Download\Bk; o programa a define antes de gerar.</summary>
        public static string DiretAtual { get; set; } = Application.StartupPath;

        /// <summary>Só os dígitos do valor, com zeros à esquerda até o tamanho (os da direita quando sobra).</summary>
        public static string FormatNumeric(object valor, int tamanho)
        {
            string digitos = Regex.Replace(Convert.ToString(valor) ?? "", "[^0-9]", "");
            digitos = digitos.PadLeft(tamanho, '0');
            return digitos.Substring(digitos.Length - tamanho);
        }

        public static ButoesMensagem Mensagem(string texto, Mensagem botoes = Dist_Comp.Mensagem.Ok, TipoMensagem tipo = TipoMensagem.Normal)
        {
            MessageBoxButtons mb = botoes == Dist_Comp.Mensagem.Ok ? MessageBoxButtons.OK : botoes == Dist_Comp.Mensagem.Question ? MessageBoxButtons.YesNo
                : botoes == Dist_Comp.Mensagem.QuestionCancela ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OKCancel;
            switch (MessageBox.Show(texto, "Distribuidoras", mb, tipo == TipoMensagem.Erro ? MessageBoxIcon.Error : MessageBoxIcon.Information))
            {
                case DialogResult.Yes: return ButoesMensagem.Yes;
                case DialogResult.No: return ButoesMensagem.No;
                case DialogResult.Cancel: return ButoesMensagem.Cancela;
                default: return ButoesMensagem.Ok;
            }
        }

        /// <summary>Preço para SQL com ponto decimal: no formato da cultura atual vira "12.5".</summary>
        public static string LimpaPrecoSql(string preco)
        {
            return double.Parse(preco, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        public static string LimparCaracteres(string texto)
        {
            return Regex.Replace(texto ?? "", "[^0-9A-Za-z]", "");
        }

        /// <summary>Copia o pedido gerado para a pasta de envio do Epan (c:\PanPharma\Epan\Envio) como .ped.</summary>
        public static void CopiaArquivo(string arquivo)
        {
            Directory.CreateDirectory(@"c:\PanPharma\Epan\Envio");
            File.Copy(arquivo, @"c:\PanPharma\Epan\Envio\" + Path.GetFileNameWithoutExtension(arquivo) + ".ped", true);
        }

        public static void LimparDiretorio(string pasta, string filtro)
        {
            if (!Directory.Exists(pasta)) return;
            foreach (string arquivo in Directory.GetFiles(pasta, filtro)) File.Delete(arquivo);
        }

        public static List<string> ListaDiretorio(string pasta, string filtro)
        {
            return Directory.Exists(pasta) ? Directory.GetFiles(pasta, filtro).OrderBy(a => a).ToList() : new List<string>();
        }

        /// <summary>Grava no SYNCCLI.INI do cliente de sincronismo a operação seguinte ("pedido" ou "retorno").</summary>
        public static void RemontarSynccly(string arquivoIni, string operacao)
        {
            if (!File.Exists(arquivoIni)) return;
            List<string> linhas = File.ReadAllLines(arquivoIni).Where(l => !l.StartsWith("Operacao=", StringComparison.OrdinalIgnoreCase)).ToList();
            linhas.Add("Operacao=" + operacao);
            File.WriteAllLines(arquivoIni, linhas);
        }

        /// <summary>Grava no m3Config.xml do Epan o modo seguinte (3 envio, 4 retorno).</summary>
        public static void RemontarSyncrEpan(string arquivoXml, string modo)
        {
            if (!File.Exists(arquivoXml)) return;
            XDocument doc = XDocument.Load(arquivoXml);
            XElement elemento = doc.Root.Element("Modo");
            if (elemento == null) doc.Root.Add(elemento = new XElement("Modo"));
            elemento.Value = modo;
            doc.Save(arquivoXml);
        }
    }
}
