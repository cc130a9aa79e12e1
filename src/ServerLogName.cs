namespace PELDEBEX.ServerCluster.Server
{    
    /// <summary>
    /// Log names, one per server kind; the order differs from ServerType, so map by name, not by
    /// integer value.
    /// </summary>
    public enum ServerLogName
    {
        PELDEBEXLicenseServer ,
        PELDEBEXApplicationServer ,
        PELDEBEXBinaryFileServer,       
        PELDEBEXFileTransferServer,           
        PELDEBEXEmailGatewayServer,
        PELDEBEXMessageServer,        
        PELDEBEXEmailRelayServer,
        PELDEBEXAdminToolsServer,
        PELDEBEXRipServer,        
        PELDEBEXIndexServer,
        PELDEBEXSearchServer,
        PELDEBEXCollaborationServer,
        PELDEBEXAudioVisualServer,
        PELDEBEXEmailCaptureServer,
        /// <summary>
        /// This member alone lacks the PELDEBEX prefix used by the rest; use it as it stands.
        /// </summary>
        VFCIMArchiveServer
    }
}
