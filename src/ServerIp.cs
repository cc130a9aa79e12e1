/*
 * Pairs a server type with an IP text that starts empty rather than null.
 */
using System;

namespace PELDEBEX.ServerCluster.Server
{
    [Serializable]
    public class ServerIp
    {
        public ServerType ServerType { get; set; }

        public string Ip { get; set; }

        public ServerIp()
        {
            Ip = string.Empty;
        }
    }
}
