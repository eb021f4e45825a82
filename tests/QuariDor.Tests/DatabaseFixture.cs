namespace QuariDor.Tests
{
    using System.Configuration;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Runtime.CompilerServices;
    using SqlServerStandIn;
    using Xunit;

    public static class TestRun
    {
        // The replacement for SQL Server, set once for the whole run before any context is made.
        [ModuleInitializer]
        public static void UseStandIn()
        {
            DbConfiguration.SetConfiguration(new StandInConfiguration());
        }
    }

    /// <summary>
    /// The schema dbo of the database that App.config names, created fresh for the database tests.
    /// </summary>
    public class DatabaseFixture
    {
        public string Connection { get; } = new EntityConnectionStringBuilder(
            ConfigurationManager.ConnectionStrings["QuariDorContext"].ConnectionString).ProviderConnectionString;

        public DatabaseFixture()
        {
            using (var context = new QuariDorContext(Connection))
            {
                context.Database.Delete();
                context.Database.Create();
            }
        }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
