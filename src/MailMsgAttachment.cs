/*
 * Names one mail attachment by a binary file id and an attachment type.
 */
using System;

namespace PELDEBEX.ServerCluster.Server
{
    [System.Serializable]
    public class MailMsgAttachment
    {
        private Guid m_binaryFileId;

        public Guid BinaryFileId
        {
            get => m_binaryFileId;
            set => m_binaryFileId = value;
        }
        
        public OutgoingEmailAttachmentType FileType { get; set; }

        /// <summary>
        /// Leaves BinaryFileId as Guid.Empty and FileType at the default value of its type.
        /// </summary>
        public MailMsgAttachment()
        { }
        public MailMsgAttachment(OutgoingEmailAttachmentType fileType, Guid binaryFileId)
        {
            FileType = fileType;
            BinaryFileId = binaryFileId;
        }
    }
}
