// Stand-in for a web server: Debian's xsp4 does not start under Mono 6.8, so this is the shortest
// host that does its part for the example. It creates an ASP.NET application host for this folder,
// hands it a request for Default.aspx and writes the HTML that comes back to standard output.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace ExtendControl.Example
{
    public class Host : MarshalByRefObject
    {
        public string Process(string page)
        {
            var output = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", output));
            return output.ToString();
        }

        static void Main()
        {
            string folder = Path.GetDirectoryName(Path.GetDirectoryName(typeof(Host).Assembly.Location));
            var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", folder);
            Console.Write(host.Process("Default.aspx"));
        }
    }
}
