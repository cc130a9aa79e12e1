/*
 * Each test runs one library job through the public types the way a caller would. NewFormConfig
 * and NewMobileConfig fill every member, so two calls with one id should give value-equal objects,
 * and a test can change a single member to break that equality. RuleTests reuses both builders and
 * StoredColumn. J8 and StoredColumn find private fields and their Field and Item attributes by
 * reflection, so renaming those fields or changing their column names makes these tests fail.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Server;
using Xunit;

namespace PELDEBEX.ServerCluster.Server.Tests
{
    /// <summary>
    /// One test a job, J1-J8 of the library, through its own types as a caller uses them.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Every call makes a new object, and only the id passed in varies. MenuTypes uses a
        /// collection initializer, which adds to the list the object already holds, so FormConfig
        /// must create a non-null MenuTypes list when it is constructed.
        /// </summary>
        internal static FormConfig NewFormConfig(Guid id)
        {
            return new FormConfig
            {
                Id = id, Version = 3, Timestamp = new DateTime(2026, 12, 1), Label = "Intake", Url = "https://forms.local/intake",
                PublicKey = "pub", PrivateKey = "private-key", FormId = 7, AdminUsername = "admin", AdminPassword = "s3cret",
                MenuTypes = { (EntityType)1, (EntityType)2 }
            };
        }

        /// <summary>
        /// Gives one menu type only, so adding a second one (as RuleTests does) changes the list's
        /// length.
        /// </summary>
        internal static InfoFloMobileConfig NewMobileConfig(Guid id)
        {
            return new InfoFloMobileConfig
            {
                Id = id, Version = 3, Label = "Mobile", PrivateKey = "private-key", AdminPassword = "s3cret", PdfPrefix = "m-",
                MenuTypes = { (EntityType)1 }
            };
        }

        [Fact]
        public void J1_DescribesAServer()
        {
            // The four expected strings fix the mapping for ApplicationServer only; no other
            // server type is checked here.
            ServerType type = ServerType.ApplicationServer;
            Assert.Equal("Application Server", Helper.GetServerTypeFriendlyName(type));
            Assert.Equal("App", Helper.GetServerTypeAbbr(type));
            Assert.Equal("gstcp", Helper.GetServerChannelPrefix(type));
            Assert.Equal("gtcp", Helper.GetClientChannelPrefix(type));
            // Ties the ServiceName constant to the enum member's name, so the two must be renamed
            // together.
            Assert.Equal(ServiceName.PELDEBEXApplicationServer, ServerLogName.PELDEBEXApplicationServer.ToString());
            Assert.Equal("PELDEBEX Application Server", ServiceDisplayName.PELDEBEXApplicationServer);
        }

        [Fact]
        public void J2_KeepsAFormConfig()
        {
            Guid id = Guid.NewGuid();
            FormConfig config = NewFormConfig(id);
            // A second object, not a second reference, so == can only pass by comparing values.
            FormConfig same = NewFormConfig(id);

            // Secrets read back as the plain text that was set; RuleTests checks that the stored
            // field holds something else.
            Assert.Equal("private-key", config.PrivateKey);
            Assert.Equal("s3cret", config.AdminPassword);
            Assert.True(config == same);
            // Equal objects must hash equally, or they would land apart in dictionaries and sets.
            Assert.Equal(config.GetHashCode(), same.GetHashCode());
            // Changing only Label must break equality, which shows Label takes part in the
            // comparison.
            same.Label = "Other";
            Assert.True(config != same);
        }

        [Fact]
        public void J3_KeepsTheMobileConfig()
        {
            Guid id = Guid.NewGuid();
            InfoFloMobileConfig config = NewMobileConfig(id);
            InfoFloMobileConfig same = NewMobileConfig(id);

            Assert.Equal("private-key", config.PrivateKey);
            Assert.True(config == same);
            Assert.Equal(config.GetHashCode(), same.GetHashCode());
            // PdfPrefix likewise takes part in mobile config equality.
            same.PdfPrefix = "other-";
            Assert.True(config != same);
        }

        [Fact]
        public void J4_KeepsAServerConfig()
        {
            Guid id = Guid.NewGuid();
            var config = new ServerConfig { Id = id, HostName = "node1", ServerType = ServerType.IndexServer, ConfigXml = "<c/>", Version = 2 };
            var same = new ServerConfig { Id = id, HostName = "node1", ServerType = ServerType.IndexServer, ConfigXml = "<c/>", Version = 2 };

            Assert.True(config == same);
            Assert.Equal(config.GetHashCode(), same.GetHashCode());
            same.HostName = "node2";
            Assert.True(config != same);
            // A fresh ServerIp gives an empty string for Ip, not null.
            Assert.Equal(string.Empty, new ServerIp().Ip);
        }

        [Fact]
        public void J5_KeepsSettingsByKey()
        {
            // The same key constant is given to three setting types; each must read back the same
            // key text asserted below.
            var server = new ServerSetting { Key = Constants.UseEncryptedChannelKey, Value = "True" };
            var user = new UserSetting { Key = Constants.UseEncryptedChannelKey, Value = "{\"On\": True}" };
            var local = new LocalAppSettings { Key = Constants.UseEncryptedChannelKey, Value = " True " };

            Assert.Equal("useencryptedchannel", server.Key);
            Assert.Equal("useencryptedchannel", user.Key);
            Assert.Equal("useencryptedchannel", local.Key);
            // Values come back exactly as set, with quotes and surrounding spaces kept, so no
            // Value setter trims or changes case.
            Assert.Equal("True", server.Value);
            Assert.Equal("{\"On\": True}", user.Value);
            Assert.Equal(" True ", local.Value);
        }

        [Fact]
        public void J6_PassesASettingChangeBetweenServices()
        {
            // Every ObjectBase member gets a non-default value, IsRemoved included, so the round
            // trip shows the base members survive and not only Key and Value.
            var setting = new ServerSetting
            {
                Id = Guid.NewGuid(), Version = 4, Timestamp = new DateTime(2026, 12, 13, 8, 30, 0), IsRemoved = true,
                Key = Constants.RequiresAdministratorAccount, Value = "Yes"
            };
            var serializer = new DataContractSerializer(typeof(ServerSettingMessage));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new ServerSettingMessage(setting, ServerSettingMessageType.Deleted));
            // Rewinds the stream; without this, ReadObject would start reading at the end of the
            // written data.
            stream.Position = 0;

            var message = (ServerSettingMessage)serializer.ReadObject(stream);

            Assert.Equal(ServerSettingMessageType.Deleted, message.MessageType);
            Assert.Equal("requiresadministratoraccount", message.ServerSetting.Key);
            Assert.Equal("Yes", message.ServerSetting.Value);
            Assert.Equal(setting.Id, message.ServerSetting.Id);
            Assert.Equal(4, message.ServerSetting.Version);
            Assert.Equal(setting.Timestamp, message.ServerSetting.Timestamp);
            Assert.True(message.ServerSetting.IsRemoved);
        }

        [Fact]
        public void J7_ComposesAShortMailMessage()
        {
            var attachment = new MailMsgAttachment(OutgoingEmailAttachmentType.Photo, Guid.NewGuid());

            // The parameterless constructor gives an empty array, not null, so callers can read
            // Attachments.Length directly.
            Assert.Empty(new MailMsgShort().Attachments);
            // A null subject reads back as an empty string, and leaving out the attachments gives
            // an empty array.
            var plain = new MailMsgShort(null, "a@x.local", "b@x.local", "Hi", EmailBodyType.Html);
            Assert.Equal(string.Empty, plain.Subject);
            Assert.Empty(plain.Attachments);
            var withFile = new MailMsgShort("Card", "a@x.local", "b@x.local", "Hi", EmailBodyType.Text, new[] { attachment });
            Assert.Equal("Card", withFile.Subject);
            // Single demands exactly one element, and Same shows that element is the caller's own
            // attachment object.
            Assert.Same(attachment, Assert.Single(withFile.Attachments));
        }

        [Fact]
        public void J8_MapsItemsToStorage()
        {
            Assert.Equal("FormConfig", typeof(FormConfig).GetCustomAttribute<ItemAttribute>().Name);
            Assert.Equal("UserSetting", typeof(UserSetting).GetCustomAttribute<ItemAttribute>().Name);
            Assert.True(typeof(UserSetting).GetCustomAttribute<ItemAttribute>().IsUserItem);
            // The private fields are looked up by name, and the column name can differ from the
            // member name, as m_key maps to SettingKey.
            Assert.Equal("PrivateKey", ColumnOf(typeof(FormConfig).GetField("m_privateKey", BindingFlags.NonPublic | BindingFlags.Instance)));
            Assert.Equal("SettingKey", ColumnOf(typeof(ServerSetting).GetField("m_key", BindingFlags.NonPublic | BindingFlags.Instance)));
            // UserId carries its column attribute on a property, not on a field.
            Assert.Equal("UserId", ColumnOf(typeof(UserSetting).GetProperty("UserId")));
        }

        private static string ColumnOf(MemberInfo member)
        {
            // If the member has no Field attribute, GetCustomAttribute returns null and reading
            // Name throws a NullReferenceException.
            return member.GetCustomAttribute<FieldAttribute>().Name;
        }

        /// <summary>
        /// The stored field of a column, found as a storage layer finds it: by its Field attribute.
        /// </summary>
        internal static string StoredColumn(object item, string column)
        {
            // Single throws when no private instance field, or more than one, carries the column
            // name, and ?. skips fields that have no attribute. Reflection on the runtime type
            // does not return private fields declared on base classes, so the field must be
            // declared on the item's own class.
            FieldInfo field = item.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(f => f.GetCustomAttribute<FieldAttribute>()?.Name == column);
            // Returns the stored form of the value, which for secrets differs from what the
            // property reads back.
            return (string)field.GetValue(item);
        }
    }
}
