using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Names the stored item a class maps to.
    /// </summary>
    public class ItemAttribute : Attribute
    {
        public string Name { get; }

        public bool IsUserItem { get; }

        public ItemAttribute(string name, bool isUserItem)
        {
            Name = name;
            IsUserItem = isUserItem;
        }
    }
}
