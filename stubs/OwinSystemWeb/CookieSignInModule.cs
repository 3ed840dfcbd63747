// Stand-in for the OWIN cookie sign-in middleware (not served by any registry here): once the
// request's handler has run, a sign-in grant recorded on the OWIN context becomes the
// forms-authentication cookie, and a sign-out removes that cookie.
using System.Web;
using System.Web.Security;

namespace Microsoft.Owin.Host.SystemWeb
{
    public class CookieSignInModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.PostRequestHandlerExecute += (sender, e) => ApplyGrants(((HttpApplication)sender).Context);
        }

        private static void ApplyGrants(HttpContext context)
        {
            var authentication = context.GetOwinContext().Authentication;
            if (authentication.AuthenticationResponseRevoke != null)
            {
                FormsAuthentication.SignOut();
            }
            if (authentication.AuthenticationResponseGrant != null)
            {
                FormsAuthentication.SetAuthCookie(authentication.AuthenticationResponseGrant.Identity.Name, false);
            }
        }

        public void Dispose()
        {
        }
    }
}
