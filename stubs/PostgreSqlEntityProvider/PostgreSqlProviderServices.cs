// Stand-in: the provider services of an Entity Framework 4 store provider for PostgreSQL: the
// manifest and the commands for the trees that the repository's jobs produce.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using Npgsql;

namespace PostgreSqlEntityProvider
{
    public sealed class PostgreSqlProviderServices : DbProviderServices
    {
        internal static readonly PostgreSqlProviderServices Instance = new PostgreSqlProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // One manifest serves every server version.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new PostgreSqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            foreach (var parameter in commandTree.Parameters)
                AddParameter(command, parameter.Key, parameter.Value, null);
            command.CommandText = new PostgreSqlSqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        internal static string AddParameter(DbCommand command, string name, TypeUsage type, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // The primitive kinds that the manifest's types use are named alike in DbType.
            parameter.DbType = (DbType)Enum.Parse(typeof(DbType), ((PrimitiveType)type.EdmType).PrimitiveTypeKind.ToString());
            parameter.Value = value;
            command.Parameters.Add(parameter);
            return "@" + name;
        }
    }
}
