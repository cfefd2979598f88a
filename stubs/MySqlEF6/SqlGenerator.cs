// Part of the EF6 provider stand-in for MariaDB: turns EF command trees into SQL. Each relational
// node becomes a SELECT over a derived table named after its binding variable; constants of
// inserts and updates go in as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    class SqlGenerator
    {
        const string NoLimit = "18446744073709551615";
        readonly MySqlCommand _command = new MySqlCommand();
        readonly Dictionary<string, string> _groupVariables = new Dictionary<string, string>();
        int _aliases;

        public static MySqlCommand CreateCommand(DbCommandTree tree)
        {
            var generator = new SqlGenerator();
            foreach (var parameter in tree.Parameters)
                generator._command.Parameters.Add(new MySqlParameter { ParameterName = parameter.Key, DbType = DbTypeOf(parameter.Value) });
            generator._command.CommandText = generator.Statement(tree);
            return generator._command;
        }

        public static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        public static string TableName(EntitySetBase set)
        {
            return ((EntitySet)set).Table ?? set.Name;
        }

        static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Time: return DbType.Time;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                default: return DbType.String;
            }
        }

        string Statement(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Select(query.Query);
            var modification = (DbModificationCommandTree)tree;
            string table = Quote(TableName(((DbScanExpression)modification.Target.Expression).Target));
            string alias = Quote(modification.Target.VariableName);
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
                return Insert(insert, table, alias);
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                var sets = update.SetClauses.Cast<DbSetClause>().Select(s => Scalar(s.Property) + " = " + Value(s.Value)).ToList();
                if (sets.Count == 0)
                {
                    // nothing to change: still report the row as found
                    string key = alias + "." + Quote(modification.Target.VariableType.EdmType is EntityType
                        ? ((EntityType)modification.Target.VariableType.EdmType).KeyMembers[0].Name : "");
                    sets.Add(key + " = " + key);
                }
                string predicate = Scalar(update.Predicate);
                string sql = "UPDATE " + table + " AS " + alias + " SET " + string.Join(", ", sets) + " WHERE " + predicate;
                if (update.Returning != null)
                    sql += ";\nSELECT " + Columns(update.Returning) + " FROM " + table + " AS " + alias + " WHERE row_count() > 0 AND " + predicate;
                return sql;
            }
            var delete = (DbDeleteCommandTree)tree;
            return "DELETE " + alias + " FROM " + table + " AS " + alias + " WHERE " + Scalar(delete.Predicate);
        }

        string Insert(DbInsertCommandTree insert, string table, string alias)
        {
            var values = insert.SetClauses.Cast<DbSetClause>().ToDictionary(s => ((DbPropertyExpression)s.Property).Property.Name, s => Value(s.Value));
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", values.Keys.Select(Quote)) + ") VALUES (" + string.Join(", ", values.Values) + ")";
            if (insert.Returning != null)
            {
                // the inserted row: keys it was given, or the generated one
                var set = ((DbScanExpression)insert.Target.Expression).Target;
                var keys = set.ElementType.KeyMembers.Select(k => alias + "." + Quote(k.Name) + " = " + (values.ContainsKey(k.Name) ? values[k.Name] : "LAST_INSERT_ID()"));
                sql += ";\nSELECT " + Columns(insert.Returning) + " FROM " + table + " AS " + alias + " WHERE row_count() > 0 AND " + string.Join(" AND ", keys);
            }
            return sql;
        }

        string Value(DbExpression value)
        {
            var constant = value as DbConstantExpression;
            if (constant == null)
                return Scalar(value);
            string name = "@p" + _command.Parameters.Count;
            _command.Parameters.AddWithValue(name, constant.Value);
            return name;
        }

        string Alias()
        {
            return Quote("t" + ++_aliases);
        }

        string From(DbExpressionBinding binding)
        {
            var scan = binding.Expression as DbScanExpression;
            string source = scan != null ? Quote(TableName(scan.Target)) : "(" + Select(binding.Expression) + ")";
            return source + " AS " + Quote(binding.VariableName);
        }

        string OrderBy(IEnumerable<DbSortClause> keys)
        {
            return " ORDER BY " + string.Join(", ", keys.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
        }

        string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row != null && row.ResultType.EdmType is RowType)
            {
                var properties = ((RowType)row.ResultType.EdmType).Properties;
                return string.Join(", ", row.Arguments.Select((a, i) => Scalar(a) + " AS " + Quote(properties[i].Name)));
            }
            return Scalar(projection) + " AS `X`";
        }

        /// <summary>A SELECT statement for a relational expression.</summary>
        string Select(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Quote(TableName(((DbScanExpression)e).Target));
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.Sort:
                    // a derived table keeps its order only under a LIMIT
                    var sort = (DbSortExpression)e;
                    return "SELECT * FROM " + From(sort.Input) + OrderBy(sort.SortOrder) + " LIMIT " + NoLimit;
                case DbExpressionKind.Skip:
                    var skip = (DbSkipExpression)e;
                    return "SELECT * FROM " + From(skip.Input) + OrderBy(skip.SortOrder) + " LIMIT " + NoLimit + " OFFSET " + Scalar(skip.Count);
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    var sorted = limit.Argument as DbSortExpression;
                    if (sorted != null)
                        return "SELECT * FROM " + From(sorted.Input) + OrderBy(sorted.SortOrder) + " LIMIT " + Scalar(limit.Limit);
                    var skipped = limit.Argument as DbSkipExpression;
                    if (skipped != null)
                        return "SELECT * FROM " + From(skipped.Input) + OrderBy(skipped.SortOrder) + " LIMIT " + Scalar(limit.Limit) + " OFFSET " + Scalar(skipped.Count);
                    return "SELECT * FROM (" + Select(limit.Argument) + ") AS " + Alias() + " LIMIT " + Scalar(limit.Limit);
                case DbExpressionKind.Distinct:
                    return "SELECT DISTINCT * FROM (" + Select(((DbDistinctExpression)e).Argument) + ") AS " + Alias();
                case DbExpressionKind.UnionAll:
                    var union = (DbUnionAllExpression)e;
                    return "SELECT * FROM (" + Select(union.Left) + ") AS " + Alias() + " UNION ALL SELECT * FROM (" + Select(union.Right) + ") AS " + Alias();
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.NewInstance:
                    // a collection of single values, such as the one-row table EF selects constants from
                    return string.Join(" UNION ALL ", ((DbNewInstanceExpression)e).Arguments.Select(a => "SELECT " + Scalar(a) + " AS `X`"));
            }
            // Any other kind of relational expression, such as a join, throws
            // NotSupportedException in this stub, whereas the MySql.Data EF6 provider generates
            // SQL for joins.
            throw new NotSupportedException("MariaDB provider stand-in: no SQL for " + e.ExpressionKind);
        }

        string GroupBy(DbGroupByExpression group)
        {
            var row = (RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType;
            string alias = group.Input.VariableName;
            _groupVariables[group.Input.GroupVariableName] = alias;
            var keys = group.Keys.Select(Scalar).ToList();
            var columns = keys.Concat(group.Aggregates.Select(Aggregate)).Select((c, i) => c + " AS " + Quote(row.Properties[i].Name));
            return "SELECT " + string.Join(", ", columns) + " FROM (" + Select(group.Input.Expression) + ") AS " + Quote(alias)
                + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : "");
        }

        string Aggregate(DbAggregate aggregate)
        {
            var function = (DbFunctionAggregate)aggregate;
            string name = function.Function.Name.ToUpperInvariant();
            return (name == "BIGCOUNT" ? "COUNT" : name) + "(" + (function.Distinct ? "DISTINCT " : "") + Scalar(function.Arguments[0]) + ")";
        }

        static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " }, { DbExpressionKind.NotEquals, " <> " }, { DbExpressionKind.LessThan, " < " },
            { DbExpressionKind.LessThanOrEquals, " <= " }, { DbExpressionKind.GreaterThan, " > " }, { DbExpressionKind.GreaterThanOrEquals, " >= " },
            { DbExpressionKind.And, " AND " }, { DbExpressionKind.Or, " OR " }, { DbExpressionKind.Plus, " + " }, { DbExpressionKind.Minus, " - " },
            { DbExpressionKind.Multiply, " * " }, { DbExpressionKind.Divide, " / " }, { DbExpressionKind.Modulo, " % " },
        };

        /// <summary>A scalar SQL expression.</summary>
        string Scalar(DbExpression e)
        {
            string op;
            var binary = e as DbBinaryExpression;
            if (binary != null && Operators.TryGetValue(e.ExpressionKind, out op))
                return "(" + Scalar(binary.Left) + op + Scalar(binary.Right) + ")";
            var arithmetic = e as DbArithmeticExpression;
            if (arithmetic != null)
                return arithmetic.Arguments.Count == 1 ? "(-" + Scalar(arithmetic.Arguments[0]) + ")"
                    : "(" + Scalar(arithmetic.Arguments[0]) + Operators[e.ExpressionKind] + Scalar(arithmetic.Arguments[1]) + ")";
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return Literal(((DbConstantExpression)e).Value);
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    var instance = property.Instance as DbVariableReferenceExpression;
                    if (instance == null)
                        break;
                    string variable;
                    if (!_groupVariables.TryGetValue(instance.VariableName, out variable))
                        variable = instance.VariableName;
                    return Quote(variable) + "." + Quote(property.Property.Name);
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Select(((DbIsEmptyExpression)e).Argument) + "))";
                case DbExpressionKind.Element:
                    return "(" + Select(((DbElementExpression)e).Argument) + ")";
                case DbExpressionKind.Case:
                    var @case = (DbCaseExpression)e;
                    return "(CASE" + string.Concat(@case.When.Select((w, i) => " WHEN " + Scalar(w) + " THEN " + Scalar(@case.Then[i])))
                        + " ELSE " + Scalar(@case.Else) + " END)";
                case DbExpressionKind.Cast:
                    var cast = (DbCastExpression)e;
                    return "CAST(" + Scalar(cast.Argument) + " AS " + CastType(cast.ResultType) + ")";
            }
            // Any other kind of scalar expression, such as a function call or a LIKE test, throws
            // NotSupportedException in this stub, whereas the MySql.Data EF6 provider translates
            // EF canonical functions and LIKE.
            throw new NotSupportedException("MariaDB provider stand-in: no SQL for " + e.ExpressionKind);
        }

        static string CastType(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String: return "CHAR";
                case PrimitiveTypeKind.DateTime: return "DATETIME";
                case PrimitiveTypeKind.Decimal: return "DECIMAL(65,30)";
                case PrimitiveTypeKind.Double:
                case PrimitiveTypeKind.Single: return "DOUBLE";
                default: return "SIGNED";
            }
        }

        string Literal(object value)
        {
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            string name = "@c" + _command.Parameters.Count;
            _command.Parameters.AddWithValue(name, value);
            return name;
        }
    }
}
