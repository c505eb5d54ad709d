// Stand-in for Remoting.Corba's IIOP channel: Mono's TCP channel, so the
// reference is the tcp:// URL that stubs/HelloServer.cs writes.
namespace Remoting.Corba.Channels.Iiop {
  public class IiopClientChannel : System.Runtime.Remoting.Channels.Tcp.TcpClientChannel {
  }
}
