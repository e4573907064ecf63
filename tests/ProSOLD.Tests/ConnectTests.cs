using System.Text.RegularExpressions;
using Xunit;

namespace ProSOLD.Tests;

/// <summary>
/// Main, Client_Sell and Client_Sell_Selected compile their checked-in generated halves, so
/// their XAML must be numbered (in document order, each element with a name or an event) as the
/// checked-in Connect expects, or the page breaks as it opens on Windows.
/// </summary>
public class ConnectTests
{
    [Theory]
    [InlineData("Main.g.cs", "Main.g.cs")]
    [InlineData("Client_Sell.g.cs", "Client_Sell.g.cs")]
    [InlineData("Client_Sell_Selected.g.i.cs", "Client_Sell_Selected.g.cs")]
    public void TheMarkupCompilersConnectEqualsTheCheckedInOne(string checkedIn, string written)
    {
        string src = Path.Combine(Root(), "src");
        string fromXaml = Directory.GetFiles(Path.Combine(src, "obj"), written, SearchOption.AllDirectories)
            .OrderByDescending(File.GetLastWriteTimeUtc).First();

        Assert.Equal(Connect(Path.Combine(src, checkedIn)), Connect(fromXaml));
    }

    /// <summary>
    /// The body of Connect, without #line lines and white space.
    /// </summary>
    private static string Connect(string file)
    {
        string text = File.ReadAllText(file);
        int start = text.IndexOf("IComponentConnector.Connect(", StringComparison.Ordinal);
        int end = text.IndexOf("this._contentLoaded = true;", start, StringComparison.Ordinal);
        IEnumerable<string> lines = text[start..end].Split('\n').Where(l => !l.TrimStart().StartsWith("#line"));
        return Regex.Replace(string.Join("\n", lines), @"\s+", "");
    }

    internal static string Root()
    {
        DirectoryInfo? dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir!.FullName, "ProSOLD.sln")))
            dir = dir.Parent;
        return dir.FullName;
    }
}
