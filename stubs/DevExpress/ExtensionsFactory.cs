// Stand-in for the DevExpress ASP.NET MVC extensions: Html.DevExpress(), the factory whose methods
// (GridView, TextBox, ComboBox, ...) create the extensions that the views render as plain HTML.
using System.Web.Mvc;

namespace DevExpress.Web.Mvc.UI
{
    public static class HtmlHelperExtension
    {
        public static ExtensionsFactory DevExpress(this HtmlHelper helper)
        {
            return new ExtensionsFactory(helper);
        }
    }

    public partial class ExtensionsFactory
    {
        public ExtensionsFactory(HtmlHelper html)
        {
            Html = html;
        }

        internal HtmlHelper Html { get; private set; }
    }
}
