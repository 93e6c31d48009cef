/*
 * Entity Framework context over the connection named DefaultConnection, exposing one set per
 * entity and migrating the database to the latest migration on first use. The model's query and
 * save methods each create and dispose their own instance.
 */
using System.Data.Entity;
using BRINOFEN.PedidoEletronicoModel.Migrations;

namespace BRINOFEN.PedidoEletronicoModel
{
    public class DbContexto : DbContext
    {
        public DbContexto() : base("DefaultConnection")
        {
            // The Configuration migrations are applied when the context is first used, so schema
            // changes arrive through migrations.
            Database.SetInitializer<DbContexto>(
           new MigrateDatabaseToLatestVersion<DbContexto, Configuration>("DefaultConnection"));
        }
        /// <summary>
        /// AlnoNix derives from Distribuidora, so under EF's default inheritance mapping its rows
        /// live in the Distribuidora table, which AlnoNix's Deletar targets by name.
        /// </summary>
        public DbSet<AlnoNix> American { get; set; }
        public DbSet<ProcFit> ProcFit { get; set; }
        public DbSet<Distribuidora> Distribuidoras { get; set; }
        public DbSet<DistribuidoraProduto> Produtos { get; set; }
        public DbSet<CorrelacaoProdutoDistribudoraLoja> CorrelacaoProdutoDistribudoraLojas { get; set; }
        public DbSet<CabecalhoPedido> CabecalhoPedidos { get; set; }
        public DbSet<ItensPedido> ItensPedidos { get; set; }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {

            modelBuilder.Conventions.Remove();

            // Without pluralizing, tables carry the class names used by the raw SQL elsewhere.
            // Foreign key columns get no automatic indexes. Cascade delete is off for both
            // relationship kinds, so a parent row can only go after its dependents or with their
            // constraint disabled.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.ForeignKeyIndexConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.ManyToManyCascadeDeleteConvention>();



            base.OnModelCreating(modelBuilder);
        }
    }
    
}
