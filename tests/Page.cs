using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using TalnoFen.WebSharper.Html;

/// <summary>
/// Works the stand-in's element tree as the page script does: values and clicks go through
/// Element.Dispatch.
/// </summary>
static class Page
{
    internal static Element Find(IPagelet root, Func<Element, bool> match)
    {
        var element = root as Element;
        if (element == null)
            return null;
        if (match(element))
            return element;
        return element.Children.Select(child => Find(child, match)).FirstOrDefault(found => found != null);
    }

    static string TextOf(Element element)
    {
        return string.Concat(element.Children.OfType<TextNode>().Select(text => text.Text));
    }

    /// <summary>The input, select or text area in the row labelled so, or null.</summary>
    internal static Element Field(IPagelet root, string label)
    {
        var row = Find(root, e => e.Tag == "div" && e.Children.FirstOrDefault() is Element first && first.Tag == "label" && TextOf(first) == label);
        return row == null ? null : Find(row, e => e.Tag == "input" || e.Tag == "select" || e.Tag == "textarea");
    }

    internal static void Fill(IPagelet root, string label, string value)
    {
        Element.Dispatch(new NameValueCollection { { "v" + Field(root, label).Number, value } });
    }

    internal static void Click(IPagelet root, string text)
    {
        var button = Find(root, e => e.Tag == "button" && TextOf(e) == text);
        Element.Dispatch(new NameValueCollection { { "event", "click" }, { "target", button.Number.ToString() } });
    }

    /// <summary>The folder that holds AjaxPage, found from the test's own folder.</summary>
    internal static string SiteRoot()
    {
        var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!Directory.Exists(Path.Combine(folder.FullName, "AjaxPage")))
            folder = folder.Parent;
        return Path.Combine(folder.FullName, "AjaxPage");
    }
}
