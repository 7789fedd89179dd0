/*
 * Sends each standard-input line to the BriefMaker service as one UTF-8 moment, then closes the
 * client when input ends.
 */
using System;
using System.Text;
using Capture.BriefMakerServiceReference;

namespace Capture
{
    static class Program
    {
        static void Main()
        {
            NativeMethods.SetThreadExecutionState(NativeMethods.ES_CONTINUOUS | NativeMethods.ES_SYSTEM_REQUIRED);
            BriefMakerClient client = new BriefMakerClient();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Line endings are dropped, so an empty line sends zero bytes.
                client.AddDataStreamMomentUsingWCF(Encoding.UTF8.GetBytes(line));
            }
            client.Close();
        }
    }
}
