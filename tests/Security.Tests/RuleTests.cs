/*
 * Checks the rules the jobs rest on. Blank secrets read back null, and stored secret fields do not
 * hold the plain text. Every secret and menu type takes part in equality. The == and != operators
 * handle null and object operands on either side, and ServerConfig leaves ActivationCode out of
 * both equality and hashing. Objects come from the JobTests builders, and stored fields are read
 * with its StoredColumn.
 */
using System;
using System.Reflection;
using PELDEBEX.ServerCluster.Object;
using Xunit;

namespace PELDEBEX.ServerCluster.Server.Tests
{
    /// <summary>
    /// The rules the jobs rest on: secrets, equality by value and null on either side.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Null, empty and whitespace-only strings must all count as blank.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("  ")]
        public void BlankSecretsReadBackNull(string blank)
        {
            var form = new FormConfig { PrivateKey = blank, AdminPassword = blank };
            var mobile = new InfoFloMobileConfig { PrivateKey = blank, AdminPassword = blank };

            Assert.Null(form.PrivateKey);
            Assert.Null(form.AdminPassword);
            // The stored field is null too, not an encrypted form of the blank text.
            Assert.Null(JobTests.StoredColumn(form, "PrivateKey"));
            Assert.Null(mobile.PrivateKey);
            Assert.Null(mobile.AdminPassword);
        }

        [Fact]
        public void StoredSecretsDoNotShowThePlainText()
        {
            FormConfig form = JobTests.NewFormConfig(Guid.NewGuid());
            InfoFloMobileConfig mobile = JobTests.NewMobileConfig(Guid.NewGuid());
            // Reads the mobile config's field by its private name, so renaming m_privateKey breaks
            // this line.
            string mobileKey = (string)typeof(InfoFloMobileConfig)
                .GetField("m_privateKey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mobile);

            // DoesNotContain checks only that the plain text is absent from the stored text, not
            // what format it has.
            Assert.DoesNotContain("private-key", JobTests.StoredColumn(form, "PrivateKey"));
            Assert.DoesNotContain("s3cret", JobTests.StoredColumn(form, "AdminPassword"));
            Assert.DoesNotContain("private-key", mobileKey);
            // The same plain key stored by a form config and a mobile config must give different
            // stored text.
            Assert.NotEqual(JobTests.StoredColumn(form, "PrivateKey"), mobileKey);
        }

        [Fact]
        public void OneDifferingSecretOrMenuTypeMakesConfigsUnequal()
        {
            Guid id = Guid.NewGuid();
            FormConfig form = JobTests.NewFormConfig(id);
            FormConfig otherKey = JobTests.NewFormConfig(id);
            otherKey.PrivateKey = "another-key";
            FormConfig otherPassword = JobTests.NewFormConfig(id);
            otherPassword.AdminPassword = "another";
            FormConfig otherMenu = JobTests.NewFormConfig(id);
            // Replaces the second of two entries in place, so the menu list is compared element by
            // element.
            otherMenu.MenuTypes[1] = (EntityType)3;
            FormConfig noMenu = JobTests.NewFormConfig(id);
            // A null menu list must not equal a filled one.
            noMenu.MenuTypes = null;
            InfoFloMobileConfig mobile = JobTests.NewMobileConfig(id);
            InfoFloMobileConfig mobileMenu = JobTests.NewMobileConfig(id);
            // An extra element makes the lists differ in length.
            mobileMenu.MenuTypes.Add((EntityType)2);
            InfoFloMobileConfig mobilePassword = JobTests.NewMobileConfig(id);
            mobilePassword.AdminPassword = "another";

            Assert.NotEqual(form, otherKey);
            Assert.NotEqual(form, otherPassword);
            Assert.NotEqual(form, otherMenu);
            Assert.NotEqual(form, noMenu);
            Assert.NotEqual(mobile, mobileMenu);
            Assert.NotEqual(mobile, mobilePassword);
        }

        [Fact]
        public void NullOnEitherSideOfTheOperators()
        {
            FormConfig form = JobTests.NewFormConfig(Guid.NewGuid());
            FormConfig nullForm = null;
            // Typed as object, so form == boxed picks the operator that takes object; it must
            // still compare by value.
            object boxed = JobTests.NewFormConfig(form.Id);
            InfoFloMobileConfig mobile = JobTests.NewMobileConfig(Guid.NewGuid());
            InfoFloMobileConfig nullMobile = null;
            var server = new ServerConfig { HostName = "node1" };
            ServerConfig nullServer = null;

            Assert.False(form == nullForm);
            Assert.False(nullForm == form);
            // Two nulls are equal.
            Assert.True(nullForm == (FormConfig)null);
            Assert.True(form != nullForm);
            // The cast picks the object overload, which must return false rather than throw.
            Assert.False(form == (object)null);
            Assert.False((object)null == form);
            Assert.True(form != (object)null);
            Assert.True(form == boxed);
            Assert.True(boxed == form);
            // An object of an unrelated type is never equal to a form config.
            Assert.True(form != new object());
            // Equals(null) returns false instead of throwing.
            Assert.False(form.Equals(null));
            Assert.False(mobile == nullMobile);
            Assert.False(nullMobile == mobile);
            Assert.True(mobile != (object)null);
            Assert.True((object)null != mobile);
            // ServerConfig is checked only with nulls of its own type.
            Assert.False(server == nullServer);
            Assert.False(nullServer == server);
            Assert.True(nullServer == (ServerConfig)null);
            Assert.True(server != nullServer);
        }

        [Fact]
        public void ServerConfigLeavesActivationCodeOutOfEquality()
        {
            Guid id = Guid.NewGuid();
            // Only ActivationCode differs, yet the configs stay equal and hash the same, so it is
            // left out of both.
            var config = new ServerConfig { Id = id, HostName = "node1", ActivationCode = 1 };
            var other = new ServerConfig { Id = id, HostName = "node1", ActivationCode = 2 };

            Assert.True(config == other);
            Assert.Equal(config.GetHashCode(), other.GetHashCode());
            // IsRemoved, a base member, does take part in ServerConfig equality.
            other.IsRemoved = true;
            Assert.True(config != other);
        }
    }
}
