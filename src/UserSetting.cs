using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Server
{
    /// <summary>
    /// Setting is the data row of a specific setting key
    /// </summary>
    [ItemAttribute("UserSetting", true)]
    [Serializable]
    public class UserSetting : ObjectBase
    {



        private Guid m_userId;
        /// <summary>
        /// user id
        /// </summary>
        [FieldAttribute("UserId")]
        public Guid UserId
        {
            get
            {
                return m_userId;
            }
            set
            {
                this.m_userId = value;
            }
        }


        /// <summary>
        /// The "SettingKey" field attribute sits on the private field, unlike UserId and Value,
        /// where it is on the property.
        /// </summary>
        [FieldAttribute("SettingKey")]
        private string m_key;
        /// <summary>
        /// setting key
        /// </summary>
        public string Key
        {
            get
            {
                return m_key;
            }
            set
            {
                // Keys are stored lower-cased, so "LastServer" and "lastserver" name the same row;
                // a null key throws NullReferenceException here.
                this.m_key = value.ToLower();
            }
        }


        private string m_value;
        /// <summary>
        /// detail setting value, a text, may be json string
        /// </summary>
        [FieldAttribute("Value")]
        public string Value
        {
            get
            {
                return m_value;
            }
            // Stored exactly as given, with no trimming, case change or format check.
            set
            {
                this.m_value = value;
            }
        }

        #region Constructor

        public UserSetting(): base()
        {

        }
        #endregion
    }
}
