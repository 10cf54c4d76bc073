// Stand-in: the provider factory of an Entity Framework 4 store provider for PostgreSQL, handing
// connections, commands and parameters on to Npgsql. Registered in App.config's DbProviderFactories
// under the invariant name that the storage model's Provider attribute names.
using System;
using System.Data.Common;
using System.IO;
using System.Reflection;
using Npgsql;

namespace PostgreSqlEntityProvider
{
    public sealed class PostgreSqlProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly PostgreSqlProviderFactory Instance = new PostgreSqlProviderFactory();

        static PostgreSqlProviderFactory()
        {
            // Mono's System.Data.Entity.dll ships without its resources (schemas and messages);
            // they are read from the reference assembly copied beside the program.
            var resources = Assembly.ReflectionOnlyLoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ref", "System.Data.Entity.dll"));
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) => resources;
        }

        public override DbConnection CreateConnection()
        {
            return new NpgsqlConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new NpgsqlCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new NpgsqlParameter();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? PostgreSqlProviderServices.Instance : null;
        }
    }
}
