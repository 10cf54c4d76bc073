// Stand-in: SQL generation of an Entity Framework 4 store provider for PostgreSQL, for the command
// trees that the repository's jobs produce. Each relational node becomes a sub-select aliased by its
// binding's variable name; a join names its columns "<variable>.<column>", so that a property path
// such as Join1.Extent2.name reads "Join1"."Extent2.name". Constants are sent as parameters.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;

namespace PostgreSqlEntityProvider
{
    internal sealed class PostgreSqlSqlGenerator
    {
        private readonly DbCommand command;

        internal PostgreSqlSqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        internal string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Sql(query.Query);
            var insert = tree as DbInsertCommandTree;
            // Only queries and inserts without a returning clause are generated; update and delete
            // trees throw here, where a full provider generates SQL for them.
            if (insert == null || insert.Returning != null)
                throw new NotSupportedException(tree.GetType().Name);
            var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
            return "INSERT INTO " + Table(((DbScanExpression)insert.Target.Expression).Target)
                + " (" + string.Join(", ", clauses.Select(clause => Quote(((DbPropertyExpression)clause.Property).Property.Name)))
                + ") VALUES (" + string.Join(", ", clauses.Select(clause => Sql(clause.Value))) + ")";
        }

        private string Sql(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Table(((DbScanExpression)expression).Target);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    var row = project.Projection as DbNewInstanceExpression;
                    // A projection that is not a row constructor is not generated and falls
                    // through to the throw at the end.
                    if (row == null)
                        break;
                    // The row type's order is the order in which the results are read.
                    var columns = ((RowType)row.ResultType.EdmType).Properties.Select((property, i) => Sql(row.Arguments[i]) + " AS " + Quote(property.Name));
                    return "SELECT " + string.Join(", ", columns) + " FROM " + From(project.Input);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    var join = (DbJoinExpression)expression;
                    return "SELECT " + string.Join(", ", Columns(join.Left).Concat(Columns(join.Right))) + " FROM " + From(join.Left)
                        + (join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ") + From(join.Right) + " ON " + Sql(join.JoinCondition);
                case DbExpressionKind.Property:
                    var path = new List<string>();
                    for (var property = expression as DbPropertyExpression; property != null; property = expression as DbPropertyExpression)
                    {
                        path.Insert(0, property.Property.Name);
                        expression = property.Instance;
                    }
                    var variable = expression as DbVariableReferenceExpression;
                    if (variable == null)
                        break;
                    return Quote(variable.VariableName) + "." + Quote(string.Join(".", path));
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Constant:
                    var constant = (DbConstantExpression)expression;
                    return PostgreSqlProviderServices.AddParameter(command, "constant" + command.Parameters.Count, constant.ResultType, constant.Value);
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Equals:
                    var comparison = (DbComparisonExpression)expression;
                    return "(" + Sql(comparison.Left) + " = " + Sql(comparison.Right) + ")";
                case DbExpressionKind.Function:
                    var function = (DbFunctionExpression)expression;
                    // Only Edm.ToLower is translated; every other canonical function throws.
                    if (function.Function.FullName != "Edm.ToLower")
                        throw new NotSupportedException("Function " + function.Function.FullName);
                    return "LOWER(" + Sql(function.Arguments[0]) + ")";
            }
            // Kinds not listed above, such as sorting, limits, other comparisons or logical
            // operators, end here with NotSupportedException, where a full provider translates
            // them.
            throw new NotSupportedException(expression.ExpressionKind + " " + expression.GetType().Name);
        }

        private string From(DbExpressionBinding binding)
        {
            return "(" + Sql(binding.Expression) + ") AS " + Quote(binding.VariableName);
        }

        private static IEnumerable<string> Columns(DbExpressionBinding binding)
        {
            return Columns(binding.VariableName, (StructuralType)binding.VariableType.EdmType, "");
        }

        // A side that is itself a join has its columns named "<variable>.<column>" already.
        private static IEnumerable<string> Columns(string variable, StructuralType type, string prefix)
        {
            return type.Members.SelectMany(member => member.TypeUsage.EdmType is StructuralType
                ? Columns(variable, (StructuralType)member.TypeUsage.EdmType, prefix + member.Name + ".")
                : new[] { Quote(variable) + "." + Quote(prefix + member.Name) + " AS " + Quote(variable + "." + prefix + member.Name) });
        }

        private static string Table(EntitySetBase set)
        {
            MetadataProperty schema, table;
            var name = Quote(set.MetadataProperties.TryGetValue("Table", false, out table) && table.Value != null ? (string)table.Value : set.Name);
            return set.MetadataProperties.TryGetValue("Schema", false, out schema) && schema.Value != null ? Quote((string)schema.Value) + "." + name : name;
        }

        private static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }
    }
}
