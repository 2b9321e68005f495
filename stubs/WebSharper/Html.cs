// Stand-in for the web framework's client HTML library (TalnoFen.WebSharper.Html). Client code
// runs on the server here: elements form a tree in memory, with attributes, text, a value and
// event handlers. Each element renders with a number (data-sid), and the page script
// (PageScript.js) sends the browser's clicks and changed values back by that number.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace TalnoFen.WebSharper.Html
{
    /// <summary>Anything that can stand in an element's content: an element, text or an attribute.</summary>
    public interface IPagelet
    {
        void Render(StringBuilder html);
    }

    public class Element : IPagelet
    {
        /// <summary>Held while events are applied and while pages render.</summary>
        internal static readonly object Sync = new object();
        static readonly Dictionary<int, WeakReference> byNumber = new Dictionary<int, WeakReference>();
        static readonly Dictionary<string, WeakReference> byId = new Dictionary<string, WeakReference>();
        static int lastNumber;

        internal readonly int Number;
        internal readonly string Tag;
        internal readonly List<KeyValuePair<string, string>> Attributes = new List<KeyValuePair<string, string>>();
        internal readonly List<IPagelet> Children = new List<IPagelet>();
        readonly Dictionary<string, List<System.Action>> handlers = new Dictionary<string, List<System.Action>>();

        /// <summary>The current value of an input, text area or select, and an option's value.</summary>
        internal string Value;

        /// <summary>A null tag makes a fragment, which renders its children alone.</summary>
        internal Element(string tag)
        {
            Tag = tag;
            lock (byNumber)
            {
                Number = ++lastNumber;
                byNumber[Number] = new WeakReference(this);
            }
        }

        internal Element Append(IPagelet child)
        {
            var attribute = child as Attribute;
            if (attribute == null)
                Children.Add(child);
            else if (attribute.Name == "value")
                Value = attribute.Value;
            else
            {
                Attributes.Add(new KeyValuePair<string, string>(attribute.Name, attribute.Value));
                if (attribute.Name == "id")
                    lock (byNumber)
                        byId[attribute.Value] = new WeakReference(this);
            }
            return this;
        }

        internal void On(string eventName, System.Action handler)
        {
            if (!handlers.ContainsKey(eventName))
                handlers[eventName] = new List<System.Action>();
            handlers[eventName].Add(handler);
        }

        internal void Fire(string eventName)
        {
            List<System.Action> list;
            if (handlers.TryGetValue(eventName, out list))
                foreach (var handler in list.ToArray())
                    handler();
        }

        internal static Element Find(int number)
        {
            WeakReference found;
            lock (byNumber)
                return byNumber.TryGetValue(number, out found) ? (Element)found.Target : null;
        }

        internal static Element ById(string id)
        {
            WeakReference found;
            lock (byNumber)
                return byId.TryGetValue(id, out found) ? (Element)found.Target : null;
        }

        /// <summary>
        /// Applies what the page script sends: "vN=text" sets element N's value and raises its
        /// change event when the value differs; "event=click&amp;target=N" then clicks element N.
        /// </summary>
        internal static void Dispatch(NameValueCollection query)
        {
            foreach (string key in query.AllKeys)
            {
                int number;
                if (key == null || !key.StartsWith("v") || !int.TryParse(key.Substring(1), out number))
                    continue;
                var element = Find(number);
                if (element != null && element.Value != query[key])
                {
                    element.Value = query[key];
                    element.Fire("change");
                }
            }
            int target;
            if (query["event"] == "click" && int.TryParse(query["target"], out target))
                Find(target)?.Fire("click");
        }

        public void Render(StringBuilder html)
        {
            Render(html, null);
        }

        void Render(StringBuilder html, string selected)
        {
            if (Tag == null)
            {
                foreach (var child in Children)
                    child.Render(html);
                return;
            }
            html.Append('<').Append(Tag).Append(" data-sid=\"").Append(Number).Append('"');
            foreach (var attribute in Attributes)
                html.Append(' ').Append(attribute.Key).Append("=\"").Append(WebUtility.HtmlEncode(attribute.Value)).Append('"');
            if (handlers.ContainsKey("click"))
                html.Append(" data-click");
            if (Value != null && (Tag == "input" || Tag == "option"))
                html.Append(" value=\"").Append(WebUtility.HtmlEncode(Value)).Append('"');
            if (Tag == "option" && Value == selected)
                html.Append(" selected");
            html.Append('>');
            if (Tag == "input")
                return;
            if (Tag == "textarea")
                html.Append(WebUtility.HtmlEncode(Value ?? ""));
            foreach (var child in Children)
            {
                var element = child as Element;
                if (element != null)
                    element.Render(html, Tag == "select" ? Value : null);
                else
                    child.Render(html);
            }
            html.Append("</").Append(Tag).Append('>');
        }
    }

    /// <summary>An attribute in an element's content list; the element takes it in.</summary>
    internal sealed class Attribute : IPagelet
    {
        internal readonly string Name;
        internal readonly string Value;

        internal Attribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public void Render(StringBuilder html)
        {
        }
    }

    internal sealed class TextNode : IPagelet
    {
        internal readonly string Text;

        internal TextNode(string text)
        {
            Text = text;
        }

        public void Render(StringBuilder html)
        {
            html.Append(WebUtility.HtmlEncode(Text));
        }
    }

    public static class Default
    {
        static Element Make<T>(string tag, FSharpList<T> content) where T : IPagelet
        {
            return Operators.op_MinusLess(new Element(tag), content);
        }

        public static Element Div<T>(FSharpList<T> content) where T : IPagelet { return Make("div", content); }

        public static Element P<T>(FSharpList<T> content) where T : IPagelet { return Make("p", content); }

        public static Element Span<T>(FSharpList<T> content) where T : IPagelet { return Make("span", content); }

        public static Element Button<T>(FSharpList<T> content) where T : IPagelet { return Make("button", content); }

        public static Element Input<T>(FSharpList<T> content) where T : IPagelet { return Make("input", content); }

        public static Element TextArea<T>(FSharpList<T> content) where T : IPagelet { return Make("textarea", content); }

        public static IPagelet Text(string text) { return new TextNode(text); }

        public static IPagelet Id(string id) { return new Attribute("id", id); }

        public static class Attr
        {
            public static IPagelet Value(string value) { return new Attribute("value", value); }

            public static IPagelet Rows(string rows) { return new Attribute("rows", rows); }
        }
    }

    public static class Operators
    {
        /// <summary>Appends the content to the element and gives the element back.</summary>
        public static Element op_MinusLess<T>(Element element, FSharpList<T> content) where T : IPagelet
        {
            foreach (var item in content)
                element.Append(item);
            return element;
        }
    }

    public static class Pervasives
    {
        /// <summary>Applies f to x for its effect, then gives x back.</summary>
        public static T op_BarGreaterBang<T>(T x, FSharpFunc<T, Unit> f)
        {
            f.Invoke(x);
            return x;
        }
    }

    public static class EventsPervasives
    {
        /// <summary>Makes a function that gives an element the click handler.</summary>
        public static FSharpFunc<T, Unit> OnClick<T>(FSharpFunc<T, FSharpFunc<Events.MouseEvent, Unit>> handler) where T : Element
        {
            return FSharpFunc<T, Unit>.FromConverter(element =>
            {
                element.On("click", () => FSharpFunc<T, Events.MouseEvent>.InvokeFast(handler, element, new Events.MouseEvent()));
                return null;
            });
        }
    }
}

namespace TalnoFen.WebSharper.Html.Events
{
    public sealed class MouseEvent
    {
    }
}
