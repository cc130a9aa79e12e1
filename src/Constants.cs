/*
 * Holds string names for a server configuration table, its columns and named settings, plus a user
 * limit that is a mutable static field rather than a constant, so any code can change it at run
 * time.
 */
using System.Diagnostics.CodeAnalysis;

namespace PELDEBEX.ServerCluster.Server
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class Constants
    {
        //TABLES
        public const string ServerConfigTable = "ServerConfig";
        
        //SETTINGS
        public const string UseEncryptedChannelKey = "UseEncryptedChannel";
        /// <summary>
        /// Setting keys are plain strings; the invoice entry alone uses a dotted name.
        /// </summary>
        public const string RequiresAdministratorAccount = "RequiresAdministratorAccount";
        public const string WordPressConfig = "WordPressConfig";
        public const string NoteSettingsConfig = "NoteSettingsConfig";
        public const string InvoiceCompanyConfig = "Accounting.InvoiceCompany";

        //USER
        public static int UserUpperLimit = 2;

        /// <summary>
        /// Column names of the server configuration table, matching the properties of the
        /// ServerConfig class.
        /// </summary>
        public class ServerConfig
        {
            // columns
            public const string ConfigXml = "ConfigXml";
            public const string HostName = "HostName";
            public const string ItemId = "ItemId";
            public const string ActivationCode = "ActivationCode";
            public const string ServerType = "ServerType";
        }
    }
}
