/*
 * Builds a self-contained receiving scenario. The constructor connects, inserts a store, a product
 * priced for that store and a supplier under fresh codes, points the global store numbers at the
 * new store and switches the thread to pt-BR. Dispose restores the culture and sets NumeroLoja
 * back to 1. NotaImportada chains NovaChave, XmlNota and the import classes to give a test a
 * stored incoming note for this product and supplier. Executar is the raw-SQL helper the other
 * test files share.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using Tests.EvveTia;

namespace Tests.Balcao.Notas
{
    /// <summary>
    /// A store, a supplier, a product and the NF-e XML of a purchase of that product from that
    /// supplier, for the receiving screens.
    /// </summary>
    public sealed class NotasBanco : IDisposable
    {
        /// <summary>
        /// This is captured by the field initialiser, before the constructor switches to pt-BR, so
        /// Dispose can restore the caller's culture.
        /// </summary>
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;
        public readonly int Loja = BancoEvveTia.NovoCodigo();
        /// <summary>
        /// Putting 1 or 2 in front of a 13-digit zero-padded code gives two 14-digit values whose
        /// first characters differ, so the store and supplier numbers never match.
        /// </summary>
        public readonly string CnpjLoja = "1" + BancoEvveTia.NovoCodigo().ToString().PadLeft(13, '0');
        public readonly string CnpjFornecedor = "2" + BancoEvveTia.NovoCodigo().ToString().PadLeft(13, '0');
        public readonly long CodProduto = BancoEvveTia.NovoCodigo();
        /// <summary>
        /// 789 followed by a 10-digit padded code makes a 13-digit barcode. XmlNota writes it as
        /// cEAN unless another EAN is passed.
        /// </summary>
        public readonly string CodBarra = "789" + BancoEvveTia.NovoCodigo().ToString().PadLeft(10, '0');
        public readonly int CodFornecedor = BancoEvveTia.NovoCodigo();

        public NotasBanco()
        {
            BancoEvveTia.Ligar();
            Gerenciador.Insert(new EmpresaNf { CodEmpresa = Loja, RazaoSocial = "FARMACIA ENTRADA", Cnpj = CnpjLoja, InscEst = "1", CEP = "01001000", CodCidade = 3550308 });
            Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", CodProduto, "@Desc", "DIPIRONA " + CodProduto, "@Barra", CodBarra);
            Executar("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@Cod, @Loja, 9, 12, 4)", "@Cod", CodProduto, "@Loja", Loja);
            Gerenciador.Insert(new Pessoa { CodPessoa = CodFornecedor, Nome = "DISTRIBUIDORA NOTAS", Cpf = CnpjFornecedor, Tipo = 1, DataCadastro = DateTime.Today, DataNascimento = DateTime.Today });
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = Loja;
            global::Balcao.Geral.Loja = Loja;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        /// <summary>Back to the culture and store the other tests use.</summary>
        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _cultura;
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
        }

        public static void Executar(string sql, params object[] nomesValores)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(nomesValores));
            DAL.ExecuteNonQuerySR(comando);
        }

        /// <summary>A 44-digit access key with its check digit.</summary>
        public string NovaChave()
        {
            // The first 6 + 14 + 5 digits place the fresh code, padded to 9, at index 25, for 43
            // digits in all. ChaveNfe returns them with the check digit, and XmlNota reads those 9
            // digits back as the note number.
            string chave = "352401" + CnpjFornecedor + "55001" + BancoEvveTia.NovoCodigo().ToString().PadLeft(9, '0') + "1" + "12345678";
            return global::EvveTia.Extension.ChaveNfe(chave);
        }

        /// <summary>The note of quantidade units imported as the receiving screens import it; its key.</summary>
        public string NotaImportada(int quantidade, string ean = null)
        {
            string chave = NovaChave();
            var xml = new System.Xml.XmlDocument();
            xml.Load(XmlNota(chave, quantidade, ean));
            // The parsed note is handed to the same writer the screens use, together with the
            // current barcode list and CFOP register.
            new global::EvveTia.Classes.XmlNFe.NfeGravarDb().SetGravarNF(global::EvveTia.Classes.XmlNFe.NfeBaseXml.Ler(xml),
                global::EvveTia.Classes.Produtos.Produto.GetListCodBarra(), global::EvveTia.Classes.Notas.CfopVinculoNF.GetCadCFOP());
            return chave;
        }

        /// <summary>The NF-e XML of quantidade units at 4.00 of the product, written to a file.</summary>
        public string XmlNota(string chave, int quantidade, string ean = null)
        {
            // Invariant culture keeps the dot separator even while the thread is pt-BR; for
            // example, 3 units give 12.00 for both vProd and vNF.
            string valor = (quantidade * 4m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // nNF is the 9 key digits from index 25 with leading zeros dropped, so 000001234
            // becomes 1234.
            string xml = "<nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><NFe><infNFe Id=\"NFe" + chave + "\" versao=\"4.00\">" +
                         "<ide><nNF>" + chave.Substring(25, 9).TrimStart('0') + "</nNF><serie>1</serie><dhEmi>" + DateTime.Today.ToString("yyyy-MM-dd") + "T10:00:00-03:00</dhEmi></ide>" +
                         "<emit><CNPJ>" + CnpjFornecedor + "</CNPJ><xNome>DISTRIBUIDORA NOTAS</xNome><IE>123</IE></emit><dest><CNPJ>" + CnpjLoja + "</CNPJ></dest>" +
                         "<det nItem=\"1\"><prod><cProd>A77</cProd><cEAN>" + (ean ?? CodBarra) + "</cEAN><xProd>DIPIRONA 500MG CX</xProd><NCM>30049099</NCM><CFOP>5405</CFOP><uCom>UN</uCom>" +
                         "<qCom>" + quantidade + ".0000</qCom><vUnCom>4.00</vUnCom><vProd>" + valor + "</vProd></prod><imposto><ICMS><ICMS60><orig>0</orig><CST>60</CST></ICMS60></ICMS></imposto></det>" +
                         "<total><ICMSTot><vBC>0.00</vBC><vICMS>0.00</vICMS><vProd>" + valor + "</vProd><vNF>" + valor + "</vNF></ICMSTot></total><transp><modFrete>1</modFrete></transp>" +
                         "</infNFe></NFe></nfeProc>";
            // Each key gets its own file in the temp folder, named as the key plus .xml.
            string arquivo = Path.Combine(Path.GetTempPath(), chave + ".xml");
            File.WriteAllText(arquivo, xml);
            return arquivo;
        }
    }
}
