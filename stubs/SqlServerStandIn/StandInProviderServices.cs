// A replacement for SQL Server that hands on to PostgreSQL: EF6 provider services that let
// SqlProviderServices write each command in T-SQL, translate it to PostgreSQL and run it through
// Npgsql. The database of a connection is its schema dbo.
namespace SqlServerStandIn
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.SqlServer;
    using Npgsql;

    public sealed class StandInProviderServices : DbProviderServices
    {
        public static readonly StandInProviderServices Instance = new StandInProviderServices();

        private const string ManifestToken = "2008";

        /// <summary>
        /// Always gives the token 2008 without using the connection, unlike SqlProviderServices,
        /// which asks the server for its version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        /// <summary>
        /// The token passed in is ignored and the 2008 manifest is always returned, whereas
        /// SqlProviderServices builds the manifest for the token it receives.
        /// </summary>
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(ManifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest,
            DbCommandTree commandTree)
        {
            var sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new NpgsqlCommand(TSqlToPostgres.Translate(sqlCommand.CommandText));
            foreach (DbParameter sqlParameter in sqlCommand.Parameters)
                command.Parameters.Add(new NpgsqlParameter(sqlParameter.ParameterName, sqlParameter.Value)
                {
                    Direction = sqlParameter.Direction
                });
            return new StandInCommandDefinition(command);
        }

        /// <summary>
        /// Existence here means that schema dbo exists in the connected PostgreSQL database, where
        /// SqlProviderServices looks for the database itself.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout,
            StoreItemCollection storeItemCollection)
        {
            return Convert.ToInt64(Run(connection, commandTimeout,
                "select count(*) from pg_namespace where nspname = @schema", command =>
                {
                    command.Parameters.Add(new NpgsqlParameter("schema", "dbo"));
                    return command.ExecuteScalar();
                })) > 0;
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout,
            StoreItemCollection storeItemCollection)
        {
            var script = SqlProviderServices.Instance.CreateDatabaseScript(ManifestToken, storeItemCollection);
            Run(connection, commandTimeout, "create schema dbo;\n" + TSqlToPostgres.TranslateSchema(script),
                command => command.ExecuteNonQuery());
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout,
            StoreItemCollection storeItemCollection)
        {
            Run(connection, commandTimeout, "drop schema if exists dbo cascade",
                command => command.ExecuteNonQuery());
        }

        private static object Run(DbConnection connection, int? commandTimeout, string sql,
            Func<DbCommand, object> execute)
        {
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
                connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    if (commandTimeout.HasValue)
                        command.CommandTimeout = commandTimeout.Value;
                    return execute(command);
                }
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
        }

        // Hands out clones of the translated command.
        private sealed class StandInCommandDefinition : DbCommandDefinition
        {
            public StandInCommandDefinition(NpgsqlCommand prototype)
                : base(prototype, command => ((NpgsqlCommand)command).Clone())
            {
            }
        }
    }
}
