/*
 * Runs the counter authorization step for a benefit program chosen by Convenio, sharing its result
 * through the static Geral.AutorAtual. On load it reads the portal login and password from the
 * general configuration, then MontarTela sets the logo and panel colour; for program 3 with a
 * login it also enlarges the form and starts the embedded browser, and
 * webBrowser1_DocumentCompleted walks the logon using the Etapa counter. Pressing Enter in the
 * authorization box fills AutorAtual, opens Geral.FrmC modally, then rewrites each returned
 * product from the local catalogue before closing. Convenio must be set before the form loads,
 * because Load reads it.
 */
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Balcao.PBMS
{
	public class FrmOrizon : Form
	{
		/// <summary>
		/// 3 opens the portal, 5 and 6 only change the logo and colour, and 6 also changes the
		/// pricing in the Enter handler.
		/// </summary>
		public int Convenio { get; set; }

		/// <summary>
		/// Stays 0 unless MontarTela opens the portal, so the browser steps run only after that
		/// navigation.
		/// </summary>
		private int Etapa = 0;
		private string Login;
		private string Senha;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Label label1;
		private WebBrowser webBrowser1;
		private TextBox txtAutorizacao;
		private System.ComponentModel.IContainer components = null;

		public FrmOrizon()
		{
			InitializeComponent();
		}

		private void MontarTela()
		{

			switch (this.Convenio)
			{
				case 3:
					{
						this.pictureBox1.Image = global::Balcao.Properties.Resources.PBMorizon;

						// The portal opens only when a login is configured. The form widens to fit
						// the browser.
						if (!string.IsNullOrEmpty(Login))
						{
							this.Location = new System.Drawing.Point(0, 0);
							this.panel1.Width = 1156;
							this.Width = 1156;
							this.txtAutorizacao.Location = new System.Drawing.Point(469, 46);
							this.Height = 750;
							this.Etapa = 1;
							this.webBrowser1.Visible = true;
							webBrowser1.Navigate("https://farmanet.prevsaude.com.br/prev/autorizador.logon");
							break;

						}
						break;
					}

				case 5:
					{
						this.panel1.BackColor = Color.LightSkyBlue;
						this.pictureBox1.Image = global::Balcao.Properties.Resources.vidalink;
						break;
					}
				case 6:
					{
						this.panel1.BackColor = Color.LightSkyBlue;
						this.pictureBox1.Image = global::Balcao.Properties.Resources.TransactionCentre;
						break;
					}
				default:
					{
						break;
					}
			}

		}

		private void FrmOrizon_Load(object sender, EventArgs e)
		{
			Login = Gerenciador.BuscaConfigGeral("W_ORIZONLOGIN");
			Senha = Gerenciador.BuscaConfigGeral("W_ORIZONSENHA");
			// Reset before MontarTela, which may set it to 1 just before it navigates.
			this.Etapa = 0;
			this.MontarTela();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Geral.AutorAtual.PDV = 1;
			Geral.AutorAtual.NumCupom = 123456;
			// AutorAtual is passed by ref, so the call may replace the shared object.
			Geral.ApiWsPbm.ConfirmaAutorizacao(Convenio, ref Geral.AutorAtual);
		}

		/// <summary>
		/// Turns a local product into a request item whose prices serve as local reference values
		/// in the program 6 checks.
		/// </summary>
		private ApiWsPbmBalcao.ProdAutorizacao ConvertProdAuto(ProdutoGeral Prg)
		{
			ApiWsPbmBalcao.ProdAutorizacao PA = new ApiWsPbmBalcao.ProdAutorizacao
			{
				Codigo = Prg.BProduto.CodProduto.ToString(),
				Descricao = Prg.DescricaoProduto,
				Ean = Prg.BProduto.CodBarra,
			};

			// With no barcode on the product, the first one registered for its code is used.
			if (string.IsNullOrEmpty(PA.Ean))
			{
				// This lookup by product code returns a list; the lookup by barcode in the Enter
				// handler returns a single record.
				var prencher = ProdCodBarra.Buscar(Prg.BProduto.CodProduto);

				if (prencher.Count > 0)
					PA.Ean = prencher[0].CodBarra;
			}

			// Rounds to two decimals through a string, e.g. 19.999 becomes 20.00.
			PA.PMaximo = Convert.ToDecimal(Prg.BProdPreco.PrecoMaximo.ToString("0.00"));
			PA.PrecoFP = Convert.ToDecimal(Prg.PrecoFP.ToString("0.00"));
			PA.ValorBase = Convert.ToDecimal(Prg.BProdPreco.PrecoVenda.ToString("0.00"));
			// Pack quantity and unit come from the FP fields, not from the base product.
			PA.QuantEmb = Prg.QuantEmbFP;
			PA.UN = Prg.UNFP;
			// Any value other than "N", including null, counts as controlled.
			PA.Controlado = Prg.BProduto.MedControlado != "N";

			return PA;
		}

		private void txtAutorizacao_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				// A new transaction number is taken on every Enter.
				Geral.AutorAtual.NumTransInter = Geral.ApiWsPbm.GetProxTrans();
				Geral.AutorAtual.NSU = this.txtAutorizacao.Text;
				// For program 6 the typed text is also the card number.
				if (this.Convenio == 6)
					Geral.AutorAtual.NumCartao = this.txtAutorizacao.Text;
				Geral.AutorAtual.CodPBM = Convert.ToInt32(this.Convenio);

				Geral.FrmC.Comando = 2;
				// Geral.AutorAtual is read only after this modal dialog returns.
				Geral.FrmC.ShowDialog();

				Geral.ApiWsPbm.Timeout = 180000;

				Geral.AutorAtual.NumCartao = Geral.LimparCaracteres(Geral.AutorAtual.NumCartao);

				// If cleaning leaves null, an empty string is stored, so later code never sees
				// null here.
				if (string.IsNullOrEmpty(Geral.AutorAtual.NumCartao))
					Geral.AutorAtual.NumCartao = "";

				List<ApiWsPbmBalcao.ProdAutorizacao> ProdBalcao = new List<ApiWsPbmBalcao.ProdAutorizacao>();
				// Works on a copy but writes through the same index k, so both lists must keep the
				// same order.
				ProdBalcao.AddRange(Geral.AutorAtual.Produtos);

				for (int k = 0; k < ProdBalcao.Count; k++)
				{
					// If the barcode or product isn't found locally, this blank item is kept, and
					// its unset Codigo and Descricao overwrite the returned item's values.
					ApiWsPbmBalcao.ProdAutorizacao Prod = new ApiWsPbmBalcao.ProdAutorizacao();

					var PrdBar = ProdCodBarra.Buscar(ProdBalcao[k].Ean);

					// A code above zero means the barcode was found locally.
					if (PrdBar.CodProduto > 0)
					{
						var Prd = ProdutoGeral.Buscar(Geral.Loja, PrdBar.CodProduto);

						if (Prd.BProduto != null)
						{
							Prod = ConvertProdAuto(Prd);
						}
					}

					Geral.AutorAtual.Produtos[k].Codigo = Prod.Codigo;
					Geral.AutorAtual.Produtos[k].Descricao = Prod.Descricao;

					if (this.Convenio == 6)
					{
						// The subsidy is maximum minus net, e.g. 50.00 - 35.00 = 15.00.
						Geral.AutorAtual.Produtos[k].ValorBase = Geral.AutorAtual.Produtos[k].PMaximo;
						Geral.AutorAtual.Produtos[k].Quantidade = (int)Geral.AutorAtual.Produtos[k].QuantAut;
						Geral.AutorAtual.Produtos[k].ValorSubs = Geral.AutorAtual.Produtos[k].ValorBase - Geral.AutorAtual.Produtos[k].ValorLiq;

						// Net price from the local maximum price and the authorized discount, e.g.
						// PMaximo 50.00 with Desconto 20 gives 40.00.
						decimal vLiqCompApr = Prod.PMaximo - (Prod.PMaximo * (Geral.AutorAtual.Produtos[k].Desconto / 100m));

						// Applies only when the product was found locally and its net is lower.
						// E.g. returned ValorLiq 42.00 and local net 40.00 give ValorLiq 40.00 and
						// ValorSubs 50.00 - 40.00 = 10.00.
						if (!string.IsNullOrEmpty(Prod.Codigo) && vLiqCompApr < Geral.AutorAtual.Produtos[k].ValorLiq)
						{
							Geral.AutorAtual.Produtos[k].ValorBase = Prod.PMaximo;
							// "F" rounds to two decimals in the current culture, and the value is
							// parsed back in that culture.
							Geral.AutorAtual.Produtos[k].ValorLiq = Convert.ToDecimal(vLiqCompApr.ToString("F"));
							Geral.AutorAtual.Produtos[k].Quantidade = (int)Geral.AutorAtual.Produtos[k].QuantAut;
							Geral.AutorAtual.Produtos[k].ValorSubs = Geral.AutorAtual.Produtos[k].ValorBase - Geral.AutorAtual.Produtos[k].ValorLiq;
						}

						// If the local sale price is below that net, the customer pays the sale
						// price instead.
						if (Prod.ValorBase < vLiqCompApr)
						{
							// This check runs after the previous one, so it wins when both hold.
							// E.g. a sale price of 38.00 below a net of 40.00 gives ValorLiq 38.00
							// and ValorSubs 50.00 - 38.00 = 12.00.
							Geral.AutorAtual.Produtos[k].ValorBase = Prod.PMaximo;
							Geral.AutorAtual.Produtos[k].ValorLiq = Prod.ValorBase;
							Geral.AutorAtual.Produtos[k].Quantidade = (int)Geral.AutorAtual.Produtos[k].QuantAut;
							Geral.AutorAtual.Produtos[k].ValorSubs = Geral.AutorAtual.Produtos[k].ValorBase - Geral.AutorAtual.Produtos[k].ValorLiq;

						}
					}
				}

				// The caller finds the result in Geral.AutorAtual, not in a return value.
				this.Close();
			}
		}

		private void txtAutorizacao_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Etapa counts completed page loads. At 1 the portal logon page has loaded and its fields
		/// are filled. At 2 the page after logon is redirected. From 3 on, nothing happens.
		/// </summary>
		private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{

			// The Https check skips loads of other schemes while Etapa is 1, but Etapa still
			// advances at the end.
			if (this.Etapa == 1 && e.Url != null && e.Url.Scheme == Uri.UriSchemeHttps)
			{
				// The fields are found by their element ids on the portal page.
				webBrowser1.Document.GetElementById("txtLogin").SetAttribute("Value", Login);
				webBrowser1.Document.GetElementById("txtSenha").SetAttribute("Value", Senha);

				// The logon button is found by the text "Entrar" in its markup, not by an id.
				HtmlElementCollection collections = webBrowser1.Document.GetElementsByTagName("input").GetElementsByName("");

				foreach (HtmlElement item in collections)
				{
					if (item.OuterHtml.Contains("Entrar"))
						item.InvokeMember("Click");
				}
			}

			if (this.Etapa == 2)
			{
				// Any failure here, such as a missing form, is ignored, and Etapa still advances.
				try
				{
					webBrowser1.Document.GetElementById("frmprincipal").SetAttribute("action", "autorizador.entrada");
					webBrowser1.Document.GetElementById("frmprincipal").InvokeMember("submit");
				}
				catch
				{
				}
			}

			this.Etapa++;
		}

		/// <summary>
		/// Only the components container is disposed here; the base form disposes its child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout is 390 by 135; MontarTela resizes the form and moves txtAutorizacao when
		/// the portal opens.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.txtAutorizacao = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.pictureBox1.Image = global::Balcao.Properties.Resources.PBMorizon;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(140, 46);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(391, 46);
			this.panel1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(140, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 20);
			this.label1.TabIndex = 2;
			this.label1.Text = "Autorização";
			// 
			// webBrowser1
			// 
			this.webBrowser1.Location = new System.Drawing.Point(0, 90);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.ScriptErrorsSuppressed = true;
			this.webBrowser1.Size = new System.Drawing.Size(1156, 650);
			this.webBrowser1.TabIndex = 4;
			this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
			// 
			// txtAutorizacao
			// 
			this.txtAutorizacao.AllowDrop = true;
			this.txtAutorizacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAutorizacao.Location = new System.Drawing.Point(60, 72);
			this.txtAutorizacao.Name = "txtAutorizacao";
			this.txtAutorizacao.Size = new System.Drawing.Size(263, 26);
			this.txtAutorizacao.TabIndex = 0;
			this.txtAutorizacao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAutorizacao_KeyPress);
			// 
			// FrmOrizon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(390, 135);
			this.Controls.Add(this.txtAutorizacao);
			this.Controls.Add(this.webBrowser1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmOrizon";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Autorização";
			this.Load += new System.EventHandler(this.FrmOrizon_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
