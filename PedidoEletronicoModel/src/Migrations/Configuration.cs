/*
 * Sets up Entity Framework migrations for DbContexto: schema changes apply automatically even if
 * they lose data, under a fixed context key, and seeding adds nothing.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace BRINOFEN.PedidoEletronicoModel.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<DbContexto>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            AutomaticMigrationDataLossAllowed = true;
            ContextKey = "BRINOFEN.PedidoEletronicoModel.Configuration";
        }

        protected override void Seed(DbContexto context)
        {
        }
    }
}
