/*
 * Checks the map bindings and one core setting through round trips and reflection. Integer arrays
 * turn into space-separated text and back. The binding types build and carry the inline templates,
 * script resources and member names attached to them. The process helper must share the
 * file-system encoding, which writes no byte-order mark.
 */
using System;
using System.Reflection;
using TalnoFen.WebSharper.Bing;
using TalnoFen.WebSharper.Core.Attributes;
using Xunit;

public class BingTests
{
    [Fact]
    public void HelpersRoundTripIntegerArrays()
    {
        Assert.Equal("4 2", new[] { 4, 2 }.ToStringArray());
        Assert.Equal(new[] { 4, 2, -7 }, "4 2 -7".ParseStringArray());
        // An empty array gives the empty string, not a lone space.
        Assert.Equal("", new int[0].ToStringArray());
    }

    [Fact]
    public void ADoubledSpaceThrows()
    {
        // Parsing is strict: two spaces in a row are not read as one separator, so the call throws
        // rather than skipping an empty item.
        Assert.Throws<FormatException>(() => "4  2".ParseStringArray());
    }

    [Fact]
    public void BindingsBuildAndKeepTheirTemplates()
    {
        var location = new Location(47.6, -122.3);
        var pin = new Pushpin(location, new PushpinOptions());
        Assert.NotNull(new Polygon(new[] { location }));
        Assert.IsAssignableFrom<Entity>(pin);
        var template = typeof(Location).GetConstructor(new[] { typeof(double), typeof(double) }).GetCustomAttribute<InlineAttribute>();
        // $0 and $1 in the template stand for the constructor's two arguments, in order.
        Assert.Equal("new Microsoft.Maps.Location($0,$1)", template.Template);
        Assert.Equal(typeof(TalnoFen.WebSharper.Bing.Resources.Scripts.MapControl), typeof(Location).GetCustomAttribute<RequireAttribute>().Resource);
        Assert.Equal("clone", typeof(Location).GetMethod("clone").GetCustomAttribute<NameAttribute>().Name);
    }
}

public class CoreTests
{
    [Fact]
    public void ProcessesUseTheFileSystemEncoding()
    {
        var processes = typeof(TalnoFen.Core.FileSystem).Assembly.GetType("TalnoFen.Core.Processes");
        // The field is private and static, so it is read through reflection; Assert.Same then
        // demands the very same encoding object, not just an equal one.
        var encoding = processes.GetField("defaultEncoding", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.Same(TalnoFen.Core.FileSystem.DefaultEncoding, encoding);
        // An empty preamble means text written with this encoding starts with no byte-order mark.
        Assert.Empty(TalnoFen.Core.FileSystem.DefaultEncoding.GetPreamble());
    }
}
