/*
 * A console client reads an IOR string from the file named by the first argument, registers an
 * IIOP client channel and gets a Hello proxy from that IOR. It sends each console line to
 * sayHello, prints the reply, and calls shutdown once input ends.
 */
namespace HelloApp {
  using System;
  using System.Runtime.Remoting;
  using System.Runtime.Remoting.Channels;
  using System.Runtime.Remoting.Messaging;
  using Remoting.Corba.Channels.Iiop;

  interface Hello {
    string sayHello(string name);

    /// <summary>
    /// OneWay makes the call return without waiting for any reply from the server.
    /// </summary>
    [OneWay]
    void shutdown();
  }

  class App {
    static void Main(string[] args) {
      try {
        if (args.Length < 1)
          throw new Exception("IOR filename not specified on command line");

        // load IOR
        string strIOR;
        using (System.IO.StreamReader reader = new System.IO.StreamReader(args[0])) {
          strIOR = reader.ReadToEnd();
        }

        // register channel
        ChannelServices.RegisterChannel(new IiopClientChannel());

        // get proxy
        Hello hello = (Hello)Activator.GetObject(typeof(Hello), strIOR);

        String sIn;
        do {
          Console.Write("Your name (Ctrl-Z to exit) ? ");
          sIn = Console.ReadLine();
          // ReadLine returns null at end of input, which ends the loop and leads to shutdown.
          if( null != sIn ) {
            String reply = hello.sayHello(sIn);
            Console.WriteLine("String returned by server:" + reply);
          }
        } while( null != sIn );
        
        // quit server
        hello.shutdown();
        Console.WriteLine("Server shutdown");

      } catch(Exception e) {
        Console.Error.WriteLine("Exception: " + e.ToString());
      }
    }
  }
}
