// Stand-in for the XSP web server (Debian's crashes under Debian's Mono): hosts a site's root
// folder in-process and answers on 127.0.0.1 at the port given.
// Usage: Xsp.exe SITE_ROOT PORT
using System;
using System.Net;
using System.Text;
using System.Threading;
using TalnoFen.WebSharper.Hosting;

static class Program
{
    static void Main(string[] args)
    {
        var host = Host.Create(args[0]);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[1]) + "/");
        listener.Start();
        Console.WriteLine("Serving " + args[0] + " on http://127.0.0.1:" + args[1] + "/");
        while (true)
        {
            var context = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                int status;
                var url = context.Request.Url;
                var page = host.Process(url.AbsolutePath.TrimStart('/'), url.Query.TrimStart('?'), out status);
                var body = Encoding.UTF8.GetBytes(page);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
        }
    }
}
