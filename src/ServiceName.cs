/*
 * Holds the service name strings as compile-time constants, using the identifiers of
 * ServiceDisplayName and ServiceDescription plus one extra, PELDEBEXPersonalServerOLD. Most values
 * equal their identifier exactly; a few hold spaced text instead, so a name cannot always be
 * rebuilt from the identifier.
 */
namespace PELDEBEX.ServerCluster.Server
{
	public struct ServiceName
	{
		public const string PELDEBEXAdminToolsServer		= "PELDEBEXAdminToolsServer";
		public const string PELDEBEXApplicationServer	= "PELDEBEXApplicationServer";	
		public const string PELDEBEXAudioVisualServer	= "PELDEBEXAudioVisualServer";
        /// <summary>
        /// This value contains spaces and differs from its identifier, while the agent value below
        /// matches its identifier exactly.
        /// </summary>
        public const string InfoFloBackupServer = "InfoFlo Backup Server";
        public const string InfoFloBackupAgentServer = "InfoFloBackupAgentServer";
        public const string PELDEBEXBinaryFileServer		= "PELDEBEXBinaryFileServer";
		public const string PELDEBEXCollaborationServer	= "PELDEBEXCollaborationServer";		
		public const string PELDEBEXEmailCaptureServer	= "PELDEBEXEmailCaptureServer";
		public const string PELDEBEXEmailGatewayServer	= "PELDEBEXEmailGatewayServer";
		public const string PELDEBEXEmailRelayServer		= "PELDEBEXEmailRelayServer";
		public const string PELDEBEXFileTransferServer	= "PELDEBEXFileTransferServer";
		public const string PELDEBEXIndexServer			= "PELDEBEXIndexServer";
		public const string PELDEBEXLicenseServer		= "PELDEBEXLicenseServer";
		public const string PELDEBEXMessageServer		= "PELDEBEXMessageServer";
		public const string PELDEBEXPersonalServer		= "InfoFlo Server";
		/// <summary>
		/// Only ServiceName has this member; ServiceDisplayName and ServiceDescription have no
		/// field of that identifier.
		/// </summary>
		public const string PELDEBEXPersonalServerOLD	= "Personal-Workgroup PELDEBEX Server";
		public const string PELDEBEXRipServer			= "PELDEBEXRipServer";
		public const string PELDEBEXSearchServer			= "PELDEBEXSearchServer";
		/// <summary>
		/// Equals both the display name and the description string for this service.
		/// </summary>
		public const string InfoFloEmailSyncServer	= "InfoFlo Email Sync Server";
	}
}
