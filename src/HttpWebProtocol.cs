/*
 * Two-value enum choosing Http (0) or Https (1) as the web protocol.
 */
namespace PELDEBEX.ServerCluster.Server
{   
    public enum HttpWebProtocol
	{
		Http,
		Https
	}
}
