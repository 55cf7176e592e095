/*
 * Hosts the subscription manager and notification manager WCF services in one console process,
 * keeping both open until a line of input is read. Any exception thrown while opening or closing
 * them is printed.
 */
using System;
using System.ServiceModel;
using WelvaLix.WSEventing;

namespace EventingHost
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // Create a ServiceHost instance
                using(ServiceHost subMgrHost = new ServiceHost(typeof(SubscriptionManagerService)))
                using (ServiceHost notifyMgrHost = new ServiceHost(typeof(NotificationManagerService)))
                {
                    // Start the ServiceHost instance
                    subMgrHost.Open();
                    notifyMgrHost.Open();

                    Console.WriteLine("Press any key to stop server(s)...");
                    // Blocks until Enter, which keeps both hosts listening.
                    Console.ReadLine();
                    subMgrHost.Close();
                    notifyMgrHost.Close();
                }
            }
            catch (Exception ex) 
            { 
                Console.WriteLine(ex);
                // Keeps the printed error on screen until a line is entered.
                Console.ReadLine();
            }
        }
    }
}
