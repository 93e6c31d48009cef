// 009 names the SNGPC models that 016 BraviMex holds as *Model: these point 009 at them.
global using Nota = BraviMex.Models.NotaModel;
global using Movimentacoes = BraviMex.Models.MovimentacoesModel;
global using Produto = BraviMex.Models.ProdutoModel;
global using Prescritor = BraviMex.Models.PrescritorModel;
global using Comprador = BraviMex.Models.CompradorModel;
global using Inventario = BraviMex.Models.InventarioModel;
global using Receitas = BraviMex.Models.ReceitasModel;
global using ArquivosSN = BraviMex.Models.ArquivoSnModel;
global using Responsavel = BraviMex.Models.ResponsavelModel;
global using Lote = BraviMex.Models.LoteModel;
global using Paciente = BraviMex.Models.PacienteModel;
