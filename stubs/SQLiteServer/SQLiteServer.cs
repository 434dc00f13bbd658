// Stands in for SQL Server with SQLite database files.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;

namespace SQLiteServer
{
    public class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", new SQLiteServices());
        }
    }

    public class SQLiteServices : DbProviderServices
    {
        private readonly DbProviderServices _services =
            (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return _services.CreateCommandDefinition(providerManifest, commandTree);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return _services.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return _services.GetProviderManifest(manifestToken);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return File.Exists(new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource);
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            SQLiteConnection.ClearAllPools();
            File.Delete(new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource);
        }

        /// <summary>
        /// Emits only one CREATE TABLE with its primary key per entity set and ignores the manifest
        /// token; SqlProviderServices also adds foreign key constraints for the store model's
        /// associations.
        /// </summary>
        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            return string.Concat(
                from set in storeItemCollection.GetItems<EntityContainer>().Single().EntitySets
                let columns = set.ElementType.Properties.Select(p => p.Name + " "
                    + (p.StoreGeneratedPattern == StoreGeneratedPattern.Identity ? "integer" : p.TypeName)
                    + (p.Nullable ? "" : " NOT NULL"))
                select $"CREATE TABLE {set.Table ?? set.Name} ({string.Join(", ", columns)}, "
                    + $"PRIMARY KEY ({string.Join(", ", set.ElementType.KeyMembers.Select(m => m.Name))}));");
        }

        /// <summary>
        /// The command timeout is ignored here, unlike SqlProviderServices, which applies it.
        /// </summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            using (var file = new SQLiteConnection(connection.ConnectionString).OpenAndReturn())
            {
                new SQLiteCommand(DbCreateDatabaseScript(null, storeItemCollection), file).ExecuteNonQuery();
            }
        }
    }
}
