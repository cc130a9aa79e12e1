/*
 * Two-value enum saying a server setting was Changed (0) or Deleted (1).
 */
namespace PELDEBEX.ServerCluster.Server
{   
    public enum ServerSettingMessageType
    {
        Changed,
        Deleted
    }
}
