// Stand-in for the XSP web server's hosting side: an ASP.NET application domain over the site's
// root folder (CreateApplicationHost loads this class from the site's bin/), which runs a request
// through the site's Web.config modules and gives back its status and page.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace TalnoFen.WebSharper.Hosting
{
    public sealed class Host : MarshalByRefObject
    {
        public static Host Create(string siteRoot)
        {
            return (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Path.GetFullPath(siteRoot));
        }

        /// <summary>The page for the path below the site's root ("" for "/") and the query string.</summary>
        public string Process(string page, string query, out int status)
        {
            var output = new StringWriter();
            var request = new Request(page, query, output);
            HttpRuntime.ProcessRequest(request);
            status = request.Status;
            return output.ToString();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        sealed class Request : SimpleWorkerRequest
        {
            internal int Status = 200;

            internal Request(string page, string query, TextWriter output) : base(page, query, output)
            {
            }

            public override void SendStatus(int statusCode, string statusDescription)
            {
                Status = statusCode;
            }
        }
    }
}
