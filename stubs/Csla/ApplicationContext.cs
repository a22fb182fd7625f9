// Stands in for CSLA's Csla.ApplicationContext: the current user and the configured authentication type.
using System;
using System.Configuration;
using System.Security.Principal;
using System.Threading;

namespace Csla
{
    public static class ApplicationContext
    {
        /// <summary>The principal of the signed-in user (the thread's principal, as in a Windows Forms program).</summary>
        public static IPrincipal User
        {
            get { return Thread.CurrentPrincipal; }
            set { Thread.CurrentPrincipal = value; }
        }

        /// <summary>From the program's config (appSettings CslaAuthentication); "Csla" when not set.</summary>
        public static string AuthenticationType
        {
            get { return ConfigurationManager.AppSettings["CslaAuthentication"] ?? "Csla"; }
        }
    }
}
