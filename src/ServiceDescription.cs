/*
 * Holds one description string per service as compile-time constants; the struct has no instance
 * data and only groups them. Its identifiers match those in ServiceDisplayName and ServiceName, so
 * one identifier picks a service's name, display name and description. Since const values are
 * copied into calling code when it is built, a changed description reaches other assemblies only
 * after they are rebuilt.
 */
namespace PELDEBEX.ServerCluster.Server
{
	public struct ServiceDescription
	{		
		public const string PELDEBEXLicenseServer			= "Manages license allocation.";
		public const string PELDEBEXApplicationServer			= "Processes client requests and coordinates with other servers.";
		public const string PELDEBEXBinaryFileServer				= "Manages mirrored storage depots.";
		public const string PELDEBEXFileTransferServer			= "Allows large file uploads and downloads with external contacts.";
		public const string PELDEBEXEmailGatewayServer			= "Processes all incoming and outgoing emails.";
		public const string PELDEBEXMessageServer				= "Provides system-wide messaging services.";
		public const string PELDEBEXEmailRelayServer				= "Relay data to email gateway.";
		public const string PELDEBEXAdminToolsServer				= "Manages system admin activities.";
		public const string PELDEBEXRipServer				    = "Provides automatic file conversion from different formats into common formats.";
		public const string PELDEBEXIndexServer				    = "Automatic indexing of database records and document files.";
		public const string PELDEBEXSearchServer				    = "Provides searching capability into system metadata and depot files.";
		public const string PELDEBEXCollaborationServer			= "Microsoft SharePoint connector.";
        /// <summary>
        /// The AudioVisual description names telephony recording, matching the display name rather
        /// than the identifier.
        /// </summary>
        public const string PELDEBEXAudioVisualServer            = "Telephony Recording Server.";
        public const string PELDEBEXEmailCaptureServer           = "Email capture connector for POP3/IMAP.";
		/// <summary>
		/// This description is the same text as the service's display name and its service name.
		/// </summary>
		public const string InfoFloEmailSyncServer			= "InfoFlo Email Sync Server";
        /// <summary>
        /// Unlike the rest, this text describes the whole product and carries the InfoFlo name
        /// under a PELDEBEX identifier.
        /// </summary>
        public const string PELDEBEXPersonalServer               = "InfoFlo enables complete & automatic collection, organization, archiving and linking of all communication activities under one umbrella.";

        /// <summary>
        /// Both backup descriptions equal their ServiceDisplayName counterparts word for word.
        /// </summary>
        public const string InfoFloBackupServer = "InfoFlo Backup-Restore Service";
        public const string InfoFloBackupAgentServer = "InfoFlo Backup Agent Service";
    }
}
