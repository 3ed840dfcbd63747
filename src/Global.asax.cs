using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using MobileCRMWebEdition.Common.Manager;
using MobileCRMWebEdition.Controllers;

namespace MobileCRMWebEdition
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional });

            // The editors post their values the DevExpress way, so its binder binds every model.
            ModelBinders.Binders.DefaultBinder = new DevExpress.Web.Mvc.DevExpressEditorsBinder();
        }

        /// <summary>
        /// Shows every unhandled error through ErrorController.Index with its status code.
        /// </summary>
        protected void Application_Error(object sender, EventArgs e)
        {
            var exception = Server.GetLastError();
            if (exception is HttpUnhandledException && exception.InnerException != null)
            {
                exception = exception.InnerException;
            }
            var httpException = exception as HttpException;

            Response.Clear();
            Server.ClearError();

            var routeData = new RouteData();
            routeData.Values["controller"] = "Error";
            routeData.Values["action"] = "Index";
            routeData.Values["statusCode"] = httpException != null ? httpException.GetHttpCode() : 500;
            routeData.Values["exception"] = exception;
            // Executed outside the MVC pipeline, so the request's culture is set here.
            CultureManager.SetCultureToRequest(new HttpRequestWrapper(Request));
            ((IController)new ErrorController()).Execute(new RequestContext(new HttpContextWrapper(Context), routeData));
        }
    }
}
