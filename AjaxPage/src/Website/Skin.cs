/*
 * Wraps page bodies in the shared HTML template: WithTemplate pairs a fixed title with a
 * body-building function, and each time a page is built PageFactory runs that function and packs
 * the result with the title into a Page record. The template reads the record through
 * TitleSelector and BodySelector, which SiteResources attached to the "title" and "body" holes.
 * MainTemplate reads SiteResources.PageTemplate, so WithTemplate must not be called before that
 * field is set.
 */
using TalnoFen.WebSharper.Sitelets;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using AjaxPage;
namespace Website
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Skin
    {
        /// <summary>
        /// Main.html is read once, at the first page.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static Content.Template.LoadFrequency TemplateLoadFrequency { get { return Content.Template.LoadFrequency.Once; } }

        /// <summary>
        /// Forwards to the field set in SiteResources' static constructor; while that constructor
        /// runs, this returns null until PageTemplate is assigned.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static Content.Template<Page> MainTemplate { get { return SiteResources.PageTemplate; } }

        [CompilationArgumentCounts(new int[] {1, 1})]
        public static Content<Action> WithTemplate(string title, FSharpFunc<TalnoFen.WebSharper.Sitelets.Context<Action>, FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>> body)
        {
            // The template is read now, but body is not called here; PageFactory.Invoke calls it
            // with each request's context.
            return Content.WithTemplate<Action, Skin.Page>(Skin.MainTemplate, new Skin.PageFactory(title, body));
        }

        /// <summary>
        /// Holds the title and body elements for one page; the fields are set only by the
        /// constructor.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Page : IEquatable<Skin.Page>, IStructuralEquatable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string pageTitle;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>> pageBody;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Title { get { return this.pageTitle; } }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>> Body { get { return this.pageBody; } }

            public Page(string title, FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>> body)
            {
                this.pageTitle = title;
                this.pageBody = body;
            }

            /// <summary>
            /// Mixes body first, then title, into a running value with hash = c + (fieldHash +
            /// (hash &lt;&lt; 6) + (hash &gt;&gt; 2)), starting from 0, so the first step gives c +
            /// bodyHash; a null title contributes 0. Pages with equal fields get equal hashes,
            /// matching Equals.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                    return 0;
                int hash = 0;
                hash = -1640531527 + (this.pageBody.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((this.pageTitle == null ? 0 : this.pageTitle.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                Page other = obj as Page;
                // Titles compare ordinally, so case-sensitively and independent of culture; the
                // body lists are compared with the given comparer only when the titles match.
                return other == null ? false : (string.Equals(this.pageTitle, other.pageTitle, StringComparison.Ordinal) ? this.pageBody.Equals(other.pageBody, comp) : false);
            }

            public bool Equals(Skin.Page obj)
            {
                // Same rule as the comparer overload, with the body lists compared by F#
                // structural equality.
                return this != null ? obj != null && string.Equals(this.pageTitle, obj.pageTitle, StringComparison.Ordinal) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>>(this.pageBody, obj.pageBody) : obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                Page other = obj as Page;
                return other == null ? false : this.Equals(other);
            }
        }

        [Serializable]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        internal sealed class TitleSelector
        {
            public TitleSelector()
            {
            }

            /// <summary>
            /// Supplies the value for the template's "title" hole.
            /// </summary>
            internal string Invoke(Page arg)
            {
                return arg.pageTitle;
            }
        }

        [Serializable]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        internal sealed class BodySelector
        {
            public BodySelector()
            {
            }

            /// <summary>
            /// Supplies the list for the template's "body" hole.
            /// </summary>
            internal FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>> Invoke(Page arg)
            {
                return arg.pageBody;
            }
        }

        [Serializable]
        internal partial class PageFactory : FSharpFunc<TalnoFen.WebSharper.Sitelets.Context<Action>, Page>
        {
            /// <summary>
            /// Title fixed at construction and shared by every Page this factory builds.
            /// </summary>
            public string title;
            /// <summary>
            /// Builder such as Site.InsurancePageBuilder, called anew for each Page.
            /// </summary>
            public FSharpFunc<TalnoFen.WebSharper.Sitelets.Context<Action>, FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>> body;

            internal PageFactory(string title, FSharpFunc<TalnoFen.WebSharper.Sitelets.Context<Action>, FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>> body)
            {
                this.title = title;
                this.body = body;
            }

            /// <summary>
            /// The page for one request: the fixed title and the body built from its context.
            /// </summary>
            public override Page Invoke(TalnoFen.WebSharper.Sitelets.Context<Action> ctx)
            {
                // A new Page is made per call; the title string is shared while the body list
                // comes fresh from the builder.
                return new Page(this.title, this.body.Invoke(ctx));
            }
        }
    }
}
