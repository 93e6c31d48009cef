/*
 * Loads the purchase-entry item rows for one product within a date range, with each row joined to
 * its entry header, person and company, and returns them as a list of this same class. Both query
 * methods append a where clause to the shared select text and pass the command to DbHelper.
 */
using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace SelroVia._FormsProdutos._Compras
{
    public class DemostrativoComprasProdutoModel
    {
        public long NumLanc { get; set; }
        public int CodEmpresa { get; set; }
        public string RazaoSocial { get; set; }
        public int CodPessoa { get; set; }
        public string Nome { get; set; }
        public decimal ValorUnitario { get; set; }
        public int Quantidade { get; set; }
        public decimal TotalItem { get; set; }
        public DateTime DataLanc { get; set; }

        /// <summary>
        /// The column aliases match the property names. ValorUnitario is not read from a column but
        /// derived per row as item total over quantity. The trailing space keeps the appended where
        /// clause separate.
        /// </summary>
        private string Query()
        {
            return
            "select c.NumLanc, i.CodEmpresa, e.RazaoSocial, p.CodPessoa,p.Nome, (i.TotalItem / i.Quantidade) as ValorUnitario," +
            "i.Quantidade,i.TotalItem,c.DataLanc from DETNEW..NfEntradaItens i\r\n" +
            "inner join DETNEW..NfEntradaCab c on i.NumLanc = c.NumLanc and i.ChaveNFE = c.ChaveNFE and i.CodEmpresa = c.CodEmpresa\r\n" +
            "inner join DETNEW..Pessoa p on p.CodPessoa = c.CodPessoa\r\n" +
            "inner join DETNEW..EmpresaNf e on e.CodEmpresa = c.CodEmpresa ";
        }

        public List<DemostrativoComprasProdutoModel> GetDemostrativoComprasProdutos(long codProduto, DateTime inicio, DateTime final)
        {
            DbHelper dbHelper = new DbHelper();
            // Dates are written in invariant ISO form with milliseconds. Because between includes
            // both ends, a final value of midnight leaves out later purchases on that day.
            return dbHelper.GetListaObjetos<DemostrativoComprasProdutoModel>(DbHelper.CriarComando(Query() + string.Format(CultureInfo.InvariantCulture, " where CodProduto = {0} and c.DataLanc between '{1:yyyy-MM-ddTHH:mm:ss.fff}' and '{2:yyyy-MM-ddTHH:mm:ss.fff}';",
                codProduto, inicio, final), 120, CommandType.Text));
        }

        public List<DemostrativoComprasProdutoModel> GetDemostrativoComprasProdutos(long codProduto, int? codEmpresa, DateTime inicio, DateTime final)
        {
            DbHelper dbHelper = new DbHelper();
            // A null codEmpresa makes >= 0 false, as a negative value does, so either case keeps
            // all companies. A value of 3 appends " and c.CodEmpresa = 3".
            return dbHelper.GetListaObjetos<DemostrativoComprasProdutoModel>(DbHelper.CriarComando(Query() + string.Format(CultureInfo.InvariantCulture, " where CodProduto = {0} and c.DataLanc between '{1:yyyy-MM-ddTHH:mm:ss.fff}' and '{2:yyyy-MM-ddTHH:mm:ss.fff}'{3};",
                codProduto, inicio, final, codEmpresa >= 0 ? string.Format(" and c.CodEmpresa = {0}", codEmpresa) : string.Empty), 120, CommandType.Text));
        }
    }
}
