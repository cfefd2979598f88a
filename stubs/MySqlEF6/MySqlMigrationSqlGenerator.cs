// Part of the EF6 provider stand-in for MariaDB: the migration SQL generator that the plug-ins'
// Migrations/Configuration.cs construct. It covers the migration operations their migrations use.
// It is not registered with EF, so a new database is built from the model, not from migrations.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public class MySqlMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            return migrationOperations.SelectMany(Generate).Select(sql => new MigrationStatement { Sql = sql }).ToList();
        }

        /// <summary>MariaDB has no schemas inside a database: "dbo.TelnoZa" is the table TelnoZa.</summary>
        static string Table(string name)
        {
            return SqlGenerator.Quote(name.Substring(name.LastIndexOf('.') + 1));
        }

        static string Names(IEnumerable<string> names)
        {
            return string.Join(", ", names.Select(SqlGenerator.Quote));
        }

        IEnumerable<string> Generate(MigrationOperation operation)
        {
            var create = operation as CreateTableOperation;
            if (create != null)
            {
                var columns = create.Columns.Select(Column).ToList();
                if (create.PrimaryKey != null)
                    columns.Add("PRIMARY KEY (" + Names(create.PrimaryKey.Columns) + ")");
                // The MySQL provider's generator ends CREATE TABLE with an InnoDB engine clause;
                // this stub creates Aria tables with utf8mb4 as the default character set instead.
                yield return "CREATE TABLE " + Table(create.Name) + " (" + string.Join(", ", columns) + ") ENGINE=Aria DEFAULT CHARSET=utf8mb4";
            }
            else if (operation is AddColumnOperation)
                yield return "ALTER TABLE " + Table(((AddColumnOperation)operation).Table) + " ADD COLUMN " + Column(((AddColumnOperation)operation).Column);
            else if (operation is AlterColumnOperation)
                yield return "ALTER TABLE " + Table(((AlterColumnOperation)operation).Table) + " MODIFY COLUMN " + Column(((AlterColumnOperation)operation).Column);
            else if (operation is DropColumnOperation)
                yield return "ALTER TABLE " + Table(((DropColumnOperation)operation).Table) + " DROP COLUMN " + SqlGenerator.Quote(((DropColumnOperation)operation).Name);
            else if (operation is DropTableOperation)
                yield return "DROP TABLE " + Table(((DropTableOperation)operation).Name);
            else if (operation is SqlOperation)
                yield return ((SqlOperation)operation).Sql;
            else if (operation is AddForeignKeyOperation)
            {
                var key = (AddForeignKeyOperation)operation;
                yield return "ALTER TABLE " + Table(key.DependentTable) + " ADD CONSTRAINT " + SqlGenerator.Quote(key.Name) + " FOREIGN KEY (" + Names(key.DependentColumns)
                    + ") REFERENCES " + Table(key.PrincipalTable) + " (" + Names(key.PrincipalColumns) + ")" + (key.CascadeDelete ? " ON DELETE CASCADE" : "");
            }
            else if (operation is DropForeignKeyOperation)
                yield return "ALTER TABLE " + Table(((DropForeignKeyOperation)operation).DependentTable) + " DROP FOREIGN KEY " + SqlGenerator.Quote(((DropForeignKeyOperation)operation).Name);
            else if (operation is CreateIndexOperation)
            {
                var index = (CreateIndexOperation)operation;
                yield return "CREATE " + (index.IsUnique ? "UNIQUE " : "") + "INDEX " + SqlGenerator.Quote(index.Name) + " ON " + Table(index.Table) + " (" + Names(index.Columns) + ")";
            }
            else if (operation is DropIndexOperation)
                yield return "DROP INDEX " + SqlGenerator.Quote(((DropIndexOperation)operation).Name) + " ON " + Table(((DropIndexOperation)operation).Table);
            else if (operation is AddPrimaryKeyOperation)
                yield return "ALTER TABLE " + Table(((AddPrimaryKeyOperation)operation).Table) + " ADD PRIMARY KEY (" + Names(((AddPrimaryKeyOperation)operation).Columns) + ")";
            else if (operation is DropPrimaryKeyOperation)
                yield return "ALTER TABLE " + Table(((DropPrimaryKeyOperation)operation).Table) + " DROP PRIMARY KEY";
            else if (operation is HistoryOperation)
            {
                // EF's own history rows: the statements carry their values as literals
                foreach (var tree in ((HistoryOperation)operation).CommandTrees)
                {
                    MySqlCommand command = SqlGenerator.CreateCommand(tree);
                    yield return Regex.Replace(command.CommandText, @"@\w+", m => Literal(command.Parameters[m.Value].Value));
                }
            }
            else
                throw new NotSupportedException("MariaDB migration stand-in: no SQL for " + operation.GetType().Name);
        }

        /// <summary>SQL Server store types some migrations name, as MariaDB types.</summary>
        static readonly Dictionary<string, string> StoreTypes = new Dictionary<string, string> { { "datetime2", "datetime(6)" }, { "rowversion", "timestamp" } };

        static string Column(ColumnModel column)
        {
            string type = column.StoreType == null ? StoreType(column) : StoreTypes.ContainsKey(column.StoreType) ? StoreTypes[column.StoreType] : column.StoreType;
            if (column.StoreType != null && column.MaxLength != null && !type.Contains("("))
                type += "(" + column.MaxLength + ")";
            return SqlGenerator.Quote(column.Name) + " " + type
                + (column.IsNullable == false ? " NOT NULL" : " NULL")
                + (column.IsIdentity ? " AUTO_INCREMENT" : "")
                + (column.DefaultValueSql != null ? " DEFAULT " + column.DefaultValueSql : column.DefaultValue != null ? " DEFAULT " + Literal(column.DefaultValue) : "");
        }

        static string StoreType(ColumnModel column)
        {
            switch (column.Type)
            {
                case PrimitiveTypeKind.String: return column.MaxLength != null ? "varchar(" + column.MaxLength + ")" : "longtext";
                case PrimitiveTypeKind.Binary: return column.MaxLength != null ? "varbinary(" + column.MaxLength + ")" : "longblob";
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte: return "tinyint unsigned";
                case PrimitiveTypeKind.Int16: return "smallint";
                case PrimitiveTypeKind.Int32: return "int";
                case PrimitiveTypeKind.Int64: return "bigint";
                case PrimitiveTypeKind.Single: return "float";
                case PrimitiveTypeKind.Double: return "double";
                case PrimitiveTypeKind.Decimal: return "decimal(" + (column.Precision ?? 18) + "," + (column.Scale ?? 2) + ")";
                case PrimitiveTypeKind.Guid: return "char(36)";
                case PrimitiveTypeKind.Time: return "time";
                default: return "datetime" + (column.Precision > 0 ? "(" + Math.Min((byte)6, column.Precision.Value) + ")" : "");
            }
        }

        /// <summary>A value written as a MariaDB literal.</summary>
        static string Literal(object value)
        {
            if (value == null || value is DBNull)
                return "NULL";
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is byte[])
                return "X'" + BitConverter.ToString((byte[])value).Replace("-", "") + "'";
            if (value is DateTime)
                return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
            if (value is string || value is Guid)
                return "'" + value.ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
