/*
 * Inspects the XAML files as plain XML, without loading WPF. One test looks up named elements of
 * start.xaml and checks three things: that four area paths have a fill and coordinates, that three
 * images have a source and size, and that the client area lies left of the admin area. The other
 * test scans every XAML file for buttons, repeat buttons, radio buttons and menu items without
 * captions. Points pulls coordinate pairs out of a path's Data string.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace ProSOLD.Tests;

/// <summary>
/// What a page needs in its markup for its jobs to be started at all.
/// </summary>
public class PageMarkupTests
{
    private static readonly string Src = Path.Combine(ConnectTests.Root(), "src");
    private static readonly XName XamlName = XName.Get("Name", "http://schemas.microsoft.com/winfx/2006/xaml");

    [Fact]
    public void StartsClientAndAdminAreasAndTheAboutPictureCanBeSeenAndClicked()
    {
        // ToDictionary throws if two elements share an x:Name. A name missing below throws
        // KeyNotFoundException instead of failing an assert.
        Dictionary<string, XElement> named = XDocument.Load(Path.Combine(Src, "start.xaml")).Descendants()
            .Where(e => e.Attribute(XamlName) != null).ToDictionary(e => e.Attribute(XamlName)!.Value);

        foreach (string path in new[] { "Path_2", "path5", "path4", "path6" })
        {
            Assert.False(string.IsNullOrEmpty((string?)named[path].Attribute("Fill")), path + " has no fill");
            Assert.NotEmpty(Points(named[path]));
        }
        foreach (string image in new[] { "image4", "image6", "image2" })
            Assert.All(new[] { "Source", "Width", "Height" }, a => Assert.NotNull(named[image].Attribute(a)));

        // The client area lies wholly left of the admin area.
        Assert.True(Points(named["Path_2"]).Concat(Points(named["path5"])).Max(p => p.X)
                    < Points(named["path4"]).Concat(Points(named["path6"])).Min(p => p.X));
    }

    [Fact]
    public void EveryButtonChoiceAndMenuItemHasACaption()
    {
        foreach (string file in Directory.GetFiles(Src, "*.xaml"))
            foreach (XElement e in XDocument.Load(file).Descendants())
            {
                // Other elements yield null and pass. A captioned kind without the attribute
                // yields "" and fails, so content set as a child element counts as missing.
                string? caption = e.Name.LocalName switch
                {
                    "Button" or "RepeatButton" or "RadioButton" => (string?)e.Attribute("Content") ?? "",
                    "MenuItem" => (string?)e.Attribute("Header") ?? "",
                    _ => null,
                };
                Assert.False(caption == "", Path.GetFileName(file) + ": a " + e.Name.LocalName + " has no caption");
            }
    }

    /// <summary>
    /// Only comma-joined number pairs are read, so "M 10,20 L 30.5,-4" gives (10,20) and (30.5,-4).
    /// Commands and space-separated pairs are skipped, and the invariant culture keeps the dot as
    /// the decimal point.
    /// </summary>
    private static List<(double X, double Y)> Points(XElement path) =>
        Regex.Matches((string?)path.Attribute("Data") ?? "", @"(-?[\d.]+),(-?[\d.]+)")
            .Select(m => (double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture)))
            .ToList();
}
