/*
 * Pairs a server setting with a message type in one object that can be sent by binary
 * serialization or by data-contract serialization, where only the two properties marked DataMember
 * are written.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Server
{
    [Serializable]
    [DataContract]
    public class ServerSettingMessage
    {
        #region field
        private ServerSetting m_serverSetting;
        private ServerSettingMessageType m_messageType;
        #endregion

        #region property
        [DataMember]
        public ServerSetting ServerSetting
        {
            get
            {
                return this.m_serverSetting;
            }
            set
            {
                this.m_serverSetting = value;
            }
        }
        [DataMember]
        public ServerSettingMessageType MessageType
        {
            get
            {
                return this.m_messageType;
            }
            set
            {
                this.m_messageType = value;
            }
        }
        #endregion

        #region constructure function
        /// <summary>
        /// Leaves both fields at their defaults: a null setting and the enum's zero value.
        /// </summary>
        public ServerSettingMessage() : base()
        {
        }

        /// <summary>
        /// Setters do no checks, so a null setting is stored as given.
        /// </summary>
        public ServerSettingMessage(ServerSetting serverSetting, ServerSettingMessageType messageType)
        {
            this.ServerSetting = serverSetting;
            this.MessageType = messageType;
        }
        #endregion
    }
}
