using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.XmlNFe
{
    /// <summary>
    /// Grava como nota de entrada aberta a NF-e lida do XML, na empresa destinatária.
    /// </summary>
    public class NfeGravarDb
    {
        /// <summary>
        /// Grava a nota: os itens recebem o CFOP de entrada vinculado ao CFOP da nota, o produto
        /// do seu código de barras e ficam sem divergência, a conferir; o fornecedor é cadastrado
        /// quando o CNPJ não existe. Devolve 1 gravada, -1 sem cabeçalho ou itens, 0 quando a nota
        /// não é de uma empresa do sistema ou a chave já foi lançada.
        /// </summary>
        public int SetGravarNF(NfeBaseXml nfe, List<ProdCodBarra> codBarras, List<CfopVinculoNF> cfops)
        {
            if (nfe?.NfeCab == null || nfe.NfeItens == null || nfe.NfeItens.Count == 0) return -1;
            EmpresaNf empresa = EmpresaNf.Buscar().FirstOrDefault(e => e.Cnpj.ValuesNumeric() == nfe.CnpjDestinatario);
            if (empresa == null || NfEntradaCab.GetExistChaveNfe(nfe.NfeCab.ChaveNFE)) return 0;

            NfEntradaCab cab = nfe.NfeCab;
            cab.CodEmpresa = empresa.CodEmpresa;
            cab.CodPessoa = Fornecedor(nfe.CnpjEmitente, nfe.NomeEmitente, nfe.IEEmitente);
            cab.DataLanc = DateTime.Now;
            cab.ConfData = DateTime.Now;
            cab.Status = "A";
            cab.ConfStatus = "A";
            cab.BoletoNF = nfe.NfeBoletos.Count > 0;
            foreach (NfEntradaItens item in nfe.NfeItens)
            {
                item.CFOP = cfops.FirstOrDefault(c => c.CFOPNF == item.CFOPNF)?.CFOP ?? item.CFOPNF;
                item.CodProduto = string.IsNullOrEmpty(item.CodBarra) ? 0 : codBarras.FirstOrDefault(b => b.CodBarra == item.CodBarra)?.CodProduto ?? 0;
                item.ConfDivergencia = "N";
            }
            NfEntradaCab.GravarNota(cab, nfe.NfeItens, nfe.NfeBoletos);
            foreach (NfEntradaProdLotes lote in nfe.NfeLotes)
            {
                lote.CodEmpresa = cab.CodEmpresa;
                lote.NumLanc = cab.NumLanc;
                lote.NumNF = cab.NumNF;
                lote.ChaveNFE = cab.ChaveNFE;
                lote.CodProduto = nfe.NfeItens.First(i => i.SeqItem == lote.SeqItem).CodProduto;
                Gerenciador.Insert(lote);
            }
            Gerenciador.Insert(new NFEntradaTransporte
            {
                ChaveNFE = cab.ChaveNFE, CodEmpresa = cab.CodEmpresa, NumLanc = cab.NumLanc, ModFrete = nfe.ModFrete,
                CodPessoa = string.IsNullOrEmpty(nfe.CnpjTransportadora) ? 0 : Pessoa.Buscar().FirstOrDefault(p => p.Cpf.ValuesNumeric() == nfe.CnpjTransportadora)?.CodPessoa ?? 0
            });
            return 1;
        }

        private static int Fornecedor(string cnpj, string nome, string ie)
        {
            Pessoa fornecedor = Pessoa.Buscar().FirstOrDefault(p => p.Cpf.ValuesNumeric() == cnpj);
            if (fornecedor != null) return fornecedor.CodPessoa;
            fornecedor = new Pessoa { CodPessoa = Pessoa.ProxCodigo(), Nome = nome, Cpf = cnpj, IE = ie, Tipo = 1, DataCadastro = DateTime.Now, DataNascimento = DateTime.Now };
            Gerenciador.Insert(fornecedor);
            return fornecedor.CodPessoa;
        }
    }
}
