/*
 * Builds the page's element tree once, in a static constructor: a text input with id userid
 * prefilled with test1, a Start AJAX button bound to a click handler, and a Results area holding a
 * ten-row text area with id txt.
 */
using TalnoFen.WebSharper;
using TalnoFen.WebSharper.Html;
using Microsoft.FSharp.Collections;

namespace AjaxPage
{
    internal static class PageLayout
    {
        internal static readonly Element RootElement;
        internal static int Counter;
        /// <summary>
        /// Each empty Div gets its children from op_MinusLess, and op_BarGreaterBang attaches the
        /// OnClick handler to the button.
        /// </summary>
        static PageLayout(){RootElement=Operators.op_MinusLess(Default.Div(ListModule.OfArray(new IPagelet[]{})),ListModule.OfArray(new Element[]{Default.Input(ListModule.OfArray(new IPagelet[]{Default.Id("userid"),Default.Attr.Value("test1")})),Default.P(ListModule.OfArray(new IPagelet[]{})),Pervasives.op_BarGreaterBang(Default.Button(ListModule.OfArray(new IPagelet[]{Default.Text("Start AJAX")})),EventsPervasives.OnClick<Element>(new AsyncParallel.ClickHandler())),Default.P(ListModule.OfArray(new IPagelet[]{})),Operators.op_MinusLess(Default.Div(ListModule.OfArray(new IPagelet[]{})),ListModule.OfArray(new Element[]{Operators.op_MinusLess(Default.Div(ListModule.OfArray(new IPagelet[]{})),ListModule.OfArray(new IPagelet[]{Default.Text("Results")})),Default.TextArea(ListModule.OfArray(new IPagelet[]{Default.Id("txt"),Default.Attr.Rows("10")}))}))}));}
    }
}
