/*
 * Pairs a setting key with a value, lower-casing the key on every write so that keys differing
 * only in case end up stored the same.
 */
using System;
using System.Xml.Serialization;

namespace PELDEBEX.ServerCluster.Server
{
    [System.Serializable()]
    public class LocalAppSettings
    {
        private string m_key;

        public string Key
        {
            get => m_key;
            // Uses culture-sensitive ToLower; a null key throws a NullReferenceException.
            set => m_key = value.ToLower();
        }

        private string m_value;

        public string Value
        {
            get => m_value;
            set => m_value = value;
        }
    }
}
