using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Names the stored column a field or property maps to.
    /// </summary>
    public class FieldAttribute : Attribute
    {
        public string Name { get; }

        public FieldAttribute(string name)
        {
            Name = name;
        }
    }
}
