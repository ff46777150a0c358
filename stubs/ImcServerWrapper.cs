// Stand-in for the maker's wrapper over Noah's IMC server side, a bridge to the Noah host that no
// machine here has: it keeps what it is given so a caller can see it.
using Himsa.Noah.IMC;

namespace Seldavex.Imc.ServerWrapper
{
    public class ImcServerWrapper
    {
        public IIMCClient Client { get; private set; }

        public object ControlServer { get; private set; }

        /// <summary>
        /// Keeps the client; succeeds only when there is one.
        /// </summary>
        public bool InitNoahImcServerSide(IIMCClient client)
        {
            Client = client;
            return client != null;
        }

        /// <summary>
        /// With no host to reach, the standalone connection always succeeds.
        /// </summary>
        public bool ConnectStandalone()
        {
            return true;
        }

        public void InitImcControlServer(object controlServer)
        {
            ControlServer = controlServer;
        }
    }
}
