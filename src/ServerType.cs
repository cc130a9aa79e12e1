/*
 * Numbers each server kind explicitly from 0 to 18 and tags it with a DescriptionAttribute whose
 * text packs four comma-separated fields: a long name, a short name and two lowercase codes.
 * Reading that text back needs reflection over the enum field, and any reader must split on
 * commas, so no field may itself contain a comma. Because every value is set explicitly,
 * reordering or inserting members leaves existing numbers unchanged.
 */
using System;
using System.ComponentModel;


namespace PELDEBEX.ServerCluster.Server
{    
    public enum ServerType
    {
        /// <summary>
        /// UnknownServer is 0, so it is what default(ServerType) and any unassigned ServerType
        /// field hold.
        /// </summary>
        [DescriptionAttribute("Unknown Server,Unknown,gsunknown,gunknown")]
        UnknownServer = 0,

        [DescriptionAttribute("License Server,License,gslicense,glicense")]
        LicenseServer = 1,

        [DescriptionAttribute("Application Server,App,gstcp,gtcp")]
        ApplicationServer = 2,

        [DescriptionAttribute("File Server,File,gsfile,gfile")]
        BinaryFileServer = 3,

        [DescriptionAttribute("File Transfer Server,FileTrans,gstran,gtran")]
        FileTransferServer = 4,

        [DescriptionAttribute("Rip Server,Rip,gsrip,grip")]
        RipServer = 5,

        [DescriptionAttribute("Index Server,Index,gsindex,gindex")]
        IndexServer = 6,

        [DescriptionAttribute("Search Server,Search,gssearch,gsearch")]
        SearchServer = 7,

        [DescriptionAttribute("Email Gateway Server,EmailG,gsmail,gmail")]
        EmailGatewayServer = 8,

        [DescriptionAttribute("Admin Tools Server,AdminT,gsadmin,gadmin")]
        AdminToolsServer = 9,

        [DescriptionAttribute("Email Relay Server,Relay,gsmailc,gmailc")]
        EmailRelayServer = 10,

        [DescriptionAttribute("Message Server,Message,gstmsg,gtmsg")]
        MessageServer = 11,

        [DescriptionAttribute("Collaboration Server,Collab,gscol,gcol")]
        CollaborationServer = 12,

        /// <summary>
        /// The long name here is Telephony Recording Server, the same text as
        /// ServiceDisplayName.PELDEBEXAudioVisualServer, not a form of the member name.
        /// </summary>
        [DescriptionAttribute("Telephony Recording Server,AudioVisualServer,gsavs,gavs")]
        AudioVisualServer = 13,

        [DescriptionAttribute("Email Capture Server,Capture,gsgmcs,ggmcs")]
        EmailCaptureServer = 14,

        [DescriptionAttribute("IM Archive Server,Archive,gsarchive,garchive")]
        IMArchiveServer = 15,

        /// <summary>
        /// In this entry and the next two, the third and fourth fields hold identical text.
        /// </summary>
        [DescriptionAttribute("IM Capture Server,IMCapture,gsimcapture,gsimcapture")]
        IMCaptureServer = 16,

        [DescriptionAttribute("Backup Server,BackupServer,gsbackup,gsbackup")]
        BackupServer = 17,

        [DescriptionAttribute("Email Sync Server,EmailSyncServer,gssync,gssync")]
        EmailSyncServer = 18
    }
}
