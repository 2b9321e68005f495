/*
 * Defines the site's two endpoints as a two-case value, exposes the prebuilt page contents and
 * sitelet, and supplies the functions that build each page's body. Site's properties only forward
 * to SiteResources fields, so reading any of them runs that class's one-time setup. When a page is
 * built, its builder gets the request context and returns the application control followed by a
 * block of links whose hrefs come from that same context. SiteModule gives Site.Main to the host
 * as the sitelet to serve.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using TalnoFen.Html;
using TalnoFen.WebSharper.Sitelets;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using static AsyncParallel;
using static ApplicationForms;
using AjaxPage;

namespace Website
{
    // Each endpoint of the website is modeled as a value of the Action type.
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public class Action : IEquatable<Action>, IStructuralEquatable, IComparable<Action>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Case number: 0 for Insurance and 1 for AJAX; equality, ordering and hashing use only
        /// this value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        /// <summary>
        /// Each case has one shared instance, returned by the Insurance and AJAX properties; the
        /// constructor is internal, so code outside the assembly cannot make more.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Action _unique_Insurance = new Action(0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Action _unique_AJAX = new Action(1);

        [DebuggerNonUserCode]
        internal Action(int _tag)
        {
            this._tag = _tag;
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Action Insurance { [CompilationMapping(SourceConstructFlags.UnionCase, 0)]get { return _unique_Insurance; } }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsInsurance { [DebuggerNonUserCode]get { return Tag == 0; } }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Action AJAX { [CompilationMapping(SourceConstructFlags.UnionCase, 1)]get { return _unique_AJAX; } }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsAJAX { [DebuggerNonUserCode]get { return Tag == 1; } }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag { [DebuggerNonUserCode]get { return _tag; } }

        [SpecialName, DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Formats the value with the "%+0.8A" pattern for the debugger's display of this
            // value.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Action, string>>(new PrintfFormat<FSharpFunc<Action, string>, Unit, string, string>("%+0.8A")).Invoke(this);
        }

        public int CompareTo(Action obj)
        {
            // Null sorts before any value; otherwise the tag difference decides, so Insurance (0)
            // against AJAX (1) gives -1 and Insurance sorts first.
            return this == null ? obj == null ? 0 : -1 : obj == null ? 1 : this._tag - obj._tag;
        }

        public int CompareTo(object obj)
        {
            // An obj that is not an Action throws InvalidCastException; null casts to null and
            // sorts first.
            return this.CompareTo((Action) obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Action other = (Action) obj;
            // The comparer argument is not consulted, so the result matches CompareTo(Action).
            return this == null ? other == null ? 0 : -1 : other == null ? 1 : this._tag - other._tag;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // The hash equals the tag for the two cases: 0 for Insurance, 1 for AJAX.
            return this == null ? 0 : this.Tag == 0 ? 0 : 1;
        }

        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            Action other = obj as Action;
            // An obj of another type, or null, is unequal.
            return other == null ? false : this._tag == other._tag;
        }

        public bool Equals(Action obj)
        {
            return this != null ? obj != null && this._tag == obj._tag : obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            Action other = obj as Action;
            return other == null ? false : this.Equals(other);
        }
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Site
    {
        [CompilationMapping(SourceConstructFlags.Value)]
        public static Content<Action> InsurancePage
        {
            get
            {
                return SiteResources.InsurancePageContent;
            }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static Content<Action> AJAXPage
        {
            get
            {
                return SiteResources.AjaxPageContent;
            }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static Sitelet<Action> Main
        {
            get
            {
                return SiteResources.SiteSitelet;
            }
        }

        /// <summary>
        /// A link to each page, with the paths that the context gives for their actions.
        /// </summary>
        public static TalnoFen.Html.Html.Element<T> Links<T>(TalnoFen.WebSharper.Sitelets.Context<Action> ctx)
        {
            // ctx.Link turns each case into its path, so the hrefs follow the routes registered in
            // the sitelet and not fixed strings.
            TalnoFen.Html.Html.Element<T> insurance = Tags.A<T>(FSharpList<INode<T>>.Cons(Attr.HRef<T>(ctx.Link(Action.Insurance)), FSharpList<INode<T>>.Cons(Tags.Text<T>("Insurance Application Form"), FSharpList<INode<T>>.Empty)));
            TalnoFen.Html.Html.Element<T> ajax = Tags.A<T>(FSharpList<INode<T>>.Cons(Attr.HRef<T>(ctx.Link(Action.AJAX)), FSharpList<INode<T>>.Cons(Tags.Text<T>("AJAX"), FSharpList<INode<T>>.Empty)));
            // Yields a div holding the Insurance link, a " | " separator and the AJAX link, in
            // that order.
            return Tags.Div<INode<T>, T>(FSharpList<INode<T>>.Cons(insurance, FSharpList<INode<T>>.Cons(Tags.Text<T>(" | "), FSharpList<INode<T>>.Cons(ajax, FSharpList<INode<T>>.Empty))));
        }

        /// <summary>
        /// Body builder for the insurance route, given to Skin.WithTemplate; PageFactory.Invoke
        /// calls it with the request context.
        /// </summary>
        [Serializable]
        internal class InsurancePageBuilder : FSharpFunc<TalnoFen.WebSharper.Sitelets.Context<Action>, FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>>
        {
            internal InsurancePageBuilder()
            {
            }

            public override FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>> Invoke(TalnoFen.WebSharper.Sitelets.Context<Action> ctx)
            {
                // A new InsAppControl is created on every call, so each built page gets its own
                // control instance.
                TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control> form = Tags.Div<InsAppControl, TalnoFen.WebSharper.Web.Control>(FSharpList<InsAppControl>.Cons(new InsAppControl(), FSharpList<InsAppControl>.Empty));
                FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>> links = FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>.Cons(Site.Links<TalnoFen.WebSharper.Web.Control>(ctx), FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>.Empty);
                // The form comes first, then the links div; the template's body hole receives them
                // in this order.
                return FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>.Cons(form, links);
            }
        }

        /// <summary>
        /// Same shape as InsurancePageBuilder but with an AJAXAppControl; given to
        /// Skin.WithTemplate for the AJAX route.
        /// </summary>
        [Serializable]
        internal class AjaxPageBuilder : FSharpFunc<TalnoFen.WebSharper.Sitelets.Context<Action>, FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>>
        {
            internal AjaxPageBuilder()
            {
            }

            public override FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>> Invoke(TalnoFen.WebSharper.Sitelets.Context<Action> ctx)
            {
                TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control> app = Tags.Div<AJAXAppControl, TalnoFen.WebSharper.Web.Control>(FSharpList<AJAXAppControl>.Cons(new AJAXAppControl(), FSharpList<AJAXAppControl>.Empty));
                FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>> links = FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>.Cons(Site.Links<TalnoFen.WebSharper.Web.Control>(ctx), FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>.Empty);
                return FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>.Cons(app, links);
            }
        }
    }

    /// <summary>
    /// Hands Site.Main to the host; Web.config registers it.
    /// </summary>
    public class SiteModule : SiteletModule<Action>
    {
        /// <summary>
        /// Returns the shared sitelet, so each request the host routes here goes through
        /// SiteResources.SiteSitelet.
        /// </summary>
        protected override Sitelet<Action> Site { get { return Website.Site.Main; } }
    }
}
