/*
 * Two-value enum telling a text email body (0) from an HTML one (1).
 */
namespace PELDEBEX.ServerCluster.Server
{    
    public enum EmailBodyType
    {
        Text,
        Html
    }
}
