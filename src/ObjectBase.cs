using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Members every stored item shares: its id, version, last change time and removal flag.
    /// [Serializable] lets the data-contract serializer write these members for derived contracts.
    /// </summary>
    [Serializable]
    public abstract class ObjectBase
    {
        public Guid Id { get; set; }

        public int Version { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsRemoved { get; set; }
    }
}
