// Stand-in for the framework's sitelets (TalnoFen.WebSharper.Sitelets): a sitelet maps paths to
// actions and their content; a template file's "${name}" holes are filled from a page value; and
// SiteletModule, an ASP.NET module, serves a sitelet, renders its content to HTML and adds the
// page script (PageScript.js) that sends the browser's events back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using TalnoFen.Html;
using TalnoFen.WebSharper.Html;

namespace TalnoFen.WebSharper.Sitelets
{
    public sealed class Context<T>
    {
        readonly Func<T, string> link;

        internal Context(Func<T, string> link)
        {
            this.link = link;
        }

        /// <summary>The path that serves the action.</summary>
        public string Link(T action)
        {
            return link(action);
        }
    }

    public sealed class Content<T>
    {
        internal readonly Func<Context<T>, string> Render;

        internal Content(Func<Context<T>, string> render)
        {
            Render = render;
        }
    }

    public static class Content
    {
        /// <summary>Content that fills the template with the page made for each request.</summary>
        public static Content<T> WithTemplate<T, P>(Template<P> template, FSharpFunc<Context<T>, P> page)
        {
            return new Content<T>(context => template.Render(page.Invoke(context)));
        }

        public static class Template
        {
            public enum LoadFrequency
            {
                /// <summary>The file is read once, at the first page.</summary>
                Once
            }
        }

        public sealed class Template<P>
        {
            static readonly string script = new StreamReader(typeof(Template<P>).Assembly.GetManifestResourceStream("PageScript.js")).ReadToEnd();
            readonly Lazy<string> text;
            readonly List<KeyValuePair<string, Func<P, object>>> holes;

            public Template(string path, Template.LoadFrequency frequency)
                : this(new Lazy<string>(() => File.ReadAllText(path)), new List<KeyValuePair<string, Func<P, object>>>())
            {
            }

            Template(Lazy<string> text, List<KeyValuePair<string, Func<P, object>>> holes)
            {
                this.text = text;
                this.holes = holes;
            }

            /// <summary>A template that also fills the hole "${name}" with what the selector gives.</summary>
            public Template<P> With<V>(string name, Func<P, V> selector)
            {
                var more = new List<KeyValuePair<string, Func<P, object>>>(holes);
                more.Add(new KeyValuePair<string, Func<P, object>>(name, page => selector(page)));
                return new Template<P>(text, more);
            }

            internal string Render(P page)
            {
                var html = new StringBuilder(text.Value);
                foreach (var hole in holes)
                    html.Replace("${" + hole.Key + "}", Fill(hole.Value(page)));
                return html.Replace("</body>", "<script>" + script + "</script></body>").ToString();
            }

            static string Fill(object value)
            {
                var nodes = value as IEnumerable<INode>;
                if (nodes == null)
                    return WebUtility.HtmlEncode(Convert.ToString(value));
                var html = new StringBuilder();
                foreach (var node in nodes)
                    node.Render(html);
                return html.ToString();
            }
        }
    }

    public sealed class Sitelet<T>
    {
        internal readonly FSharpList<Tuple<string, T, Content<T>>> Routes;

        internal Sitelet(FSharpList<Tuple<string, T, Content<T>>> routes)
        {
            Routes = routes;
        }
    }

    public static class Sitelet
    {
        /// <summary>Serves the content at the path, for the action.</summary>
        public static Sitelet<T> Content<T>(string path, T action, Content<T> content)
        {
            return new Sitelet<T>(FSharpList<Tuple<string, T, Content<T>>>.Cons(Tuple.Create(path, action, content), FSharpList<Tuple<string, T, Content<T>>>.Empty));
        }

        /// <summary>All the routes of the sitelets, the first one first.</summary>
        public static Sitelet<T> Sum<T>(FSharpList<Sitelet<T>> sitelets)
        {
            return new Sitelet<T>(ListModule.OfSeq(sitelets.SelectMany(sitelet => sitelet.Routes)));
        }
    }

    /// <summary>
    /// Serves the sitelet that a subclass names. A request first applies the events that the page
    /// script sent in its query string, then gets the page of its path rendered anew.
    /// </summary>
    public abstract class SiteletModule<T> : IHttpModule
    {
        protected abstract Sitelet<T> Site { get; }

        public void Init(HttpApplication application)
        {
            application.BeginRequest += (sender, e) =>
            {
                var request = application.Context.Request;
                var sitelet = Site;
                var route = sitelet.Routes.FirstOrDefault(r => string.Equals(r.Item1, request.Path, StringComparison.OrdinalIgnoreCase));
                if (route == null)
                    return;
                var context = new Context<T>(action => sitelet.Routes.First(r => Equals(r.Item2, action)).Item1);
                string html;
                lock (Element.Sync)
                {
                    Element.Dispatch(request.QueryString);
                    html = route.Item3.Render(context);
                }
                var response = application.Context.Response;
                response.ContentType = "text/html";
                response.Write(html);
                application.CompleteRequest();
            };
        }

        public void Dispose()
        {
        }
    }
}
