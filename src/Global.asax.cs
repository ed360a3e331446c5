/*
 * Starts the MVC application by registering every area and then the route table before requests
 * are served.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace BookStore
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
