/*
 * Builds, once per application domain, the shared page template, the two page contents and the
 * routing sitelet that the Website classes hand out through their properties. The static
 * constructor runs on first access to any field, and it resolves the template path through the
 * current request's server, so that first access must happen during an HTTP request. Fields are
 * assigned in dependency order: the template, then the contents that wrap it, then the sitelet
 * that routes to them.
 */
using System;
using System.Diagnostics;
using System.Web;
using TalnoFen.WebSharper.Sitelets;
using Microsoft.FSharp.Collections;
using Website;

namespace AjaxPage
{
    internal static class SiteResources
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Content.Template<Skin.Page> PageTemplate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Content<Website.Action> InsurancePageContent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Content<Website.Action> AjaxPageContent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Sitelet<Website.Action> SiteSitelet;

        static SiteResources()
        {
            Content.Template.LoadFrequency templateLoadFrequency = Skin.TemplateLoadFrequency;
            string physicalPath = HttpContext.Current.Server.MapPath("~/Main.html");
            // The template's "title" hole is filled from each Page's title and its "body" hole
            // from its body list.
            PageTemplate = new Content.Template<Skin.Page>(physicalPath, templateLoadFrequency).With<string>("title", new Func<Skin.Page, string>(new Skin.TitleSelector().Invoke)).With<FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>>("body", new Func<Skin.Page, FSharpList<TalnoFen.Html.Html.Element<TalnoFen.WebSharper.Web.Control>>>(new Skin.BodySelector().Invoke));
            InsurancePageContent = Skin.WithTemplate("Insurance Application Form", new Site.InsurancePageBuilder());
            AjaxPageContent = Skin.WithTemplate("AJAX", new Site.AjaxPageBuilder());
            // Routes "/" to Insurance and "/AJAX" to AJAX; Site.InsurancePage and Site.AJAXPage
            // read the two fields assigned just above.
            SiteSitelet = Sitelet.Sum<Website.Action>(FSharpList<Sitelet<Website.Action>>.Cons(Sitelet.Content<Website.Action>("/", Website.Action.Insurance, Site.InsurancePage), FSharpList<Sitelet<Website.Action>>.Cons(Sitelet.Content<Website.Action>("/AJAX", Website.Action.AJAX, Site.AJAXPage), FSharpList<Sitelet<Website.Action>>.Empty)));
        }
    }
}
