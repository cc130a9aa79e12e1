namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Kind of entity a form is offered for in a menu; no members are named in this library.
    /// </summary>
    public enum EntityType
    {
    }
}
