/*
 * Stores one setting as a key and a value on ObjectBase; the key is lower-cased when set.
 */
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Server
{
    [Item("ServerSetting", false)]
    [DataContract]
    [System.Serializable()]
    public class ServerSetting : ObjectBase
    {
        /// <summary>
        /// The private key field carries DataMember, while the value is exposed through its public
        /// property.
        /// </summary>
        [DataMember]
        [Field("SettingKey")]
        private string m_key;

        public string Key
        {
            get => m_key;
            // Culture-sensitive lower-casing; a null key throws a NullReferenceException.
            set => m_key = value.ToLower();
        }

        [Field("Value")]
        private string m_value;

        [DataMember]
        public string Value
        {
            get => m_value;
            set => m_value = value;
        }
    }
}
