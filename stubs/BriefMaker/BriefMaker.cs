// Stand-in for the BriefMaker server, which is not part of this repository: it hosts
// the IBriefMaker contract that Capture's BriefMakerClient calls and prints each moment.
using System;
using System.ServiceModel;

namespace BriefMaker
{
    [ServiceContract(Namespace = "http://Microsoft.ServiceModel.Samples")]
    public interface IBriefMaker
    {
        [OperationContract]
        void AddDataStreamMomentUsingWCF(byte[] data);
    }

    public class BriefMakerService : IBriefMaker
    {
        public void AddDataStreamMomentUsingWCF(byte[] data)
        {
            Console.WriteLine("{0} {1}", data.Length, BitConverter.ToString(data));
        }
    }

    static class Program
    {
        static void Main()
        {
            ServiceHost host = new ServiceHost(typeof(BriefMakerService));
            host.AddServiceEndpoint(typeof(IBriefMaker), new BasicHttpBinding(), "http://localhost:9000/BriefMakerService");
            host.Open();
            Console.WriteLine("BriefMaker listening at http://localhost:9000/BriefMakerService");
            Console.ReadLine();
            host.Close();
        }
    }
}
