/*
 * Holds the display name of each service as compile-time constants, under the same identifiers as
 * ServiceName and ServiceDescription. Because they are const, callers take in the strings at build
 * time, so edits here reach other assemblies only after those are rebuilt.
 */
using System;

namespace PELDEBEX.ServerCluster.Server
{
	public struct ServiceDisplayName
	{		
		public const string PELDEBEXLicenseServer			= "PELDEBEX License Server";
		public const string PELDEBEXApplicationServer        = "PELDEBEX Application Server";
		/// <summary>
		/// The file server display names differ in wording from their identifiers, so display text
		/// cannot be built from the identifier.
		/// </summary>
		public const string PELDEBEXBinaryFileServer			= "PELDEBEX File System Manager";
		public const string PELDEBEXFileTransferServer		= "PELDEBEX Remote File Transfer Manager";		
		public const string PELDEBEXEmailGatewayServer		= "PELDEBEX Email Gateway Server";
		public const string PELDEBEXMessageServer			= "PELDEBEX Message Server";		
		public const string PELDEBEXEmailRelayServer			= "PELDEBEX Email Relay Server";
		public const string PELDEBEXAdminToolsServer			= "PELDEBEX Admin Tools Server";
		public const string PELDEBEXRipServer				= "PELDEBEX Rip Server";
		public const string PELDEBEXIndexServer				= "PELDEBEX Index Server";
		public const string PELDEBEXSearchServer				= "PELDEBEX Search Server";
		public const string PELDEBEXCollaborationServer      = "PELDEBEX Collaboration Server";
        /// <summary>
        /// Displays as Telephony Recording Server, the same long name ServerType's
        /// DescriptionAttribute gives AudioVisualServer.
        /// </summary>
        public const string PELDEBEXAudioVisualServer        = "PELDEBEX Telephony Recording Server";
        public const string PELDEBEXEmailCaptureServer       = "PELDEBEX Email Capture Server";
		/// <summary>
		/// From here on the values carry the InfoFlo prefix instead of PELDEBEX.
		/// </summary>
		public const string InfoFloEmailSyncServer      = "InfoFlo Email Sync Server";
		/// <summary>
		/// Same string as ServiceName.PELDEBEXPersonalServer, despite the different prefix.
		/// </summary>
		public const string PELDEBEXPersonalServer			= "InfoFlo Server";

        /// <summary>
        /// The two backup display names equal their ServiceDescription strings exactly.
        /// </summary>
        public const string InfoFloBackupServer         = "InfoFlo Backup-Restore Service";
        public const string InfoFloBackupAgentServer    = "InfoFlo Backup Agent Service";
    }
}
