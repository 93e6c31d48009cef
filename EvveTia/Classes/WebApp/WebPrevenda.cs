using System;
using System.Collections.Generic;

namespace EvveTia.Classes.WebApp
{
    /// <summary>
    /// A pre-sale made in the web app, with its items; the order list screen binds its grids to it.
    /// </summary>
    public class WebPrevenda
    {
        public long NumPreVenda { get; set; }
        public DateTime DataVenda { get; set; }
        public int CodPessoa { get; set; }
        public DateTime? DataBaixa { get; set; }
        public string UsuarioBaixa { get; set; }
        public string Status { get; set; }
        public double UsuarioLatitude { get; set; }
        public double UsuarioLongitude { get; set; }
        public decimal TotalVenda { get; set; }
        public decimal Troco { get; set; }
        public List<WebPreVendaProds> WebPreVendaProds { get; set; } = new List<WebPreVendaProds>();
    }
}
