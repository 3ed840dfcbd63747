/*
 * Checks error handling in two ways. Over HTTP, an unknown route and an empty database
 * configuration must end on the error page with 404 and 500. Directly, BaseController's
 * OnException is called through a small subclass on a fake context whose request knows only its
 * headers and a fixed raw URL. A licence fault must be handled, by a redirect to the login page
 * that carries its message and the failing URL, or by a page reload for Ajax callers; any other
 * fault stays unhandled.
 */
using System.Collections.Specialized;
using System.Net;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.cobraMobileServiceReference;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// Failing requests end on Error/Index; a licence fault signs out to the login page.
    /// </summary>
    public class ErrorJobTests
    {
        [Fact]
        public void UnknownPage_ShowsErrorPageWithStatusCode()
        {
            using (var site = new Site())
            {
                var answer = site.Get("/NoSuchController/Index");

                Assert.Equal(HttpStatusCode.NotFound, answer.StatusCode);
                Assert.Contains("<h1>Fehler 404</h1>", Site.Text(answer));
            }
        }

        [Fact]
        public void NoDatabasesDefined_ShowsTheProjectsOwnMessage()
        {
            // The whole config is replaced by "<x/>", which defines no database, so even the login
            // page must fail with 500 and the project's own message.
            Site.WithDatabaseConfig(config => "<x/>", () =>
            {
                using (var site = new Site())
                {
                    var answer = site.Get("/Account/Login");

                    Assert.Equal(HttpStatusCode.InternalServerError, answer.StatusCode);
                    Assert.Contains("Es sind keine Datenbanken definiert.", Site.Text(answer));
                }
            });
        }

        [Fact]
        public void LicenceFault_RedirectsToLoginWithItsMessage_OrReloadsAjaxCallers()
        {
            var fault = new FaultException<LicenceFault>(new LicenceFault { LicenceErrorMessage = "Licence expired" });

            var page = Raise(fault, new NameValueCollection());
            Assert.True(page.ExceptionHandled);
            var redirect = Assert.IsType<RedirectToRouteResult>(page.Result);
            Assert.Equal("Account", redirect.RouteValues["controller"]);
            Assert.Equal("Login", redirect.RouteValues["action"]);
            Assert.Equal("Licence expired", redirect.RouteValues["err"]);
            // The returnUrl is FakeRequest.RawUrl, so after signing in again the user lands on the
            // page that failed.
            Assert.Equal("/List/Index?ep=1", redirect.RouteValues["returnUrl"]);

            // The X-Requested-With: XMLHttpRequest header marks an Ajax call; for it a redirect is
            // replaced by a script that reloads the page.
            var ajax = Raise(fault, new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            Assert.Equal("location.reload(true)", Assert.IsType<JavaScriptResult>(ajax.Result).Script);

            // A plain FaultException without LicenceFault detail must be left for other handlers.
            var other = Raise(new FaultException("other"), new NameValueCollection());
            Assert.False(other.ExceptionHandled);
        }

        /// <summary>
        /// The same ControllerContext is set on the controller and wrapped in the ExceptionContext,
        /// so the fake request is seen by both.
        /// </summary>
        private static ExceptionContext Raise(System.Exception exception, NameValueCollection headers)
        {
            var controller = new FaultingController();
            var context = new ControllerContext(new FakeContext(new FakeRequest(headers)), new RouteData(), controller);
            controller.ControllerContext = context;
            var exceptionContext = new ExceptionContext(context, exception);
            controller.Raise(exceptionContext);
            return exceptionContext;
        }

        /// <summary>
        /// Exposes the protected OnException so the test can call it without routing a real
        /// request.
        /// </summary>
        private class FaultingController : BaseController
        {
            public void Raise(ExceptionContext context)
            {
                OnException(context);
            }
        }

        /// <summary>
        /// Only Request is overridden; any other HttpContextBase member keeps its default, which
        /// throws NotImplementedException.
        /// </summary>
        private class FakeContext : HttpContextBase
        {
            private readonly HttpRequestBase request;
            public FakeContext(HttpRequestBase request) { this.request = request; }
            public override HttpRequestBase Request { get { return request; } }
        }

        private class FakeRequest : HttpRequestBase
        {
            private readonly NameValueCollection headers;
            public FakeRequest(NameValueCollection headers) { this.headers = headers; }
            public override NameValueCollection Headers { get { return headers; } }
            /// <summary>
            /// A fixed raw URL with a query string, so the test can check that the query is kept in
            /// the returnUrl.
            /// </summary>
            public override string RawUrl { get { return "/List/Index?ep=1"; } }
        }
    }
}
