using System.Net;
using MD.OptionsModular;

namespace MD.HttpRemote2
{
    /// <summary>
    /// The web remote's options: the end point it serves and whether it runs.
    /// </summary>
    public class HttpRemoteOption : BaseOptionObject
    {
        /// <summary>
        /// This computer's loopback address by default; a phone needs an address of this computer
        /// on the phone's network.
        /// </summary>
        public StringOption Address = new StringOption("127.0.0.1");
        public IntegerOption Port = new IntegerOption(8080);
        /// <summary>Set by every start and stop, so the server starts again with the program.</summary>
        public BooleanOption Running = new BooleanOption(false);

        /// <summary>Address and Port, or null when they are not an IP address and a port.</summary>
        public IPEndPoint GetEndPoint()
        {
            IPAddress TheAddress;
            if (!IPAddress.TryParse(Address.Value, out TheAddress) || Port.Value < IPEndPoint.MinPort + 1 || Port.Value > IPEndPoint.MaxPort)
                return null;
            return new IPEndPoint(TheAddress, Port.Value);
        }
    }
}
