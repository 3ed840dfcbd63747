using System.Web.Mvc;
using System.Web.Routing;
using MobileCRMWebEdition.App_Code.Manager;

namespace MobileCRMWebEdition.App_Code.BusinessObjects
{
    /// <summary>
    /// Lets a request through while the session holds the sign-in data; otherwise sends the
    /// browser to the login page, which brings it back to the requested URL afterwards.
    /// </summary>
    public class AuthorizeCustomAttribute : AuthorizeAttribute
    {
        protected override bool AuthorizeCore(System.Web.HttpContextBase httpContext)
        {
            return AccountManager.IsClientAuthenticated();
        }

        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
            {
                { "controller", "Account" },
                { "action", "Login" },
                { "returnUrl", filterContext.HttpContext.Request.RawUrl }
            });
        }
    }
}
