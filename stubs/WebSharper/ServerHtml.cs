// Stand-in for the framework's server-side HTML (TalnoFen.Html) and its Web.Control, the element
// whose client body (TalnoFen.WebSharper.Html) the page shows.
using System.Collections.Generic;
using System.Net;
using System.Text;
using Microsoft.FSharp.Collections;

namespace TalnoFen.Html
{
    public interface INode
    {
        void Render(StringBuilder html);
    }

    public interface INode<T> : INode
    {
    }

    public static class Html
    {
        public sealed class Element<T> : INode<T>
        {
            readonly string tag;
            readonly List<INode> content = new List<INode>();

            internal Element(string tag, IEnumerable<INode> content)
            {
                this.tag = tag;
                this.content.AddRange(content);
            }

            public void Render(StringBuilder html)
            {
                html.Append('<').Append(tag);
                foreach (var attribute in content)
                    if (attribute is Attribute<T>)
                        attribute.Render(html);
                html.Append('>');
                foreach (var node in content)
                    if (!(node is Attribute<T>))
                        node.Render(html);
                html.Append("</").Append(tag).Append('>');
            }
        }

        internal sealed class Attribute<T> : INode<T>
        {
            readonly string name, value;

            internal Attribute(string name, string value)
            {
                this.name = name;
                this.value = value;
            }

            public void Render(StringBuilder html)
            {
                html.Append(' ').Append(name).Append("=\"").Append(WebUtility.HtmlEncode(value)).Append('"');
            }
        }

        internal sealed class Text<T> : INode<T>
        {
            readonly string text;

            internal Text(string text)
            {
                this.text = text;
            }

            public void Render(StringBuilder html)
            {
                html.Append(WebUtility.HtmlEncode(text));
            }
        }
    }

    public static class Tags
    {
        public static Html.Element<T2> Div<T1, T2>(FSharpList<T1> content) where T1 : INode<T2>
        {
            return new Html.Element<T2>("div", System.Linq.Enumerable.Cast<INode>(content));
        }

        public static Html.Element<T> A<T>(FSharpList<INode<T>> content)
        {
            return new Html.Element<T>("a", content);
        }

        public static INode<T> Text<T>(string text)
        {
            return new Html.Text<T>(text);
        }
    }

    public static class Attr
    {
        public static INode<T> HRef<T>(string url)
        {
            return new Html.Attribute<T>("href", url);
        }
    }
}

namespace TalnoFen.WebSharper.Web
{
    /// <summary>A part of a server page whose body is client HTML.</summary>
    public abstract class Control : TalnoFen.Html.INode<Control>
    {
        public abstract TalnoFen.WebSharper.Html.IPagelet Body { get; }

        public void Render(StringBuilder html)
        {
            Body.Render(html);
        }
    }
}
