// Stand-in: the provider manifest of an Entity Framework 4 store provider for PostgreSQL, with the
// store types that the storage model uses and their mapping to and from EDM types.
using System;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;

namespace PostgreSqlEntityProvider
{
    internal sealed class PostgreSqlProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string Manifest =
@"<ProviderManifest Namespace=""PostgreSql"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int4"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""bool"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""text"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""1073741823"" Constant=""true"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public PostgreSqlProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws here, where a full provider returns readers for its
            // store schema definition and mapping.
            throw new NotSupportedException(informationType);
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return Usage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            var storeType = StoreTypeNameToStorePrimitiveType.Values.FirstOrDefault(type => type.PrimitiveTypeKind == kind);
            if (storeType == null)
                throw new NotSupportedException("No store type for " + kind);
            return Usage(storeType);
        }

        private static TypeUsage Usage(PrimitiveType type)
        {
            return type.PrimitiveTypeKind == PrimitiveTypeKind.String
                ? TypeUsage.CreateStringTypeUsage(type, true, false)
                : TypeUsage.CreateDefaultTypeUsage(type);
        }
    }
}
