/*
 * Runs an inbound invoice entry screen, keeping its state in the session between postbacks:
 * "NotaAtu" holds the invoice, "ProdNota" its list of Movimentacoes lines and "IndAtual" the grid
 * row being edited (-1 for none). Adding or removing lines changes only that session list; saving
 * writes the invoice first, then each line, then clears the screen. Each search button stores a
 * mode (0 invoice, 1 supplier, 2 product) in "BuscaN", clears the shared Comunicacao result, loads
 * a list and opens a modal. Timer1 then polls until a result arrives and fills the fields that
 * match the mode.
 */
using SNGPC.COMP;
using SNGPC.COMP.Gerenciadores;
using System;
using System.Collections.Generic;
using System.Web.UI;
using Tipo = BraviMex.Models.Enuns.TipoMov;

namespace WebSNGPC.Telas
{
	public partial class WebEntrada : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			// A fresh invoice and an empty line list are created only on the first request.
			// Postbacks reuse them, so edits carry over between round trips.
			if (!IsPostBack)
			{
				Session["NotaAtu"] = new Nota();
				Session["ProdNota"] = new List<Movimentacoes>();
			}

			// Focus is left alone while the timer is polling a modal search.
			if (!Timer1.Enabled)
				txtChave.Focus();
		}

		/// <summary>
		/// Carrega os dados da nota na Classe - Objeto da nota
		/// </summary>
		private void CarregarNota()
		{
			// Convert throws FormatException on empty or malformed input, so blank number,
			// supplier or date boxes stop the save before anything is written.
			Nota _notaAtu = (Nota)Session["NotaAtu"];

			_notaAtu.Numero = Convert.ToInt64(txtNumNota.Text);
			_notaAtu.CodForn = Convert.ToInt32(txtCodForn.Text);
			_notaAtu.Data = Convert.ToDateTime(txtDataEm.Text);
			_notaAtu.TipoOper = 1;
			Session["NotaAtu"] = _notaAtu;
		}

		/// <summary>
		/// Descarrega dados da nota na tela
		/// </summary>
		private void DescarregarNota()
		{
			// Resets IndAtual to -1 so that no earlier grid selection carries over to the newly
			// shown lines.
			Nota _nota = (Nota)Session["NotaAtu"];
			txtChave.Text = _nota.Chave;
			txtNumNota.Text = _nota.Numero.ToString();
			txtCodForn.Text = _nota.CodForn.ToString();

			txtNomeForn.Text = Convert.ToString(_Persistencia.ExeculteScalar("SELECT NOME FROM DETNEW..Pessoa where CodPessoa =" + txtCodForn.Text));
			txtDataEm.Text = _nota.Data.ToString("dd/MM/yyyy");

			txtNomeForn.Text = _nota.NomeForn;
			Session["IndAtual"] = -1;
			dgProdutos.DataSource = Session["ProdNota"];
			dgProdutos.DataBind();

			// The entry date shown comes from the first line when there is one.
			if (((List<Movimentacoes>)Session["ProdNota"]).Count > 0)
				txtDataEnt.Text = ((List<Movimentacoes>)Session["ProdNota"])[0].Data.ToString("dd/MM/yyyy");

			if (((List<Movimentacoes>)Session["ProdNota"]).Count == 0)
				txtChave.Focus();
		}

		/// <summary>
		/// Limpa os dados da Tela
		/// </summary>
		private void Limpar()
		{
			// New session objects drop any loaded invoice Id, so the next save is treated as a new
			// invoice.
			Session["NotaAtu"] = new Nota();
			Session["ProdNota"] = new List<Movimentacoes>();
			txtChave.Text = "";
			txtNumNota.Text = "";
			txtCodForn.Text = "";
			txtDataEm.Text = "";
			txtNomeForn.Text = "";
			LimparProd();
		}
		private void LimparProd()
		{
			// With IndAtual back at -1, the next Incluir finds its target only by matching code
			// and batch.
			txtCodPro.Text = "";
			txtLote.Text = "";
			txtQuant.Text = "";
			txtDescricao.Text = "";
			dgProdutos.DataSource = Session["ProdNota"];
			Session["IndAtual"] = -1;
			dgProdutos.DataBind();
			txtChave.Focus();
		}

		protected void TolGravar_Click(object sender, ImageClickEventArgs e)
		{
			// NovaNota is read after CarregarNota but before Gravar, while an Id of zero or less
			// still marks an invoice that has not been stored.
			bool NovaNota = false;
			if (((Comunicacao)Session["Comunicacao"]).LojaAtual == 0)
			{
				lblMensagem.Text = "Loja Invalida! Entre novamente no sistema";
				return;
			}
			CarregarNota();
			if (((Nota)Session["NotaAtu"]).Id <= 0)
				NovaNota = true;
			// The returned id becomes NumDocumento for lines that have none yet.
			int IdNota = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Not.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (Nota)Session["NotaAtu"]);
		
			Movimentacoes _mov;
			List<Movimentacoes> rows = (List<Movimentacoes>)Session["ProdNota"];
			// Every line gets the entry date box's date, and an empty box throws. On the first
			// failed line the message is shown and the method returns, so earlier lines stay
			// written and the screen is not cleared.
			for (int i = 0; i < rows.Count; i++)
			{
				_mov = rows[i];
				_mov.Data = Convert.ToDateTime(txtDataEnt.Text);
				if (string.IsNullOrEmpty(rows[i].NumDocumento))
				{
					//NumDocumento do Movimento de EN = Id da nota
					_mov.NumDocumento = IdNota.ToString(); 
				}
				rows[i] = _mov;
				string msg;
				if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, rows[i], out msg))
				{
					lblMensagem.Text = msg;
					return;
				}
			}
			// Runs only for invoices created by this save.
			if (NovaNota)
				((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.VerificaAconfirmarNota(((Comunicacao)Session["Comunicacao"]).LojaAtual, (Nota)Session["NotaAtu"]);

			Limpar();
		}

		protected void BtnIncluir_Click(object sender, EventArgs e)
		{
			Movimentacoes _mov = new Movimentacoes();
			// Example: the list holds code "123" with batch "AB1", nothing is selected, and the
			// user types "123" and "ab1". The case-insensitive match gives index 0, so the line is
			// updated.
			int index = -1;
			//verifico se é edição
			if (Session["IndAtual"] != null && Convert.ToInt32(Session["IndAtual"]) >= 0)
				index = Convert.ToInt32(Session["IndAtual"]);
			else
				index = ((List<Movimentacoes>)Session["ProdNota"]).FindIndex(i => i.CodProduto == txtCodPro.Text && string.Equals(i.Lote, txtLote.Text, StringComparison.OrdinalIgnoreCase));

			// With no line selected, a product and batch pair already in the list (batches are
			// stored in upper case) is updated instead of being added again.
			if(index < 0) //insercao
			{
				_mov.CodProduto = txtCodPro.Text;
				_mov.Lote = txtLote.Text.ToUpper();
				_mov.Descricao = txtDescricao.Text;
				
				_mov.Quantidade = Convert.ToInt32(txtQuant.Text);
				_mov.Tipo = (int)Tipo.Entrada;
				// If the entry date box is empty, the current time is used.
				_mov.Data = !string.IsNullOrEmpty(txtDataEnt.Text) ? Convert.ToDateTime(txtDataEnt.Text) : DateTime.Now;
				_mov.Aconfirmar = 0;

				((List<Movimentacoes>)Session["ProdNota"]).Add(_mov);
			}
			else //edicao
			{
				_mov = ((List<Movimentacoes>)Session["ProdNota"])[index];
				// In an edit the batch is stored as typed, not in upper case, and the quantity
				// replaces the old one: 10 followed by typing 4 gives 4, not 14.
				_mov.Lote = txtLote.Text;
				_mov.Quantidade = Convert.ToInt32(txtQuant.Text);
				((List<Movimentacoes>)Session["ProdNota"])[index] = _mov;
			}
			LimparProd();
		}

		protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
		{
			// The invoice is deleted first. After that, only lines with Id > 0 exist in storage
			// and are deleted one by one. Unsaved lines are dropped by Limpar. On any failure the
			// screen stays unchanged.
			string msg;
			if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Not.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, (Nota)Session["NotaAtu"], out msg))
			{
				lblMensagem.Text = msg;
				return;
			}
			List<Movimentacoes> rows = (List<Movimentacoes>)Session["ProdNota"];
			foreach (var item in rows)
			{
				if (item.Id > 0)
				{
					if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual,item, out msg))
					{
						lblMensagem.Text = msg;
						return;
					}
				}
			}
			Limpar();
		}

		protected void tolSair_Click(object sender, ImageClickEventArgs e)
		{
			Response.Redirect("~/Default2.aspx");
		}

		protected void TolPesquisar_Click(object sender, ImageClickEventArgs e)
		{
			// RetornoConsulta is cleared before the timer starts, so the first tick cannot act on
			// a result from an earlier search.
			UpdatePanel1.Update();
			((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
			Session["BuscaN"] = "0";
			Timer1.Enabled = true;
			((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Not.ListarSite(((Comunicacao)Session["Comunicacao"]).LojaAtual);
			((Comunicacao)Session["Comunicacao"]).SourceMenber = "Nome";

			ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirModal();", true);

		}

		/// <summary>
		/// Returns on each tick until a result is set. The timer then stops, and a result of zero
		/// or less ends the search without loading anything.
		/// </summary>
		protected void Timer1_Tick(object sender, EventArgs e)
		{
			if (((Comunicacao)Session["Comunicacao"]).RetornoConsulta == null)
				return;

			Timer1.Enabled = false;
			if (Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta) <= 0)
				return;

			Produto _prod;
			switch (Convert.ToInt32(Session["BuscaN"]))
			{
				case 0:
					// The invoice and its entry lines are loaded by the returned id. The result is
					// cleared before the screen is refreshed.
					Session["NotaAtu"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Not.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
					Session["ProdNota"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (int)Tipo.Entrada, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
					((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;

					DescarregarNota();
					break;
				case 1:
					// The supplier code comes from the result, and the name is looked up from it.
					txtCodForn.Text = Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta).ToString();
					txtNomeForn.Text = Convert.ToString(_Persistencia.ExeculteScalar("SELECT NOME FROM DETNEW..Pessoa where CodPessoa =" + txtCodForn.Text));
					break;
				case 2:
					// When no product is found, the product fields stay unchanged.
					_prod = _Geral.Prod.Buscar(Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
					if (_prod != null)
					{
						txtCodPro.Text = _prod.Codigo;
						txtDescricao.Text = _prod.Descricao;
					}
					break;
			}
		}	

		protected void txtChave_TextChanged(object sender, EventArgs e)
		{
			List<Movimentacoes> rows;
			// Looking up by key replaces both the invoice and its line list with whatever is
			// found.
			Session["NotaAtu"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Not.BuscarChave(((Comunicacao)Session["Comunicacao"]).LojaAtual, txtChave.Text,out rows);
			Session["ProdNota"] = rows;
			((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
			
			DescarregarNota();
		}

		protected void btnExcluir_Click(object sender, EventArgs e)
		{
			// A non-null IndAtual is used even when it is -1. Right after LimparProd, pressing
			// delete without selecting a row therefore returns without doing anything. The
			// code-and-batch search runs only while IndAtual was never set.
			Movimentacoes Mov;
			int index = -1;
			//verifico se é edição
			if (Session["IndAtual"] != null)
				index = Convert.ToInt32(Session["IndAtual"]);
			else
				index = ((List<Movimentacoes>)Session["ProdNota"]).FindIndex(i => i.CodProduto == txtCodPro.Text && i.Lote == txtLote.Text);

			if (index < 0)
				return;

			Mov = ((List<Movimentacoes>)Session["ProdNota"])[index];
			// Stored lines are deleted from storage first and then removed from the list by Id.
			// Unsaved lines are removed by exact code and batch, which removes every copy of that
			// pair.
			if(Mov.Id > 0)
			{
				string msg = "";
				if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov, out msg))
				{
					lblMensagem.Text = msg;
					UpdatePanel1.Update();
					return;
				}
				//então aqui excluo
				((List<Movimentacoes>)Session["ProdNota"]).RemoveAll(i => i.Id == Mov.Id);
			}
			else 
			{
				//aqui exclui o que só ta na grid
				((List<Movimentacoes>)Session["ProdNota"]).RemoveAll(i => i.CodProduto == txtCodPro.Text && i.Lote == txtLote.Text);
			}
			LimparProd();

		}

		protected void txtCodPro_TextChanged(object sender, EventArgs e)
		{
			// The lookup runs only when a code is typed. An unknown code leaves the description as
			// it was.
			if(!string.IsNullOrEmpty(txtCodPro.Text))
			{
				Produto _prod = _Geral.Prod.Buscar(txtCodPro.Text);
				if (_prod != null)
				{
					txtCodPro.Text = _prod.Codigo;
					txtDescricao.Text = _prod.Descricao;
				}
			
			}
			
		}

		protected void dgProdutos_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Cells are read by position (1 code, 2 description, 3 batch, 4 quantity), so this
			// depends on the grid's column order. If no line matches the code and batch, IndAtual
			// becomes -1.
			txtCodPro.Text = dgProdutos.SelectedRow.Cells[1].Text;
			txtDescricao.Text = dgProdutos.SelectedRow.Cells[2].Text;
			txtQuant.Text = dgProdutos.SelectedRow.Cells[4].Text;
			txtLote.Text = dgProdutos.SelectedRow.Cells[3].Text;
			Session["IndAtual"] = ((List<Movimentacoes>)Session["ProdNota"]).FindIndex(i => i.CodProduto ==	 txtCodPro.Text && i.Lote == txtLote.Text);

		}

		protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
		{
			// Mode 1 lists suppliers and shows the "Nome" member in the modal.
			UpdatePanel1.Update();
			((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
			Session["BuscaN"] = "1";
			Timer1.Enabled = true;
			((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).ListaFornecedores();
			((Comunicacao)Session["Comunicacao"]).SourceMenber = "Nome";
			ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirModal();", true);
					
		}

		protected void txtCodForn_TextChanged(object sender, EventArgs e)
		{
			int codForn;
			// TryParse leaves 0 on bad input, so the name query then runs with code 0.
			int.TryParse(txtCodForn.Text, out codForn);
			txtNomeForn.Text = Convert.ToString(_Persistencia.ExeculteScalar("SELECT NOME FROM DETNEW..Pessoa where CodPessoa =" + codForn));
		}

		protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
		{
			// Mode 2 lists products and shows the "DescricaoProduto" member.
			UpdatePanel1.Update();
			((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
			Session["BuscaN"] = "2"; //produto
			Timer1.Enabled = true;
			((Comunicacao)Session["Comunicacao"]).ReadConsulta = _Geral.Prod.ListarSite();
			((Comunicacao)Session["Comunicacao"]).SourceMenber = "DescricaoProduto";
			ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirModal();", true);

		}
	}
}
