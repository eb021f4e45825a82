// A replacement for SQL Server that hands on to PostgreSQL: the EF6 configuration that puts
// Npgsql and StandInProviderServices behind the invariant name System.Data.SqlClient.
namespace SqlServerStandIn
{
    using System.Data.Entity;
    using Npgsql;

    public class StandInConfiguration : DbConfiguration
    {
        public StandInConfiguration()
        {
            SetProviderFactory("System.Data.SqlClient", NpgsqlFactory.Instance);
            SetProviderServices("System.Data.SqlClient", StandInProviderServices.Instance);
        }
    }
}
