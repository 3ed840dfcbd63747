// Stand-in for Microsoft.Owin.Host.SystemWeb (not served by any registry here): GetOwinContext()
// for HttpContext and HttpRequest. The OWIN context lives in the request's Items, so every call
// within one request sees the same sign-in and sign-out records.
using Microsoft.Owin;

namespace System.Web
{
    public static class HttpContextExtensions
    {
        private const string OwinContextKey = "owin.Context";

        public static IOwinContext GetOwinContext(this HttpContext context)
        {
            var owinContext = context.Items[OwinContextKey] as IOwinContext;
            if (owinContext == null)
            {
                owinContext = new OwinContext();
                context.Items[OwinContextKey] = owinContext;
            }
            return owinContext;
        }

        public static IOwinContext GetOwinContext(this HttpRequest request)
        {
            return HttpContext.Current.GetOwinContext();
        }
    }
}
