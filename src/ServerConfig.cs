/*
 * Keeps a server's host name, activation code, type and configuration XML on ObjectBase, with
 * value equality and a matching hash.
 */
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Server
{
    [System.Serializable()]
    public class ServerConfig : ObjectBase
    {
        private string m_hostName;
        public string HostName
        {
            get => m_hostName;
            set => m_hostName = value;
        }

        private int m_activationCode;

        public int ActivationCode
        {
            get => m_activationCode;
            set => m_activationCode = value;
        }

        private ServerType m_serverType;
        public ServerType ServerType
        {
            get => m_serverType;
            set => m_serverType = value;
        }

        private string m_configXml;
        public string ConfigXml
        {
            get => m_configXml;
            set => m_configXml = value;
        }

        public override bool Equals(object obj)
        {
            // obj is typed as object, so this is a plain reference comparison and not the operator
            // below.
            if (obj == this)
            {
                return true;
            }

            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // ActivationCode is not compared, so two configs that differ only in that value are
            // equal.
            var o = (ServerConfig)obj;
            return Id == o.Id &&
                   HostName == o.HostName &&
                   ServerType == o.ServerType &&
                   ConfigXml == o.ConfigXml &&
                   Version == o.Version &&
                   IsRemoved == o.IsRemoved &&
                   Timestamp == o.Timestamp;
        }

        public static bool operator == (ServerConfig obj1, ServerConfig obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            // Comparing against (object)null uses reference equality, which avoids calling this
            // operator again; the check is true when exactly one side is null.
            if (((obj1 == (object)null) && (obj2 != (object)null)) || ((obj1 != (object)null) && (obj2 == (object)null)))
            {
                return false;
            }

            // Both values are non-null here.
            return obj1.Equals(obj2);
        }
        public static bool operator !=(ServerConfig obj1, ServerConfig obj2)
        {
            return !(obj1 == obj2);
        }
        public override int GetHashCode()
        {
            // Hashes a string built from four of the fields Equals compares, so equal objects give
            // equal hashes; a null HostName or ConfigXml formats as empty text.
            return string.Format("{0},{1},{2},{3}", Id, HostName, ServerType, ConfigXml).GetHashCode();
        }
    }
}
