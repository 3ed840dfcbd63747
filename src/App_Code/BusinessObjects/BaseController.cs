/*
 * Base MVC controller that sets the request culture before each action, returns errors as JSON
 * with status 400, and handles licence faults from the service by reloading the page for AJAX
 * calls or by logging out and redirecting to the login page with the fault message.
 */
using MobileCRMWebEdition.Common.Manager;
using System;
using System.ServiceModel;
using System.Web.Mvc;

namespace MobileCRMWebEdition.App_Code.BusinessObjects
{
    using App_Code.Manager;
    using cobraMobileServiceReference;

    public class BaseController : Controller
    {
        /// <summary>
        /// The exception message goes both into the status description and into the JSON error
        /// field.
        /// </summary>
        protected internal JsonResult ThrowJsonError(Exception e)
        {
            Response.StatusCode = 400;
            Response.StatusDescription = e.Message;
            return Json(new
            {
                error = e.Message,
            });
        }

        protected override IAsyncResult BeginExecuteCore(AsyncCallback callback, object state)
        {
            // The culture is set before base execution so the action and its views run with it.
            CultureManager.SetCultureToRequest(Request);
            return base.BeginExecuteCore(callback, state);
        }

        protected override void OnException(ExceptionContext filterContext)
        {
            var fault = filterContext.Exception as FaultException<LicenceFault>;
            // Other exceptions are left unhandled.
            if (fault != null)
            {
                filterContext.ExceptionHandled = true;

                // AJAX callers get a reload script instead of a redirect and are not logged out
                // here.
                if (filterContext.HttpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest")
                {
                    filterContext.Result = new JavaScriptResult
                    {
                        Script = "location.reload(true)"
                    };
                    return;
                }

                AccountManager.Logout();
                filterContext.Result = RedirectToAction("Login", "Account", new
                {
                    returnUrl = filterContext.RequestContext.HttpContext.Request.RawUrl,
                    err = fault.Detail.LicenceErrorMessage
                });
            }
        }
    }
}
