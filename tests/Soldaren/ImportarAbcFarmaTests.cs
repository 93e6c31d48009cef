/*
 * Builds a small dBase III ABCFarma table in a temp folder and drives the ABCFarma import screen
 * through its import, organize and save buttons. It then checks the product's price row and its
 * audit rows. Dbf lays out the header, the field descriptors and the fixed-width records byte by
 * byte, so the screen reads a file with the layout of a real table. The product is seeded with two
 * units per sale package, and the prices asserted follow from that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DalviZa.Db;
using DevComponents.DotNetBar;
using Soldaren;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class ImportarAbcFarmaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the connection is set up before every
        /// test.
        /// </summary>
        public ImportarAbcFarmaTests()
        {
            BancoEvveTia.Ligar();
        }

        /// <summary>Um arquivo dBase III de campos caracter, com o primeiro registro marcado como apagado se pedido.</summary>
        private static byte[] Dbf(string[] campos, int[] tamanhos, List<string[]> registros, bool primeiroApagado)
        {
            var dados = new List<byte>();
            // The header length is the 32-byte file header, plus one 32-byte descriptor per field,
            // plus the 0x0D terminator. With five fields that is 32 + 160 + 1 = 193. The record
            // length adds the one-byte deletion flag to the field widths: 1 + 90 = 91.
            int cabecalho = 32 + 32 * campos.Length + 1, tamanho = 1 + tamanhos.Sum();
            // Version byte 3 (dBase III without memo), followed by the three last-update date
            // bytes.
            dados.AddRange(new byte[] { 3, 124, 1, 1 });
            // The record count takes four bytes, and the header and record lengths take two bytes
            // each. BitConverter writes them in machine byte order, which is the little-endian
            // order the format uses on x86 and x64.
            dados.AddRange(BitConverter.GetBytes(registros.Count));
            dados.AddRange(BitConverter.GetBytes((short)cabecalho));
            dados.AddRange(BitConverter.GetBytes((short)tamanho));
            // Pads the header to its fixed 32 bytes: 4 + 4 + 2 + 2 + 20.
            dados.AddRange(new byte[20]);
            for (int i = 0; i < campos.Length; i++)
            {
                var descritor = new byte[32];
                // The name fills the start of the descriptor and the zero bytes after it end it.
                // It must fit in the 11 bytes before the type byte at offset 11.
                Encoding.ASCII.GetBytes(campos[i]).CopyTo(descritor, 0);
                descritor[11] = (byte)'C';
                // Offset 16 holds the field width, so widths are limited to 0–255.
                descritor[16] = (byte)tamanhos[i];
                dados.AddRange(descritor);
            }
            dados.Add(0x0D);
            for (int r = 0; r < registros.Count; r++)
            {
                // Each record opens with its deletion flag: '*' for deleted, a space for live.
                dados.Add((byte)(r == 0 && primeiroApagado ? '*' : ' '));
                // Values are padded but never cut, so each must fit its width or the records no
                // longer match the record length in the header.
                for (int i = 0; i < campos.Length; i++)
                    dados.AddRange(Encoding.ASCII.GetBytes(registros[r][i].PadRight(tamanhos[i])));
            }
            // 0x1A marks the end of the file after the last record.
            dados.Add(0x1A);
            return dados.ToArray();
        }

        [Fact]
        public void An_ABCFarma_table_is_imported_and_its_prices_are_saved_per_sale_unit_with_the_audit()
        {
            // A fresh code keeps this product, its bar code and its temp folder apart from other
            // runs.
            int codigo = BancoEvveTia.NovoCodigo();
            string barra = "789" + codigo;
            var db = new DataBaseHelper();
            // With two units per sale package, the table's 18.00 and 24.00 are expected back as 9
            // and 12.
            db.ExecuteNonQuery("INSERT INTO SoldarenNew..Produto (CodProduto, DescricaoProduto, CodBarra, EmbVendaQtd) VALUES (" + codigo + ", 'DIPIRONA TESTE', '" + barra + "', 2)");
            db.ExecuteNonQuery("INSERT INTO SoldarenNew..ProdPreco (CodEmpresa, CodProduto, PrecoFabrica, PrecoMaximo, PrecoVenda, PrecoVenda2, PrecoVenda3, PrecoVenda4) VALUES (1, " + codigo + ", 8, 10, 9, 8, 7, 6)");
            string pasta = Path.Combine(Path.GetTempPath(), "ABC" + codigo);
            Directory.CreateDirectory(pasta);
            var campos = new[] { "MED_ABC", "MED_BARRA", "MED_DES", "MED_PLA18", "MED_PCO18" };
            var tamanhos = new[] { 10, 20, 40, 10, 10 };
            // The first record is flagged deleted and carries prices of 1.00, so those values
            // showing up would mean it was read. Both records share the bar code.
            File.WriteAllBytes(Path.Combine(pasta, "ABCFARMA.DBF"), Dbf(campos, tamanhos, new List<string[]>
            {
                new[] { "1", barra, "APAGADO", "1.00", "1.00" },
                new[] { "2", barra, "DIPIRONA 500MG 20 COMP", "18.00", "24.00" }
            }, true));
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmImportarABCFARMA();
                tela.Show();
                Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtDiretorio").Text = pasta;
                // Every dialog raised by the three clicks is collected into mensagens.
                using (Responder(mensagens))
                {
                    Campo<ButtonItem>(tela, "btnImportarCat52").RaiseClick();
                    Campo<ButtonItem>(tela, "btnOrganizar").RaiseClick();
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                }
                tela.Dispose();
            });
            // Only the save confirmation appears, and it counts a single item, so the deleted
            // record was not imported.
            Assert.Equal(new[] { "Deseja alterar os 1 itens selecionados?" }, mensagens.Select(m => m.Trim()));
            var preco = db.GetDataTable("SELECT PrecoFabrica, PrecoMaximo, PrecoVenda, PrecoVenda2 FROM SoldarenNew..ProdPreco WHERE CodProduto = " + codigo).Rows[0];
            Assert.Equal(9m, Convert.ToDecimal(preco["PrecoFabrica"]));
            Assert.Equal(12m, Convert.ToDecimal(preco["PrecoMaximo"]));
            // The sale prices move by the maximum's ratio, 12/10: 9 × 1.2 = 10.8 and 8 × 1.2 =
            // 9.6. Rounding to two places lets stored values with extra decimals compare.
            Assert.Equal(10.8m, Math.Round(Convert.ToDecimal(preco["PrecoVenda"]), 2));
            Assert.Equal(9.6m, Math.Round(Convert.ToDecimal(preco["PrecoVenda2"]), 2));
            // Six audit rows under user ADM are expected for this product.
            Assert.Equal(6, Convert.ToInt32(db.GetDataTable("SELECT COUNT(*) FROM HISTORICO..AlteracoesProd WHERE CodProduto = " + codigo + " AND UsuarioAlt = 'ADM'").Rows[0][0]));
        }
    }
}
