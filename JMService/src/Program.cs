/*
 * Passes a single JMKFService instance to the service control manager; ServiceBase.Run blocks
 * until the service stops.
 */
using System.ServiceProcess;

namespace JMService
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new JMKFService() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
