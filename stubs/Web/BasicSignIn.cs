// Stand-in for the web server's Windows sign-in: takes the user name (DOMAIN\name) from the HTTP
// Basic credentials of the request, with no password check, and sets it as the request's user.
// A request without credentials is asked for them.
using System;
using System.Security.Principal;
using System.Text;
using System.Web;

namespace Stubs
{
    public sealed class BasicSignInModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += delegate
            {
                HttpContext context = application.Context;
                string header = context.Request.Headers["Authorization"] ?? "";
                if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                {
                    context.Response.StatusCode = 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"console\"");
                    application.CompleteRequest();
                    return;
                }
                string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                string name = credentials.Split(':')[0];
                context.User = new GenericPrincipal(new GenericIdentity(name, "Basic"), new string[0]);
            };
        }

        public void Dispose() { }
    }
}
