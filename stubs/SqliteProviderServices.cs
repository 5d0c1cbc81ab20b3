// Stand-in: a small Entity Framework 6 store provider for SQLite. No EF6 provider for a database that
// runs here is served, so this one hands all real work to Mono's own ADO.NET provider, Mono.Data.Sqlite,
// and handles only the command trees that the content jobs make: listing a set, and adding a row that
// returns the key the store generated. Any other command tree throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;

public class SqliteProviderServices : DbProviderServices
{
    public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

    static readonly DbProviderFactory Factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");

    protected override string GetDbProviderManifestToken(DbConnection connection) { return "3"; }

    protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return new SqliteProviderManifest(); }

    protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
    {
        var command = Factory.CreateCommand();
        var query = commandTree as DbQueryCommandTree;
        var insert = commandTree as DbInsertCommandTree;
        var project = query == null ? null : query.Query as DbProjectExpression;
        if (project != null)
        {
            // SELECT of the projected columns, read back by position.
            command.CommandText = "SELECT " + Columns(project.Projection) + " FROM " + Table(project.Input.Expression);
        }
        else if (insert != null && insert.Returning != null)
        {
            // INSERT … RETURNING answers the key under the bare column name, as the update pipeline reads it.
            var names = new List<string>();
            foreach (DbSetClause clause in insert.SetClauses)
            {
                names.Add(Column(clause.Property));
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + command.Parameters.Count;
                parameter.Value = clause.Value is DbNullExpression ? DBNull.Value : ((DbConstantExpression)clause.Value).Value;
                command.Parameters.Add(parameter);
            }
            command.CommandText = "INSERT INTO " + Table(insert.Target.Expression) + " (" + string.Join(", ", names) + ") VALUES ("
                + string.Join(", ", command.Parameters.Cast<DbParameter>().Select(p => p.ParameterName)) + ") RETURNING " + Columns(insert.Returning);
        }
        else
        {
            throw new NotSupportedException(commandTree.GetType().Name);
        }
        return CreateCommandDefinition(command);
    }

    static string Columns(DbExpression row)
    {
        var instance = row as DbNewInstanceExpression;
        if (instance == null) throw new NotSupportedException(row.ExpressionKind.ToString());
        return string.Join(", ", instance.Arguments.Select(Column));
    }

    static string Column(DbExpression column)
    {
        var property = column as DbPropertyExpression;
        if (property == null || !(property.Instance is DbVariableReferenceExpression)) throw new NotSupportedException(column.ExpressionKind.ToString());
        return Quote(property.Property.Name);
    }

    static string Table(DbExpression source)
    {
        var scan = source as DbScanExpression;
        if (scan == null) throw new NotSupportedException(source.ExpressionKind.ToString());
        return Quote(scan.Target.Table ?? scan.Target.Name);
    }

    static string Quote(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }
}

/// <summary>
/// The store types that the content model's SSDL uses: integer (Int32) and text (String).
/// </summary>
public class SqliteProviderManifest : DbXmlEnabledProviderManifest
{
    const string Types = @"<ProviderManifest Namespace=""SQLite"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest""><Types>
  <Type Name=""integer"" PrimitiveTypeKind=""Int32"" />
  <Type Name=""text"" PrimitiveTypeKind=""String""><FacetDescriptions>
    <MaxLength Minimum=""1"" Maximum=""2147483647"" DefaultValue=""2147483647"" Constant=""false"" />
    <Unicode DefaultValue=""true"" Constant=""false"" />
    <FixedLength DefaultValue=""false"" Constant=""false"" />
  </FacetDescriptions></Type>
</Types></ProviderManifest>";

    public SqliteProviderManifest() : base(XmlReader.Create(new StringReader(Types))) { }

    public override TypeUsage GetEdmType(TypeUsage storeType)
    {
        return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
    }

    public override TypeUsage GetStoreType(TypeUsage edmType) { throw new NotSupportedException(); }

    protected override XmlReader GetDbInformation(string informationType) { throw new NotSupportedException(informationType); }
}
