// Stand-in for the external alarm receiver (a SOAP web service, not available) that 032 IntegrationHTTPClient forwards
// core alarms to. It hosts the service contract IReceiverServiceResponse over wsHttpBinding without security (as in
// 032's app.config) and prints each call it gets on stdout as "<Operation> <requestData>".
//
// Usage: mono ObleTraReceiver.exe URL        e.g. http://127.0.0.1:23320/receiver
//   Answers: SendAlarm and SendRecorderInfo -> "OK <number of the request>", SendHeartBeat -> the receiver's UTC time,
//   GetNTPServerInfo -> {"NTPServer":"<host of URL>"} (this machine serves the time). Ends when stdin closes or on "exit".
using System;
using System.ServiceModel;
using System.Threading;

namespace DRAREREX.WCF
{
    [ServiceContract(ConfigurationName = "DRAREREX.WCF.IReceiverServiceResponse")]
    public interface IReceiverServiceResponse
    {
        [OperationContract]
        string SendAlarm(string requestData);

        [OperationContract]
        string SendRecorderInfo(string requestData);

        [OperationContract]
        string GetNTPServerInfo(string requestData);

        [OperationContract]
        string SendHeartBeat(string requestData);
    }
}

namespace ObleTraReceiver
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ReceiverService : DRAREREX.WCF.IReceiverServiceResponse
    {
        readonly string _host;
        int _count;

        public ReceiverService(string host) { _host = host; }

        static void Print(string operation, string data)
        {
            lock (typeof(Console))
                Console.WriteLine(operation + " " + data);
        }

        public string SendAlarm(string requestData)
        {
            Print("SendAlarm", requestData);
            return "OK " + Interlocked.Increment(ref _count);
        }

        public string SendRecorderInfo(string requestData)
        {
            Print("SendRecorderInfo", requestData);
            return "OK " + Interlocked.Increment(ref _count);
        }

        public string GetNTPServerInfo(string requestData)
        {
            Print("GetNTPServerInfo", requestData);
            return "{\"NTPServer\":\"" + _host + "\"}";
        }

        public string SendHeartBeat(string requestData)
        {
            Print("SendHeartBeat", requestData);
            return DateTime.UtcNow.ToString("o");
        }
    }

    public static class Program
    {
        public static ServiceHost Open(string url)
        {
            var uri = new Uri(url);
            var host = new ServiceHost(new ReceiverService(uri.Host), uri);
            host.AddServiceEndpoint(typeof(DRAREREX.WCF.IReceiverServiceResponse), new WSHttpBinding(SecurityMode.None), "");
            host.Open();
            return host;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ObleTraReceiver.exe URL");
                return 1;
            }
            var host = Open(args[0]);
            Console.Error.WriteLine("# listening on " + args[0]);
            Console.Out.Flush();
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "exit")
            {
            }
            host.Close();
            return 0;
        }
    }
}
