/*
 * Runs the site in-process and checks its two pages and the types behind them. Host.Create loads
 * the site from the folder Page.SiteRoot finds, and Process returns a page's HTML with the status
 * through an out parameter. The AJAX tests work the form through jQuery lookups by id and reach
 * private nested function types through reflection, invoking them directly. The record and union
 * tests check field-by-field ordering, equality and hashing.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using TalnoFen.WebSharper.Hosting;
using TalnoFen.WebSharper.JQuery;
using Website;
using Xunit;

public class SiteTests
{
    [Fact]
    public void BothPagesAreServedFromTheTemplateWithTheLinks()
    {
        var host = Host.Create(Page.SiteRoot());
        int status;
        // An empty path gives the insurance page; a path with no page behind it gives status 404.
        var insurance = host.Process("", "", out status);
        Assert.Equal(200, status);
        Assert.Contains("<title>Insurance Application Form</title>", insurance);
        Assert.Contains("<label data-sid=", insurance);
        // Assert.Matches takes a regular expression, but this pattern has no special characters,
        // so it matches the text as written.
        Assert.Matches(">Name</label>", insurance);
        var ajax = host.Process("AJAX", "", out status);
        Assert.Contains("<title>AJAX</title>", ajax);
        Assert.Contains("Start AJAX", ajax);
        // Both pages share the template's link bar, so the same markup must appear in each.
        foreach (var page in new[] { insurance, ajax })
            Assert.Contains("<div><a href=\"/\">Insurance Application Form</a> | <a href=\"/AJAX\">AJAX</a></div>", page);
        host.Process("nothing", "", out status);
        Assert.Equal(404, status);
    }

    [Fact]
    public void ActionsOrderAndEqualByCase()
    {
        // Union cases order by tag, so Insurance must come before AJAX here.
        Assert.True(Website.Action.Insurance.CompareTo(Website.Action.AJAX) < 0);
        Assert.Equal(1, Website.Action.AJAX.CompareTo((Website.Action)null));
        Assert.Equal(Website.Action.AJAX, Website.Action.AJAX);
        Assert.NotEqual(Website.Action.Insurance, Website.Action.AJAX);
        Assert.NotEqual(Website.Action.Insurance.GetHashCode(), Website.Action.AJAX.GetHashCode());
        Assert.Throws<InvalidCastException>(() => Website.Action.AJAX.CompareTo("AJAX"));
    }

    [Fact]
    public void PagesEqualByTitleAndBody()
    {
        var body = FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>.Empty;
        Assert.Equal(new Skin.Page("AJAX", body), new Skin.Page("AJAX", body));
        Assert.Equal(new Skin.Page("AJAX", body).GetHashCode(), new Skin.Page("AJAX", body).GetHashCode());
        // Title comparison is case sensitive: "AJAX" and "ajax" differ.
        Assert.NotEqual(new Skin.Page("AJAX", body), new Skin.Page("ajax", body));
    }
}

public class AjaxTests
{
    [Fact]
    public void StartAjaxShowsTheProfileWithItsFirstEventAndMessage()
    {
        var form = AsyncParallel.AJAXForm;
        Assert.Equal("test1", JQuery.Of("#userid").Val());
        JQuery.Of("#userid").Val("alice");
        // The clock starts just before the click so the elapsed time covers only the AJAX run; two
        // 2 s calls in a row would pass the 3900 ms upper bound.
        var clock = Stopwatch.StartNew();
        Page.Click(form, "Start AJAX");
        var expected = "ProfileId: alice; Events: event 1; Messages: message 1";
        // Polls every 50 ms for up to 10 s, since the result arrives asynchronously; the assert
        // after it then reports the last value seen.
        while (!expected.Equals(JQuery.Of("#txt").Val()) && clock.ElapsedMilliseconds < 10000)
            Thread.Sleep(50);
        Assert.Equal(expected, JQuery.Of("#txt").Val());
        // Events and messages take 2 s each, and run side by side.
        Assert.InRange(clock.ElapsedMilliseconds, 1900, 3900);
    }

    [Fact]
    public void AnErrorReachesNotify()
    {
        Assert.NotNull(AsyncParallel.AJAXForm);
        // The handler type is private and nested, so it is built through Activator, with the
        // default async builder as its one constructor argument.
        var handler = (FSharpFunc<Exception, FSharpAsync<Unit>>)Activator.CreateInstance(typeof(AsyncParallel).GetNestedType("NotifyErrorHandler", BindingFlags.NonPublic), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { ExtraTopLevelOperators.DefaultAsyncBuilder }, null);
        // Running it synchronously waits until the handler has written the message into the #txt
        // box.
        FSharpAsync.RunSynchronously(handler.Invoke(new InvalidOperationException("profile store is down")), null, null);
        Assert.Equal("profile store is down", JQuery.Of("#txt").Val());
    }

    [Fact]
    public void EventTuplesMapIdDescriptionDateLocation()
    {
        // Passing true lets CreateInstance use the nested function type's non-public parameterless
        // constructor.
        var toEvent = (FSharpFunc<Tuple<int, string, DateTime, string>, AsyncParallel.Event>)Activator.CreateInstance(typeof(AsyncParallel).GetNestedType("TupleToEvent", BindingFlags.NonPublic), true);
        var day = new DateTime(2012, 12, 27);
        // The fields are reordered: the tuple's int id becomes the text "1", the description stays
        // second, and the location moves before the date.
        Assert.Equal(new AsyncParallel.Event("1", "event 1", "Detroit", day), toEvent.Invoke(Tuple.Create(1, "event 1", day, "Detroit")));
    }

    [Fact]
    public void RecordsOrderByTheirFieldsInOrder()
    {
        var day = new DateTime(2012, 12, 27);
        // Ids are strings compared ordinally, so "10" sorts before "2", and the later date in the
        // first profile never matters.
        Assert.True(new AsyncParallel.Profile("10", day.AddDays(1)).CompareTo(new AsyncParallel.Profile("2", day)) < 0);
        Assert.True(new AsyncParallel.Profile("a", day).CompareTo(new AsyncParallel.Profile("a", day.AddDays(1))) < 0);
        Assert.Equal(new AsyncParallel.Profile("a", day).GetHashCode(), new AsyncParallel.Profile("a", day).GetHashCode());
        // The location decides here, A before B, ahead of the date, which runs the other way.
        Assert.True(new AsyncParallel.Event("1", "b", "A", day).CompareTo(new AsyncParallel.Event("1", "b", "B", day.AddDays(-1))) < 0);
        // Description "b" after "a" decides, overriding the earlier date.
        Assert.True(new AsyncParallel.Message("1", "b", day).CompareTo(new AsyncParallel.Message("1", "a", day.AddDays(1))) > 0);
        Assert.Equal(new AsyncParallel.Message("1", "a", day), new AsyncParallel.Message("1", "a", day));
        Assert.NotEqual(new AsyncParallel.Event("1", "a", "X", day), new AsyncParallel.Event("1", "a", "Y", day));
    }
}
