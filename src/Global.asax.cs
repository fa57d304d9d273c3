/*
 * Registers one route so that a bare URL opens the admission inquiry list.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace SMS
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "AdmissionInquiry", action = "GetAllinquiryDetails" });
        }
    }
}
