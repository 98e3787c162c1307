using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using DalleTo.Application.Servicio.WCF;
using DalleTo.Helpers;

namespace DalleTo
{
    /// <summary>
    /// Hosts SystemService (BasicHttpBinding) until the process is stopped. The arguments, each
    /// optional and in this order, replace the App.config settings: ServiceUrl UrlApi ServiceBD.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string serviceUrl = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["ServiceUrl"];
            ModVars.UrlApi = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["UrlApi"];
            ModVars.ServiceBD = args.Length > 2 ? args[2] : ConfigurationManager.AppSettings["ServiceBD"];

            ServiceHost host = new ServiceHost(typeof(SystemService), new Uri(serviceUrl));
            host.AddServiceEndpoint(typeof(ISystemService), new BasicHttpBinding(), "");
            host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true });
            host.Open();
            Console.WriteLine("DalleTo escuchando en {0} (API {1}, base local {2})", serviceUrl, ModVars.UrlApi, ModVars.ServiceBD);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
