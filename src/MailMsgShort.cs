/*
 * Holds the parts of a mail message as public fields, with an empty attachment array by default.
 */
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Server
{
    [System.Serializable]
    public class MailMsgShort
    {
        public MailMsgAttachment[] Attachments;
        public string Body;
        public EmailBodyType EmailBodyType;
        public string From;
        public string Subject;
        public string To;

        public MailMsgShort()
        {
            // Starts with an empty array so a new message never has null attachments.
            Attachments = new MailMsgAttachment[0];
        }

        public MailMsgShort(string subject, string from, string to, string body, EmailBodyType emailBodyType)
        {
            Attachments = new MailMsgAttachment[0];
            // A null subject becomes an empty string; the sender, recipient and body are stored as
            // passed, null included.
            Subject = subject ?? string.Empty;
            From = from;
            To = to;
            Body = body;
            EmailBodyType = emailBodyType;
        }

        public MailMsgShort(string subject, string from, string to, string body, EmailBodyType emailBodyType, MailMsgAttachment[] attachments)
        {
            // The empty array is replaced at the end by the argument, so passing null leaves
            // Attachments null.
            Attachments = new MailMsgAttachment[0];
            Subject = subject ?? string.Empty;
            From = from;
            To = to;
            Body = body;
            EmailBodyType = emailBodyType;
            Attachments = attachments;
        }
    }
}
