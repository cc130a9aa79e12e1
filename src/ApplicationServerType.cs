namespace PELDEBEX.ServerCluster.Server
{
    /// <summary>
    /// Values are fixed ints: gtcp is 0, ghttp is 1; renumbering changes stored meaning.
    /// </summary>
    public enum ApplicationServerType : int
    {
        // Item Server Types
        gtcp = 0, ghttp = 1
    }
}
