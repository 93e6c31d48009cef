/*
 * Builds the block 0 lines of the SPED Contribuições file, one string per call, and counts each
 * register as it is produced. Every Gerar method first increments its own counter and then hands
 * its fields, in a fixed order, to SpedLinha.Montar. GerarReg0990 sums all the counters, its own
 * included, so it must be called after every other block 0 line. The counters only ever go up and
 * are never reset, so one instance serves one file. Two private helpers reduce documents to their
 * digits and look up the state abbreviation for a municipality code in the Cidades table, with one
 * database query per lookup.
 */
using System;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Registros do bloco 0 (abertura, identificação e cadastros) do SPED Contribuições; cada Contador é o número de linhas do registro.</summary>
    public class Bloco0GerarTxt
    {
        /// <summary>
        /// Only the matching Gerar method can change each counter (private set), but any caller can
        /// read it, so the counts stay equal to the number of lines actually produced.
        /// </summary>
        public long ContadorReg0000 { get; private set; }
        public long ContadorReg0001 { get; private set; }
        public long ContadorReg0100 { get; private set; }
        public long ContadorReg0110 { get; private set; }
        public long ContadorReg0111 { get; private set; }
        public long ContadorReg0140 { get; private set; }
        public long ContadorReg0150 { get; private set; }
        public long ContadorReg0190 { get; private set; }
        public long ContadorReg0200 { get; private set; }
        public long ContadorReg0400 { get; private set; }
        public long ContadorReg0500 { get; private set; }
        public long ContadorReg0990 { get; private set; }

        /// <summary>Abertura: versão do leiaute, finalidade (0 original, 1 retificadora), recibo da anterior, período ddMMyyyy e a empresa.</summary>
        public string GerarReg0000(EmpresaNf empresa, string dataInicial, string dataFinal, string versaoLeiaute, string codigoFinalidade, string numeroReciboAnterior)
        {
            ContadorReg0000++;
            // The state abbreviation comes from a database query on every call. The CNPJ goes out
            // as digits only, and the municipality code is written both as a number and as the
            // lookup key.
            return SpedLinha.Montar("0000", versaoLeiaute, codigoFinalidade, "", numeroReciboAnterior, dataInicial, dataFinal, empresa.RazaoSocial,
                Digitos(empresa.Cnpj), Uf(empresa.CodCidade), empresa.CodCidade, "", "00", "2");
        }

        public string GerarReg0001()
        {
            ContadorReg0001++;
            return SpedLinha.Montar("0001", "0");
        }

        public string GerarReg0100(ContabilContador contador)
        {
            ContadorReg0100++;
            // A municipality code of zero becomes an empty field instead of "0". CPF, CNPJ, CEP,
            // phone and fax are reduced to digits, while name, address and e-mail go out
            // unchanged.
            return SpedLinha.Montar("0100", contador.NomeContador, Digitos(contador.CPF), contador.CRC, Digitos(contador.CNPJ), Digitos(contador.CEP), contador.Endereco,
                contador.NumeroCasa, contador.Complemento, contador.Bairro, Digitos(contador.Telefone), Digitos(contador.Fax), contador.Email, contador.CodCidade == 0 ? "" : contador.CodCidade.ToString());
        }

        /// <summary>Regime: lucro real não cumulativo (1), os outros cumulativo (2); crédito por apropriação direta e alíquota básica.</summary>
        public string GerarReg0110()
        {
            ContadorReg0110++;
            // With LUCROREAL the four fields are "1", "1", "1", "". Any other regime gives "2",
            // "", "1", "2".
            bool naoCumulativo = BlocoParametrizacao.TipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROREAL;
            return SpedLinha.Montar("0110", naoCumulativo ? "1" : "2", naoCumulativo ? "1" : "", "1", naoCumulativo ? "" : "2");
        }

        /// <summary>Receita bruta do período, toda no mercado interno tributada.</summary>
        public string GerarReg0111(decimal receitaBruta)
        {
            ContadorReg0111++;
            // The gross revenue fills the first and the last field, with zeros in the three
            // between, so the whole amount falls in a single category.
            return SpedLinha.Montar("0111", receitaBruta, 0m, 0m, 0m, receitaBruta);
        }

        public string GerarReg0140(EmpresaNf empresa)
        {
            ContadorReg0140++;
            // The state registration goes out as digits only, but the municipal registration is
            // passed as stored.
            return SpedLinha.Montar("0140", empresa.CodEmpresa, empresa.RazaoSocial, Digitos(empresa.Cnpj), Uf(empresa.CodCidade), Digitos(empresa.InscEst), empresa.CodCidade, empresa.InscMun, "");
        }

        /// <summary>Participante: CNPJ com 14 dígitos, senão CPF; país 01058 (Brasil).</summary>
        public string GerarReg0150(Pessoa pessoa)
        {
            ContadorReg0150++;
            // The Cpf field may hold either document. Its digit count decides which output field
            // is filled: 14 digits go to the CNPJ field, and anything else goes to the CPF field,
            // including an empty value, which leaves both fields empty.
            string documento = Digitos(pessoa.Cpf);
            return SpedLinha.Montar("0150", pessoa.CodPessoa, pessoa.Nome, "01058", documento.Length == 14 ? documento : "", documento.Length == 14 ? "" : documento,
                Digitos(pessoa.IE), pessoa.CodCidade == 0 ? "" : pessoa.CodCidade.ToString(), "", pessoa.Endereco, pessoa.NumCasa, "", pessoa.Bairro);
        }

        public string GerarReg0190(string unidade)
        {
            ContadorReg0190++;
            // The same unit string is written as both the code and the description.
            return SpedLinha.Montar("0190", unidade, unidade);
        }

        /// <summary>Item de mercadoria para revenda (tipo 00), com o gênero do capítulo do NCM.</summary>
        public string GerarReg0200(ProdutoGeral2 produto)
        {
            ContadorReg0200++;
            // The chapter is the first two digits of the NCM, taken after punctuation is stripped:
            // "2202.10.00" becomes "22021000", which gives "22". An NCM with fewer than two digits
            // leaves the field empty.
            string ncm = Digitos(produto.CodNCM);
            return SpedLinha.Montar("0200", produto.CodProduto, produto.DescricaoProduto, produto.CodBarra, "", produto.EmbVendaTipo.Trim(), "00", ncm, "",
                ncm.Length >= 2 ? ncm.Substring(0, 2) : "", "", produto.AliquotaIcms);
        }

        public string GerarReg0400(CFOPCad cfop)
        {
            ContadorReg0400++;
            return SpedLinha.Montar("0400", cfop.CFOP, cfop.DescricaoCFOP);
        }

        public string GerarReg0500(SpedPlanoContasContabeis conta, string dataAlteracao)
        {
            ContadorReg0500++;
            // dataAlteracao is written exactly as the caller formatted it. The account fields come
            // straight from the chart-of-accounts row.
            return SpedLinha.Montar("0500", dataAlteracao, conta.CodNatureza, conta.IndTipoConta, conta.Nivel, conta.CodConta, conta.NomeConta, "", "");
        }

        /// <summary>Encerramento: as linhas do bloco 0, contando esta.</summary>
        public string GerarReg0990()
        {
            ContadorReg0990++;
            // Worked count: one each of 0000, 0001, 0100, 0110, 0111 and 0140, two 0150, one 0190,
            // three 0200, one 0400 and no 0500 add up to 13. The 0990 line itself makes 14. A 0990
            // generated before the other lines would report too few.
            return SpedLinha.Montar("0990", ContadorReg0000 + ContadorReg0001 + ContadorReg0100 + ContadorReg0110 + ContadorReg0111 + ContadorReg0140 + ContadorReg0150 +
                ContadorReg0190 + ContadorReg0200 + ContadorReg0400 + ContadorReg0500 + ContadorReg0990);
        }

        private static string Digitos(string texto)
        {
            // A null becomes an empty string before ValuesNumeric runs, so callers can pass
            // missing documents.
            return (texto ?? string.Empty).ValuesNumeric();
        }

        private static string Uf(int codCidade)
        {
            // Convert.ToString turns both a null and a DBNull scalar into an empty string, so an
            // unknown municipality code produces an empty state field rather than an exception.
            var comando = CommandSql.Select("SELECT UF FROM DETNEW..Cidades WHERE CodMunicipio = @CodMunicipio");
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodMunicipio", codCidade));
            return Convert.ToString(DAL.ExecuteScalar(comando));
        }
    }
}
