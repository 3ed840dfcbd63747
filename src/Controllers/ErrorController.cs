/*
 * Renders the error page with the given HTTP status code and passes the exception to the view. A
 * CustomCobraException also supplies its message as display text.
 */
using System;
using System.Web.Mvc;
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.Common.BusinessObjects;
using MobileCRMWebEdition.Models;

namespace MobileCRMWebEdition.Controllers
{
    public class ErrorController : BaseController
    {
        public ActionResult Index(int statusCode, Exception exception)
        {
            Response.StatusCode = statusCode;
            // Asks IIS not to replace this page with its own custom error page for the error
            // status.
            Response.TrySkipIisCustomErrors = true;

            var model = new ErrorViewModel { Exception = exception, HttpStatusCode = statusCode };
            var customEx = exception as CustomCobraException;
            if (customEx != null)
            {
                model.CustomMessage = customEx.Message;
            }
            return View(model);
        }
    }
}
