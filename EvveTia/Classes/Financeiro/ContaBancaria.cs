/*
 * Loads and saves the company bank accounts of DETNEW..DadosBancarios, mapping each row by hand to
 * a ContaBancaria and linking its Bancos entry by NumBanco. Loading reads the bank list once, then
 * every row in CodConta order. Saving either deletes by CodConta, or writes all fields by INSERT
 * or UPDATE. Before an INSERT it takes the highest CodConta plus one. Both writes store the bank
 * name looked up again from the bank list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Conta corrente da empresa como a tela de cadastro a edita: a mesma linha de DETNEW..DadosBancarios
    /// (Id é o CodConta) que os boletos leem, com o saldo inicial e a sua data. Os textos começam
    /// vazios, não nulos, para que a conta nova se ligue aos campos da tela.
    /// </summary>
    public class ContaBancaria
    {
        public int Id { get; set; }
        public int CodEmpresa { get; set; }
        public string Descricao { get; set; } = string.Empty;
        public int NumBanco { get; set; }
        public string NumAgencia { get; set; } = string.Empty;
        public string DVAgencia { get; set; } = string.Empty;
        public string NumConta { get; set; } = string.Empty;
        public string DVConta { get; set; } = string.Empty;
        public string ConvenioPag { get; set; } = string.Empty;
        public decimal SaldoInicial { get; set; }
        /// <summary>
        /// Starts as today, so a new account on screen already has a balance date.
        /// </summary>
        public DateTime DataSaldo { get; set; } = DateTime.Today;
        /// <summary>
        /// Not a column. GetContaBancarias sets it from the bank list, and it stays null when
        /// NumBanco has no match.
        /// </summary>
        public Bancos Banco { get; set; }

        public static List<ContaBancaria> GetContaBancarias()
        {
            // Fetched once before the loop, so each row is matched in memory rather than by a
            // query per account.
            List<Bancos> bancos = new Bancos().GetBancos();
            var contas = new List<ContaBancaria>();
            foreach (DataRow linha in DAL.GetDataTable(CommandSql.Select("SELECT * FROM DETNEW..DadosBancarios ORDER BY CodConta")).Rows)
            {
                // A null CodEmpresa or NumBanco becomes 0, because "0" joined to an empty value
                // parses as 0, while "0" joined to 12 gives "012", which is 12. A null balance
                // becomes 0 and a null balance date becomes today.
                var conta = new ContaBancaria
                {
                    Id = Convert.ToInt32(linha["CodConta"]),
                    CodEmpresa = Convert.ToInt32("0" + linha["CodEmpresa"]),
                    Descricao = Convert.ToString(linha["Descricao"]),
                    NumBanco = Convert.ToInt32("0" + linha["NumBanco"]),
                    NumAgencia = Convert.ToString(linha["NumAgencia"]),
                    DVAgencia = Convert.ToString(linha["DVAgencia"]),
                    NumConta = Convert.ToString(linha["NumConta"]),
                    DVConta = Convert.ToString(linha["DVConta"]),
                    ConvenioPag = Convert.ToString(linha["ConvenioPag"]),
                    SaldoInicial = linha["SaldoInicial"] == DBNull.Value ? 0 : Convert.ToDecimal(linha["SaldoInicial"]),
                    DataSaldo = linha["DataSaldo"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(linha["DataSaldo"])
                };
                conta.Banco = bancos.FirstOrDefault(b => b.NumBanco == conta.NumBanco);
                contas.Add(conta);
            }
            return contas;
        }

        public void ManipularContaBancaria(ContaBancaria conta, eTipoPersistencia persistencia)
        {
            // Deletion reads only Id.
            if (persistencia == eTipoPersistencia.DELETAR)
            {
                DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..DadosBancarios WHERE CodConta = @CodConta", "@CodConta", conta.Id));
                return;
            }
            // The new account takes the highest CodConta plus one, which is 1 on an empty table.
            // The object keeps that value in Id after the call.
            if (persistencia == eTipoPersistencia.INSERIR)
                conta.Id = Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodConta), 0) + 1 FROM DETNEW..DadosBancarios")));
            // The bank name is stored in the row too, taken from the current bank list. An unknown
            // NumBanco gives a null name.
            string nomeBanco = new Bancos().GetBancos().FirstOrDefault(b => b.NumBanco == conta.NumBanco)?.NomeBanco;
            // Any value other than INSERIR or DELETAR runs the UPDATE keyed by CodConta.
            DAL.ExecuteNonQuery(ProdutoSql.Comando(persistencia == eTipoPersistencia.INSERIR
                    ? "INSERT INTO DETNEW..DadosBancarios (CodConta, CodEmpresa, Descricao, NumBanco, NomeBanco, NumAgencia, DVAgencia, NumConta, DVConta, ConvenioPag, SaldoInicial, DataSaldo) VALUES (@CodConta, @CodEmpresa, @Descricao, @NumBanco, @NomeBanco, @NumAgencia, @DVAgencia, @NumConta, @DVConta, @ConvenioPag, @SaldoInicial, @DataSaldo)"
                    : "UPDATE DETNEW..DadosBancarios SET CodEmpresa = @CodEmpresa, Descricao = @Descricao, NumBanco = @NumBanco, NomeBanco = @NomeBanco, NumAgencia = @NumAgencia, DVAgencia = @DVAgencia, NumConta = @NumConta, DVConta = @DVConta, ConvenioPag = @ConvenioPag, SaldoInicial = @SaldoInicial, DataSaldo = @DataSaldo WHERE CodConta = @CodConta",
                "@CodConta", conta.Id, "@CodEmpresa", conta.CodEmpresa, "@Descricao", conta.Descricao, "@NumBanco", conta.NumBanco, "@NomeBanco", nomeBanco,
                "@NumAgencia", conta.NumAgencia, "@DVAgencia", conta.DVAgencia, "@NumConta", conta.NumConta, "@DVConta", conta.DVConta,
                "@ConvenioPag", conta.ConvenioPag, "@SaldoInicial", conta.SaldoInicial, "@DataSaldo", conta.DataSaldo));
        }
    }
}
