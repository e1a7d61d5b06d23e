// Stand-in for the vendor's licensing server (activation URL and activation), reached through the
// LicenseServer setting of web.config, which points at /stubs/licenseserver/ on this machine. It
// always refuses.
using System;
using System.Web;

namespace Stubs
{
    public sealed class LicenseServerStandIn : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.BeginRequest += delegate
            {
                HttpContext context = application.Context;
                if (context.Request.Path.StartsWith("/stubs/licenseserver/", StringComparison.OrdinalIgnoreCase))
                {
                    context.Response.StatusCode = 403;
                    context.Response.ContentType = "application/json";
                    context.Response.Write("{\"error\":\"refused\"}");
                    application.CompleteRequest();
                }
            };
        }

        public void Dispose() { }
    }
}
