/*
 * Three server states, Normal (0), Paused (1) and Stopped (2); Normal is the default value.
 */
namespace PELDEBEX.ServerCluster.Server
{   
    public enum ServerStatus
    {
        Normal,
        Paused,
        Stopped        
    }
}
