/*
 * Checks the context without saving anything: the query behind each DbSet property, and the
 * connection string the context keeps.
 */
namespace QuariDor.Tests
{
    using System.Data.Entity;
    using System.Linq;
    using Xunit;

    public class ModelTests
    {
        [Fact]
        public void EveryDbSetOfTheContextGivesItsSql()
        {
            using (var context = new QuariDorContext("Server=127.0.0.1;Database=dashboard;User Id=sa;Password=none"))
            {
                var sets = typeof(QuariDorContext).GetProperties()
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    .ToList();
                // 63 DbSet properties are expected, and each one's query text from ToString must
                // contain its entity class's name.
                Assert.Equal(63, sets.Count);
                foreach (var set in sets)
                {
                    var table = set.PropertyType.GetGenericArguments()[0].Name;
                    Assert.Contains(table, set.GetValue(context).ToString());
                }
            }
        }

        [Fact]
        public void AConnectionStringWithADoubleQuoteStaysWhole()
        {
            // A single-quoted password that holds a double quote must come back unchanged from the
            // context's connection.
            var connection = "Server=127.0.0.1;Database=dashboard;User Id=sa;Password='a\"b'";
            using (var context = new QuariDorContext(connection))
                Assert.Equal(connection, context.Database.Connection.ConnectionString);
        }
    }
}
