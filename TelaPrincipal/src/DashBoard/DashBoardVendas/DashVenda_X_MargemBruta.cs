/*
 * Builds the sales-versus-gross-margin dashboard, points its SQL source at the shared connection
 * string, and defaults the DataInicial and DataFinal parameters, which feed the query's startDate
 * and endDate, to three days ago through today.
 */
using System;
using System.Windows.Forms;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.DashboardCommon.ViewModel;

namespace TelaPrincipal.DashBoard.DashBoardVendas {
	public partial class DashVenda_X_MargemBruta : Dashboard {
		/// <summary>
		/// Must be set before constructing an instance, because the constructor copies it into the
		/// data source's connection.
		/// </summary>
		public static string conexao;

		public DashVenda_X_MargemBruta() {
			InitializeComponent();
			dashboardSqlDataSource1.Connection.ConnectionString = conexao;
			dashboardSqlDataSource1.ConnectionOptions.CommandTimeout = 120000;
			(gridDashboardItem1.Dashboard.Parameters.FindFirst(p => p.Name == "DataInicial")).Value = DateTime.Now.Date.AddDays(-3);
			(gridDashboardItem1.Dashboard.Parameters.FindFirst(p => p.Name == "DataFinal")).Value = DateTime.Now.Date;
		}
	}
}
