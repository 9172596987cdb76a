/*
 * A command-line driver for the services facade. It builds client parameters from app settings for
 * the named service. It then finds a public method on that service by name and argument count
 * whose parameters are all string or int. The remaining arguments are converted to those types,
 * and the MethodResult status, description and XML are printed. It returns 1 on too few arguments
 * and 0 after a call; lookup and call errors surface as exceptions.
 */
using System;
using System.Configuration;
using System.Linq;
using SolreVex.Common.Service.Entities;
using SolreVex.Fasade;

namespace SolreVex.Example
{
    /// <summary>
    /// Plays the COM caller: gets a service from ServicesFasade and calls one of its methods by name
    /// with strings and numbers, as 1C calls a COM object.
    /// Usage: SolreVex.Example.exe Service Method [argument ...]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: SolreVex.Example.exe FnsEgrService|FnsEgrSid0000124Service|FnsEmployeesCountService|FnsInnIpService Method [argument ...]");
                return 1;
            }

            var fasade = new ServicesFasade();
            Console.WriteLine("SolreVex {0}", fasade.GetCurrentVersion());
            var service = GetService(fasade, args[0]);
            var arguments = args.Skip(2).ToArray();
            // First throws InvalidOperationException when nothing matches. With overloads of equal
            // arity, the first one reflection lists wins; for example, two extra arguments select
            // a two-parameter method.
            var method = service.GetType().GetMethods().First(m => m.Name == args[1] && m.GetParameters().Length == arguments.Length
                && m.GetParameters().All(p => p.ParameterType == typeof(string) || p.ParameterType == typeof(int)));
            // Convert.ChangeType parses each text with the current culture, and non-numeric text
            // for an int parameter throws FormatException.
            var values = method.GetParameters().Select((p, i) => Convert.ChangeType(arguments[i], p.ParameterType)).ToArray();

            // Exceptions raised inside the method arrive wrapped in TargetInvocationException. A
            // return value of another type throws InvalidCastException, and a null result fails on
            // the next line.
            var result = (MethodResult)method.Invoke(service, values);
            Console.WriteLine("Status: {0}", result.MethodResultStatus);
            Console.WriteLine("Description: {0}", result.MethodResultDescription);
            Console.WriteLine(result.Xml);
            return 0;
        }

        private static object GetService(ServicesFasade fasade, string name)
        {
            switch (name)
            {
                case "FnsEgrService": return fasade.GetFnsEgrService(Parameters("FnsEgr"));
                case "FnsEgrSid0000124Service": return fasade.GetFnsEgrSID0000124Service(Parameters("FnsEgrSID0000124"));
                case "FnsEmployeesCountService": return fasade.GetFnsEmployeesCountService(Parameters("FnsEmployeesCount"));
                case "FnsInnIpService": return fasade.GetFnsInnIpService(Parameters("FnsInnIp"));
                default: throw new ArgumentException("Unknown service: " + name);
            }
        }

        private static SmevServiceClientParameters Parameters(string path)
        {
            var settings = ConfigurationManager.AppSettings;
            // The per-service path is appended directly to the ServiceAddress setting with no
            // separator. For example, a base ending in a slash plus FnsInnIp forms the address.
            // Missing settings become null.
            return new SmevServiceClientParameters
            {
                ServiceAddress = settings["ServiceAddress"] + path,
                ServiceCertificateThumbprint = settings["ServiceCertificateThumbprint"],
                ClientCertificateThumbprint = settings["ClientCertificateThumbprint"],
                Sender = new SmevActorIdentification { Code = settings["SenderCode"], Name = settings["SenderName"] },
                Recipient = new SmevActorIdentification { Code = settings["RecipientCode"], Name = settings["RecipientName"] },
                Originator = new SmevActorIdentification { Code = settings["OriginatorCode"], Name = settings["OriginatorName"] }
            };
        }
    }
}
