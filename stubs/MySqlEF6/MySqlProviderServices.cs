// Stand-in for the EF6 provider for MySQL, which the package registry does not serve: provider
// services for the invariant name MySql.Data.MySqlClient over MariaDB. All ADO.NET work is handed to
// MySql.Data. Tables use the Aria engine, strings are text columns (varchar only in keys), so that
// very wide entities fit MariaDB's row limits.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Text;
using System.Xml;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        /// <summary>
        /// The MySQL provider opens the connection here and derives the token from the server
        /// version; this stub returns its fixed token without touching the connection.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // one manifest serves every MariaDB version, so no connection (or database) is needed
            return MySqlProviderManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MySqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(SqlGenerator.CreateCommand(commandTree));
        }

        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            return string.Join("\n", TableStatements(storeItemCollection));
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string database = new MySqlConnectionStringBuilder(connection.ConnectionString).Database;
            ExecuteOnServer(connection, "CREATE DATABASE " + SqlGenerator.Quote(database) + " CHARACTER SET utf8mb4");
            using (var created = new MySqlConnection(connection.ConnectionString))
            {
                created.Open();
                foreach (string statement in TableStatements(storeItemCollection))
                    new MySqlCommand(statement, created).ExecuteNonQuery();
            }
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string database = new MySqlConnectionStringBuilder(connection.ConnectionString).Database;
            return Convert.ToInt32(ExecuteOnServer(connection, "SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @db", database)) > 0;
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string database = new MySqlConnectionStringBuilder(connection.ConnectionString).Database;
            ExecuteOnServer(connection, "DROP DATABASE IF EXISTS " + SqlGenerator.Quote(database));
        }

        /// <summary>Runs a statement on the server without selecting the connection's database, which may not exist.</summary>
        static object ExecuteOnServer(DbConnection connection, string sql, string database = null)
        {
            var builder = new MySqlConnectionStringBuilder(connection.ConnectionString) { Database = "" };
            using (var server = new MySqlConnection(builder.ConnectionString))
            {
                server.Open();
                var command = new MySqlCommand(sql, server);
                command.Parameters.AddWithValue("@db", database);
                return command.ExecuteScalar();
            }
        }

        static IEnumerable<string> TableStatements(StoreItemCollection storeItems)
        {
            foreach (EntitySet set in storeItems.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets.OfType<EntitySet>()))
            {
                var columns = set.ElementType.Properties.Select(p => "  " + SqlGenerator.Quote(p.Name) + " " + ColumnType(p, set.ElementType.KeyMembers.Contains(p))
                    + (p.Nullable ? " NULL" : " NOT NULL")
                    + (p.StoreGeneratedPattern == StoreGeneratedPattern.Identity ? " AUTO_INCREMENT" : ""));
                string key = string.Join(", ", set.ElementType.KeyMembers.Select(k => SqlGenerator.Quote(k.Name)));
                yield return "CREATE TABLE " + SqlGenerator.Quote(SqlGenerator.TableName(set)) + " (\n" + string.Join(",\n", columns)
                    + ",\n  PRIMARY KEY (" + key + ")\n) ENGINE=Aria DEFAULT CHARSET=utf8mb4;";
            }
        }

        static string ColumnType(EdmProperty property, bool isKey)
        {
            string name = property.TypeUsage.EdmType.Name;
            switch (name)
            {
                case "longtext":
                    return isKey ? "varchar(" + (property.MaxLength ?? 255) + ")" : name;
                case "varchar":
                    return "varchar(" + (property.MaxLength ?? 255) + ")";
                case "decimal":
                    return "decimal(" + (property.Precision ?? 18) + "," + (property.Scale ?? 2) + ")";
                case "guid":
                    return "char(36)";
                case "datetime":
                case "time":
                    return property.Precision > 0 ? name + "(" + property.Precision + ")" : name;
                default:
                    return name;
            }
        }
    }

    /// <summary>The store types of ProviderManifest.xml and the EDM mapping to and from them.</summary>
    public class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public const string Token = "MariaDB";

        public MySqlProviderManifest() : base(XmlReader.Create(typeof(MySqlProviderManifest).Assembly.GetManifestResourceStream("ProviderManifest.xml")))
        {
        }

        static readonly Dictionary<PrimitiveTypeKind, string> StoreTypes = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Boolean, "bool" }, { PrimitiveTypeKind.Byte, "tinyint" }, { PrimitiveTypeKind.Int16, "smallint" },
            { PrimitiveTypeKind.Int32, "int" }, { PrimitiveTypeKind.Int64, "bigint" }, { PrimitiveTypeKind.Single, "float" },
            { PrimitiveTypeKind.Double, "double" }, { PrimitiveTypeKind.Decimal, "decimal" }, { PrimitiveTypeKind.DateTime, "datetime" },
            { PrimitiveTypeKind.Time, "time" }, { PrimitiveTypeKind.Guid, "guid" }, { PrimitiveTypeKind.String, "longtext" },
            { PrimitiveTypeKind.Binary, "longblob" },
        };

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edmType = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            return TypeUsage.Create(edmType, storeType.Facets.Where(f => edmType.FacetDescriptions.Any(d => d.FacetName == f.Name)));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            string name;
            if (!StoreTypes.TryGetValue(((PrimitiveType)edmType.EdmType).PrimitiveTypeKind, out name))
                throw new NotSupportedException("No MariaDB type for " + edmType.EdmType.Name);
            PrimitiveType storeType = StoreTypeNameToStorePrimitiveType[name];
            Facet maxLength, precision, scale;
            if (edmType.Facets.TryGetValue("MaxLength", false, out maxLength) && maxLength.Value is int)
                return name == "longblob" ? TypeUsage.CreateBinaryTypeUsage(storeType, false, (int)maxLength.Value)
                    : TypeUsage.CreateStringTypeUsage(storeType, true, false, (int)maxLength.Value);
            if (name == "decimal" && edmType.Facets.TryGetValue("Precision", false, out precision) && precision.Value is byte
                && edmType.Facets.TryGetValue("Scale", false, out scale) && scale.Value is byte)
                return TypeUsage.CreateDecimalTypeUsage(storeType, (byte)precision.Value, (byte)scale.Value);
            return TypeUsage.CreateDefaultTypeUsage(storeType);
        }

        /// <summary>
        /// The MySQL provider answers here with its store schema definition and mapping XML; this
        /// stub throws for every information type.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            // the store schema descriptions serve only the designer's reverse engineering
            throw new NotSupportedException(informationType);
        }
    }
}
