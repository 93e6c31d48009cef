namespace SNGPC.COMP
{
    using BraviMex.Models;

    // SNGPC.COMP's names for the SNGPC models that BraviMex holds.
    public class Nota : NotaModel { }
    public class Movimentacoes : MovimentacoesModel { }
    public class Produto : ProdutoModel { }
    public class Prescritor : PrescritorModel { }
    public class Comprador : CompradorModel { }
    public class Inventario : InventarioModel { }
    public class Receitas : ReceitasModel
    {
        // The prescription page reads the buyer and prescriber of a new prescription.
        public Receitas()
        {
            Prescrit = new Prescritor();
            Comprador = new Comprador();
        }
    }
    public class ArquivosSN : ArquivoSnModel { }
    public class Responsavel : ResponsavelModel { }
    public class Lote : LoteModel { }
    public class Paciente : PacienteModel { }
}
