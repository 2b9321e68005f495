// Stand-in for the framework's jQuery binding (TalnoFen.WebSharper.JQuery): finds an element of
// the server-side element tree (Html.cs) by an "#id" selector and reads or sets its value.
using TalnoFen.WebSharper.Html;

namespace TalnoFen.WebSharper.JQuery
{
    public sealed class JQuery
    {
        readonly Element element;

        JQuery(Element element)
        {
            this.element = element;
        }

        /// <summary>Only "#id" selectors are known; any other selector matches nothing.</summary>
        public static JQuery Of(string selector)
        {
            return new JQuery(selector.StartsWith("#") ? Element.ById(selector.Substring(1)) : null);
        }

        public object Val()
        {
            return element?.Value;
        }

        public JQuery Val(string value)
        {
            if (element != null)
                element.Value = value;
            return this;
        }
    }
}
