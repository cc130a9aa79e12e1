using System;
using System.IO;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Server.Example
{
    /// <summary>
    /// A caller's use of the library: describe a server, keep a form's configuration, pass a
    /// setting change, and compose a short mail message.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // J1: a server type's names and channel prefixes.
            ServerType type = ServerType.ApplicationServer;
            Console.WriteLine("Server: {0} ({1}), channels {2} / {3}", Helper.GetServerTypeFriendlyName(type),
                Helper.GetServerTypeAbbr(type), Helper.GetServerChannelPrefix(type), Helper.GetClientChannelPrefix(type));

            // J2: secrets are kept encrypted and read back plain; equality goes by value.
            Guid formId = Guid.NewGuid();
            var form = new FormConfig { Id = formId, Label = "Intake", PrivateKey = "private-key", AdminPassword = "s3cret" };
            var same = new FormConfig { Id = formId, Label = "Intake", PrivateKey = "private-key", AdminPassword = "s3cret" };
            Console.WriteLine("Form: private key {0}, admin password {1}, equal to a copy: {2}",
                form.PrivateKey, form.AdminPassword, form == same);

            // J6: a setting change written and read back by the data-contract serializer.
            var setting = new ServerSetting { Key = Constants.UseEncryptedChannelKey, Value = "True" };
            var serializer = new DataContractSerializer(typeof(ServerSettingMessage));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new ServerSettingMessage(setting, ServerSettingMessageType.Changed));
            stream.Position = 0;
            var message = (ServerSettingMessage)serializer.ReadObject(stream);
            Console.WriteLine("Setting message: {0} {1} = {2}", message.MessageType, message.ServerSetting.Key, message.ServerSetting.Value);

            // J7: a short mail message with one attachment.
            var attachment = new MailMsgAttachment(OutgoingEmailAttachmentType.BusinessCard, Guid.NewGuid());
            var mail = new MailMsgShort(null, "me@example.com", "you@example.com", "My card", EmailBodyType.Text, new[] { attachment });
            Console.WriteLine("Mail: subject \"{0}\", {1} attachment(s), first a {2}", mail.Subject, mail.Attachments.Length, mail.Attachments[0].FileType);
        }
    }
}
