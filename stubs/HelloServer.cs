// Stand-in for the Hello server: serves Hello over Mono's TCP remoting
// on 127.0.0.1 and writes its URL to the file args[0].
namespace HelloApp {
  using System;
  using System.Collections;
  using System.Runtime.Remoting;
  using System.Runtime.Remoting.Channels;
  using System.Runtime.Remoting.Channels.Tcp;
  using System.Threading;

  class HelloServer : MarshalByRefObject, Hello {
    public string sayHello(string name) {
      return "Hello " + name;
    }

    public void shutdown() {
      Environment.Exit(0);
    }

    static void Main(string[] args) {
      Hashtable props = new Hashtable();
      props["port"] = 0;
      props["bindTo"] = "127.0.0.1";
      TcpServerChannel channel = new TcpServerChannel(props, null);
      ChannelServices.RegisterChannel(channel);
      RemotingServices.Marshal(new HelloServer(), "Hello");
      System.IO.File.WriteAllText(args[0], channel.GetUrlsForUri("Hello")[0]);
      Thread.Sleep(Timeout.Infinite);
    }
  }
}
