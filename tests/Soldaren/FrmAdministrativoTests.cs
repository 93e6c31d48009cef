using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalviZa.Db;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using EvveTia.Classes.AcessoDados;
using Soldaren;
using Soldaren.Geral;
using Tests.Balcao;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class FrmAdministrativoTests : IClassFixture<BalcaoFixture>, IDisposable
    {
        private readonly string _conexao = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        private readonly string _pastaAnterior = Environment.CurrentDirectory;

        public FrmAdministrativoTests(BalcaoFixture servicos)
        {
            BancoEvveTia.Ligar();
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "soldaren-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText("XmlMultiConexoes.xml", "<ArrayOfConnectionStringDb><ConnectionStringDb><CodEmpresa>1</CodEmpresa>" +
                "<TypeDb>127.0.0.1</TypeDb><ConnectionString>" + _conexao + "</ConnectionString></ConnectionStringDb></ArrayOfConnectionStringDb>");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _pastaAnterior;
        }

        [Fact]
        public void The_start_takes_the_chosen_connection_and_the_licence_refusal_disables_the_ribbon()
        {
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                Assert.Equal(_conexao, DAL.StringConnection);
                Assert.Equal("http://127.0.0.1/SNGPC/ws/WsSNGPC.asmx", Controle.WsSn.Url);
                Assert.False(Campo<RibbonControl>(adm, "ribbon").Enabled);
                adm.Dispose();
            });
        }

        [Fact]
        public void Without_the_connection_list_the_ini_names_the_services_and_the_PBM_server_the_database()
        {
            File.Delete("XmlMultiConexoes.xml");
            Ui.Run(() =>
            {
                try
                {
                    var adm = new FrmAdministrativo();
                    adm.Show();
                    Assert.Equal("http://127.0.0.1:8090/Ws/WsSNGPC.asmx", Controle.WsSn.Url);
                    Assert.Equal("Data Source=127.0.0.1,1433;User ID=sa;Password=sa;Initial Catalog=soldarenNEW", DAL.StringConnection);
                    adm.Dispose();
                }
                finally
                {
                    DAL.StringConnection = DataBaseHelper.UrlBanco = _conexao;
                }
            });
        }

        [Fact]
        public void Behind_the_licence_a_wrong_password_is_refused_and_the_departments_user_opens_one_screen_and_not_another()
        {
            Gravar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'ADMINISTRATIVO' AND Funcao = 'ENTRAR'; INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('ADMINISTRATIVO', 'ENTRAR', 'A,G')");
            Gravar("DELETE FROM DETNEW..Usuario WHERE Login = 'ADMTESTE'; INSERT INTO DETNEW..Usuario (CodPessoa, Login, Senha, Tipo, Departamento) VALUES (" + BancoEvveTia.NovoCodigo() + ", 'ADMTESTE', 'segredo', 'A', 'COMPRAS')");
            Gravar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao IN ('CADEmpresa', 'CADGrupo'); INSERT INTO DETNEW..ConfigPermADM (Funcao, Departamento) VALUES ('CADEmpresa', 'COMPRAS,GERENCIA'); INSERT INTO DETNEW..ConfigPermADM (Funcao, Departamento) VALUES ('CADGrupo', 'GERENCIA')");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var login = Campo<BarButtonItem>(adm, "btnLogin");

                AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, "ADMTESTE", "errada"));
                Chamar(adm, "btnLogin_ItemClick", login, new ItemClickEventArgs(login, null));
                Assert.False(Campo<bool>(adm, "logado"));
                Assert.False(Campo<RibbonPageGroup>(adm, "RpgCadastro").Enabled);

                AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, "ADMTESTE", "segredo"));
                Chamar(adm, "btnLogin_ItemClick", login, new ItemClickEventArgs(login, null));
                Assert.True(Campo<bool>(adm, "logado"));
                Assert.True(Campo<RibbonPageGroup>(adm, "RpgCadastro").Enabled);
                Assert.Equal("COMPRAS", Controle.DepartAtual);
                Assert.EndsWith("ADMTESTE! LOGADO COMO (ADMINISTRADOR)", Campo<BarHeaderItem>(adm, "lblInfoLogin").Caption);

                Assert.True((bool)Chamar(adm, "ValidarUserAcessoTela", Campo<BarButtonItem>(adm, "BtnEmpresa")));
                AoAbrir<global::EvveTia.FrmLogin>(f => f.Close());
                Assert.False((bool)Chamar(adm, "ValidarUserAcessoTela", Campo<BarButtonItem>(adm, "BtnGrupo")));
                adm.Dispose();
            });
        }

        [Fact]
        public void The_product_screen_opened_by_type_records_its_changes_under_the_login_of_the_window()
        {
            Gravar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'ADMINISTRATIVO' AND Funcao = 'ENTRAR'; INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('ADMINISTRATIVO', 'ENTRAR', 'A,G')");
            Gravar("DELETE FROM DETNEW..Usuario WHERE Login = 'ADMPROD'; INSERT INTO DETNEW..Usuario (CodPessoa, Login, Senha, Tipo, Departamento) VALUES (" + BancoEvveTia.NovoCodigo() + ", 'ADMPROD', 'segredo', 'A', 'COMPRAS')");
            Gravar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao = 'CADProduto'; INSERT INTO DETNEW..ConfigPermADM (Funcao, Departamento) VALUES ('CADProduto', 'COMPRAS')");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var login = Campo<BarButtonItem>(adm, "btnLogin");
                AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, "ADMPROD", "segredo"));
                Chamar(adm, "btnLogin_ItemClick", login, new ItemClickEventArgs(login, null));
                var produtos = Campo<BarButtonItem>(adm, "BtnProdutos");
                Chamar(adm, "BtnProdutos_ItemClick", produtos, new ItemClickEventArgs(produtos, null));
                var tela = adm.MdiChildren.OfType<global::SelroVia._FormsProdutos._Cadastro.frmProduto>().Single();
                Assert.Equal("ADMPROD", Campo<string>(tela, "_loginAtual"));
                adm.Dispose();
            });
        }

        [Fact]
        public void The_RMD_button_runs_the_procedures_that_fill_the_daily_counts_and_the_month_indicators()
        {
            int loja = BancoEvveTia.NovoCodigo();
            Gravar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroVendedor_cf) VALUES " +
                "(" + loja + ", 1, 1, GETDATE(), 'F', 1, 1, 30, 7), (" + loja + ", 1, 2, GETDATE(), 'F', 2, 1, 50, 7), (" + loja + ", 2, 1, GETDATE(), 'F', 1, 1, 40, 7), (" + loja + ", 3, 1, GETDATE(), 'C', 1, 1, 90, 7)");
            string mensagem = null;
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                AoAbrir<global::SelroVia._FormsUtil.FrmMbox>(f => { mensagem = f.Msn; f.Close(); });
                Chamar(adm, "BtmRmd_ItemClick", null, new ItemClickEventArgs(Campo<BarButtonItem>(adm, "BtmRmd"), null));
                adm.Dispose();
            });
            Assert.Equal("COMANDOS EXECUTADOS.", mensagem);
            Assert.Equal(2m, Ler("SELECT Valor FROM DETNEW..RMD_Diario WHERE Indice = 'ATENDIMENTOS' AND CodEmpresa = " + loja));
            Assert.Equal(60m, Ler("SELECT Valor FROM DETNEW..RMD_Indices WHERE Indice = 'TICKETMEDIO_VENDEDOR' AND CodEmpresa = " + loja + " AND CodVendedor = 7"));
        }

        [Fact]
        public void Under_the_soldarenNEW_catalog_the_login_reads_the_users_department()
        {
            NoSoldarenNew(adm =>
            {
                Assert.True(Campo<bool>(adm, "logado"));
                Assert.Equal("COMPRAS", Controle.DepartAtual);
            });
        }

        [Fact]
        public void Under_the_soldarenNEW_catalog_receivables_open_from_the_ribbon_with_the_clients_of_a_city()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Gravar("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (" + codigo + ", 'CIDADE', 'GO'); INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Cpf, CodCidade) VALUES (" + codigo + ", 'CLIENTE', '12345678901', " + codigo + ")");
            NoSoldarenNew(adm =>
            {
                Clicar(adm, "BtnContaReceber");
                var tela = adm.MdiChildren.OfType<global::Soldaren.Financeiro.frmContasAReceber>().Single();
                var clientes = (System.Data.DataTable)Campo<global::Controles.TextFieldSql>(tela, "txtCodCliente").DataSource;
                Assert.Contains(clientes.Rows.Cast<System.Data.DataRow>(), r => Convert.ToInt32(r["CodPessoa"]) == codigo);
            });
        }

        [Fact]
        public void Under_the_soldarenNEW_catalog_saved_orders_show_the_chosen_distributors_catalogue()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Gravar("INSERT INTO DETNEW..Distribuidores (Codigo, Nome, CodPessoa) VALUES (" + codigo + ", 'DIST " + codigo + "', " + codigo + ")" +
                "; INSERT INTO DETNEW..ItensDist (CodDist, CodProduto, CodBarra, DescricaoProduto, Laboratorio) VALUES (" + codigo + ", 'D77', '7891', 'DIPIRONA', 'LAB')");
            NoSoldarenNew(adm =>
            {
                Clicar(adm, "BtnPedidoGravado");
                var tela = adm.MdiChildren.OfType<global::EvveTiaras.FrmPedidos>().Single();
                var distribuidoras = Campo<ComboBox>(tela, "cmbDist");
                distribuidoras.SelectedItem = distribuidoras.Items.Cast<global::EvveTia.Classes.Compras.Distribuidores>().Single(d => d.Codigo == codigo);
                Campo<ToolStripButton>(tela, "toolStripButton1").PerformClick(); // o painel Transmitir
                Campo<CheckBox>(tela, "chkExibItensDist").Checked = true;
                var itens = (System.Data.DataTable)Campo<Janus.Windows.GridEX.GridEX>(tela, "dgItensDist").DataSource;
                Assert.Equal("D77", itens.Rows.Cast<System.Data.DataRow>().Single()["Codigo"]);
            });
        }

        [Fact]
        public void The_remote_login_lists_the_stores_pending_request_and_a_refusal_closes_it()
        {
            int id = BancoEvveTia.NovoCodigo();
            Gravar("INSERT INTO Historico..SolicitaLiberacao (Id, CodEmpresa, Tela, Funcao, Obs, Status) VALUES (" + id + ", 1, 'PREVENDA', 'DESCONTO', 'ACIMA DO LIMITE', 'P')");
            NoSoldarenNew(adm =>
            {
                Clicar(adm, "btnLoguinRemoto");
                var tela = adm.MdiChildren.OfType<global::Balcao.Compartilha.FrmLoginRemoto>().Single();
                var grade = Campo<DataGridView>(tela, "dataGridView1");
                var linha = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == id);
                grade.CurrentCell = linha.Cells[0];
                Chamar(tela, "dataGridView1_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, linha.Index));
                Campo<Button>(tela, "btnNegar").PerformClick();
            });
            Assert.Equal("N", new DataBaseHelper().ExecuteScalar("SELECT Status FROM Historico..SolicitaLiberacao WHERE Id = " + id));
        }

        [Fact]
        public void The_month_stock_scales_the_store_stock_of_the_period_to_the_typed_value()
        {
            int loja = BancoEvveTia.NovoCodigo();
            var periodo = new DateTime(2024, 3, 1);
            Gravar("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant) VALUES (" + loja + ", 'LOJA', 'LOJA " + loja + "')" +
                "; INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + loja + ", 'A'), (" + (loja + 1) + ", 'B')" +
                "; INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoFabrica) VALUES (" + loja + ", " + loja + ", 10), (" + loja + ", " + (loja + 1) + ", 5)" +
                "; SET DATEFORMAT DMY; INSERT INTO Historico..ProdEstoqueMes (CodEmpresa, CodProduto, Periodo, Quantidade) VALUES (" + loja + ", " + loja + ", '01/03/2024', 10), (" + loja + ", " + (loja + 1) + ", '01/03/2024', 4)");
            decimal total = 0;
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                Clicar(adm, "BtnEstoqueMes");
                var tela = adm.MdiChildren.OfType<global::Soldaren.Estoque.FrmEstoqueMes>().Single();
                var empresa = Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbEmpresa");
                empresa.ItemIndex = ((System.Collections.Generic.List<global::EvveTia.Classes.Geral.EmpresaNf>)empresa.Properties.DataSource).FindIndex(e => e.CodEmpresa == loja);
                Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtMes").DateTime = periodo;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtValor").Text = "100";
                Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGerar").RaiseClick();
                total = ((System.Data.DataTable)Campo<Janus.Windows.GridEX.GridEX>(tela, "gridConsulta").DataSource).Rows.Cast<System.Data.DataRow>().Sum(r => (decimal)r["Total"]);
                adm.Dispose();
            });
            Assert.InRange(total, 99.95m, 100.05m);
        }

        // Abre a janela principal sem a lista de conexões (a do servidor PBM, no catálogo
        // soldarenNEW) e entra com um usuário do departamento COMPRAS.
        private void NoSoldarenNew(Action<FrmAdministrativo> acao)
        {
            string login = "SN" + BancoEvveTia.NovoCodigo();
            Gravar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'ADMINISTRATIVO' AND Funcao = 'ENTRAR'; INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('ADMINISTRATIVO', 'ENTRAR', 'A,G')");
            Gravar("INSERT INTO DETNEW..Usuario (CodPessoa, Login, Senha, Tipo, Departamento) VALUES (" + BancoEvveTia.NovoCodigo() + ", '" + login + "', 'segredo', 'A', 'COMPRAS')");
            Gravar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao IN ('ContasAReceber', 'PedidosGravados', 'EstoqueMes')");
            File.Delete("XmlMultiConexoes.xml");
            Directory.CreateDirectory("C:/Soldaren"); // o tema salvo ao fechar
            Ui.Run(() =>
            {
                var adm = new FrmAdministrativo();
                try
                {
                    adm.Show();
                    Assert.EndsWith("Initial Catalog=soldarenNEW", DAL.StringConnection);
                    AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, login, "segredo"));
                    Clicar(adm, "btnLogin");
                    acao(adm);
                }
                finally
                {
                    adm.Dispose();
                    DAL.StringConnection = DataBaseHelper.UrlBanco = _conexao;
                }
            });
        }

        private static void Clicar(FrmAdministrativo adm, string botao)
        {
            var item = Campo<BarButtonItem>(adm, botao);
            Chamar(adm, botao + "_ItemClick", item, new ItemClickEventArgs(item, null));
        }

        private decimal Ler(string sql)
        {
            using (var conexao = new System.Data.SqlClient.SqlConnection(_conexao))
            using (var comando = new System.Data.SqlClient.SqlCommand(sql, conexao))
            {
                conexao.Open();
                return Convert.ToDecimal(comando.ExecuteScalar());
            }
        }

        // Abre a janela principal; a escolha da conexão é confirmada com a primeira da lista.
        internal static FrmAdministrativo Abrir()
        {
            AoAbrir<FrmMultConex>(f => Campo<Button>(f, "btnConfirma").PerformClick());
            var adm = new FrmAdministrativo();
            adm.Show();
            return adm;
        }

        private static void Entrar(global::EvveTia.FrmLogin tela, string login, string senha)
        {
            Campo<TextBox>(tela, "txtLogin").Text = login;
            Campo<TextBox>(tela, "txtSenha").Text = senha;
            ((Button)tela.AcceptButton).PerformClick();
        }

        // Age sobre o diálogo T quando ele aparece (os diálogos modais rodam o seu próprio laço de mensagens).
        internal static void AoAbrir<T>(Action<T> acao) where T : Form
        {
            var relogio = new Timer { Interval = 100 };
            relogio.Tick += (s, e) =>
            {
                T tela = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !f.InvokeRequired);
                if (tela == null) return;
                relogio.Dispose();
                acao(tela);
            };
            relogio.Start();
        }

        private static void Gravar(string sql)
        {
            new DataBaseHelper().ExecuteNonQuery(sql);
        }

        internal static T Campo<T>(object dono, string nome)
        {
            for (Type tipo = dono.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (campo != null) return (T)campo.GetValue(dono);
            }
            throw new MissingFieldException(dono.GetType().Name, nome);
        }

        internal static object Chamar(object dono, string metodo, params object[] argumentos)
        {
            return dono.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dono, argumentos);
        }
    }
}
