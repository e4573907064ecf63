/*
 * Checks that the SQL script and the entity mapping in the built program describe the same tables.
 * The test parses each CREATE TABLE block of Database1.sql into a normalized column string. It
 * builds the same kind of string from the Table and Column attributes read from ProSOLD.exe, then
 * compares the two dictionaries ordered by table name. Columns and Mapping must both produce
 * sorted, comma-joined "name type" text for the comparison to hold.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace ProSOLD.Tests;

/// <summary>
/// Every page reads Database1.mdf through the LINQ to SQL mapping of ProSOLD.exe's entities, so
/// Database1.sql must create each mapped table with exactly the mapped columns and types.
/// </summary>
public class DatabaseTests
{
    [Fact]
    public void Database1SqlCreatesEveryMappedTableWithItsMappedColumns()
    {
        string sql = File.ReadAllText(Path.Combine(ConnectTests.Root(), "src", "Database1.sql"));
        // The lazy match ends at the first "\n);", so each table's closing parenthesis must start
        // its own line. A table created twice makes ToDictionary throw.
        Dictionary<string, string> created = Regex.Matches(sql, @"CREATE TABLE (\w+) \((.*?)\n\);", RegexOptions.Singleline)
            .ToDictionary(m => m.Groups[1].Value, m => Columns(m.Groups[2].Value));

        Dictionary<string, string> mapped = Mapping();

        // Pins the set of mapped entities, so adding or losing one fails here by name.
        Assert.Equal(new[] { "AdminTable", "evBilgisi", "kiralik_bilgisi", "tweet" }, mapped.Keys.Order());
        Assert.Equal(mapped.OrderBy(t => t.Key), created.OrderBy(t => t.Key));
    }

    /// <summary>
    /// "name type" of each column, sorted and joined; an id that the database generates is
    /// "id int IDENTITY(1,1) PRIMARY KEY".
    /// </summary>
    private static string Columns(string body) =>
        string.Join(", ", Regex.Split(body, @",\s*\n").Select(c => Regex.Replace(c.Trim(), @"\s+", " ").Replace(" NOT NULL", "")).Order());

    private static Dictionary<string, string> Mapping()
    {
        string bin = Path.Combine(ConnectTests.Root(), "src", "bin");
        // The newest ProSOLD.exe under bin is used, whichever configuration built it.
        string exe = Directory.GetFiles(bin, "ProSOLD.exe", SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).First();
        string references = typeof(DatabaseTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .Single(a => a.Key == "Net48ReferenceAssemblies").Value!;
        var resolver = new PathAssemblyResolver(Directory.GetFiles(references, "*.dll").Append(exe));
        // The program's types are inspected as metadata, without running it. The resolver needs
        // the reference assemblies plus the exe itself, and "mscorlib" names the core assembly.
        using var context = new MetadataLoadContext(resolver, "mscorlib");

        var tables = new Dictionary<string, string>();
        foreach (Type type in context.LoadFromAssemblyPath(exe).GetTypes())
        {
            CustomAttributeData? table = type.GetCustomAttributesData().SingleOrDefault(a => a.AttributeType.Name == "TableAttribute");
            if (table == null)
                continue;
            // Int32 becomes int and every other type nvarchar(max). IsDbGenerated set to true
            // appends the identity key, so id becomes "id int IDENTITY(1,1) PRIMARY KEY".
            var columns = type.GetProperties()
                .Select(p => (p, column: p.GetCustomAttributesData().SingleOrDefault(a => a.AttributeType.Name == "ColumnAttribute")))
                .Where(c => c.column != null)
                .Select(c => c.p.Name + " " + (c.p.PropertyType.Name == "Int32" ? "int" : "nvarchar(max)")
                    + (c.column!.NamedArguments.Any(a => a.MemberName == "IsDbGenerated" && (bool)a.TypedValue.Value!) ? " IDENTITY(1,1) PRIMARY KEY" : ""));
            // A Table attribute without a Name argument makes Single throw.
            tables.Add((string)table.NamedArguments.Single(a => a.MemberName == "Name").TypedValue.Value!, string.Join(", ", columns.Order()));
        }
        return tables;
    }
}
