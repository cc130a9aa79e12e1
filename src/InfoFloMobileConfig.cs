/*
 * Keeps mobile form settings on ObjectBase with the same encrypted-secret rule as FormConfig, plus
 * a PdfPrefix value, and has no Field or Item attributes. Equals and GetHashCode both take in the
 * base Id, Version and Timestamp, every property and the MenuTypes list, and the == and !=
 * overloads end in Equals.
 */
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;
using System;

namespace PELDEBEX.ServerCluster.Server
{
    [Serializable]
    public class InfoFloMobileConfig : ObjectBase, IEquatable<InfoFloMobileConfig>
    {
        public string Label { get; set; }

        public string Url { get; set; }

        public string PublicKey { get; set; }

        /// <summary>
        /// Holds only the encrypted private key and is written solely by the PrivateKey setter.
        /// </summary>
        private string m_privateKey;

        /// <summary>
        /// Encrypted admin password, written only through AdminPassword.
        /// </summary>
        private string m_adminPassword;

        public string PrivateKey
        {
            get
            {
                // Null, empty and whitespace backing values all read as null without any
                // decryption attempt.
                if (!string.IsNullOrWhiteSpace(m_privateKey))
                {
                    return Encryption.DecryptRegistry(m_privateKey);
                }
                else
                {
                    return null;
                }
            }
            // Blank input becomes null; any other text is encrypted before it is stored.
            set => m_privateKey = string.IsNullOrWhiteSpace(value) ? null : Encryption.EncryptRegistry(value);
        }

        public int FormId { get; set; }

        public Guid UserId { get; set; }

        public Guid CategoryId { get; set; }

        public bool DownloadPdf { get; set; }

        public string PdfPath { get; set; }

        public string PdfPrefix { get; set; }

        public string PdfTemplate { get; set; }

        public string AdminUsername { get; set; }

        public string SiteName { get; set; }

        public string AdminPassword
        {
            // Decrypts on every read, so repeated comparisons and hashing decrypt each time.
            get => !string.IsNullOrWhiteSpace(m_adminPassword) ? Encryption.DecryptRegistry(m_adminPassword) : null;
            set => m_adminPassword = string.IsNullOrWhiteSpace(value) ? null : Encryption.EncryptRegistry(value);
        }

        public bool ShowInContextMenu { get; set; }

        public string MenuDisplayName { get; set; }

        public IList<EntityType> MenuTypes { get; set; }
        /// <summary>
        /// Starts the menu type list empty rather than null.
        /// </summary>
        public InfoFloMobileConfig()
        {
            MenuTypes = new List<EntityType>();
        }

        #region Custom Equals, Not-Equals, and GetHashCode

        /// <summary>
        /// Compares the decrypted secrets rather than the stored cipher text, and PdfPrefix is part
        /// of the comparison.
        /// </summary>
        public bool Equals(InfoFloMobileConfig other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Binds to the typed == operator, whose reference checks handle null without calling
            // Equals again.
            if (other == null)
            {
                return false;
            }

            return Id.Equals(other.Id) && Version == other.Version && Timestamp == other.Timestamp && Label == other.Label && Url == other.Url && PublicKey == other.PublicKey && PrivateKey == other.PrivateKey && FormId == other.FormId && UserId == other.UserId && CategoryId == other.CategoryId && DownloadPdf == other.DownloadPdf && PdfPath == other.PdfPath && PdfPrefix == other.PdfPrefix && PdfTemplate == other.PdfTemplate && AdminUsername == other.AdminUsername && AdminPassword == other.AdminPassword && SiteName == other.SiteName && ShowInContextMenu == other.ShowInContextMenu && MenuDisplayName == other.MenuDisplayName && EquatableUtils.IsListEqual(MenuTypes, other.MenuTypes);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }

            if (obj == null)
            {
                return false;
            }

            // Requires the exact runtime type, so a derived-type instance is never equal to this
            // one.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((InfoFloMobileConfig)obj);
        }

        /// <summary>
        /// Null on both sides is equal, null on one side is not, and otherwise Equals decides.
        /// </summary>
        public static bool operator ==(InfoFloMobileConfig obj1, InfoFloMobileConfig obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            // The object casts force reference null checks instead of recursive operator calls.
            if (((object)obj1 == null) || ((object)obj2 == null))
            {
                return false;
            }

            return obj1.Equals(obj2);
        }

        public static bool operator !=(InfoFloMobileConfig obj1, InfoFloMobileConfig obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Mixed overload for comparing against an object-typed value; it falls to Equals(object)
        /// and its exact type test.
        /// </summary>
        public static bool operator ==(InfoFloMobileConfig obj1, object obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (((object)obj1 == null) || (obj2 == null))
            {
                return false;
            }

            return obj1.Equals(obj2);
        }

        public static bool operator !=(InfoFloMobileConfig obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Mirror overload; the InfoFloMobileConfig argument runs the comparison.
        /// </summary>
        public static bool operator ==(object obj1, InfoFloMobileConfig obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if ((obj1 == null) || ((object)obj2 == null))
            {
                return false;
            }

            return obj2.Equals(obj1);
        }

        public static bool operator !=(object obj1, InfoFloMobileConfig obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Uses the same field set as Equals, so equal instances hash equally. Each step is hash *
        /// 397 XOR the next value, for example 1 and then 2 gives 399, and unchecked lets overflow
        /// wrap.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = Id.GetHashCode();
                hashCode = (hashCode * 397) ^ Version.GetHashCode();
                hashCode = (hashCode * 397) ^ Timestamp.GetHashCode();
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(Label);
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(Url);
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(PublicKey);
                // Hashes the plain value after decryption, in line with Equals.
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(PrivateKey);
                hashCode = (hashCode * 397) ^ FormId.GetHashCode();
                hashCode = (hashCode * 397) ^ UserId.GetHashCode();
                hashCode = (hashCode * 397) ^ CategoryId.GetHashCode();
                hashCode = (hashCode * 397) ^ DownloadPdf.GetHashCode();
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(PdfPath);
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(PdfPrefix);
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(PdfTemplate);
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(AdminUsername);
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(AdminPassword);
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(SiteName);
                hashCode = (hashCode * 397) ^ ShowInContextMenu.GetHashCode();
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(MenuDisplayName);
                hashCode = (hashCode * 397) ^ EquatableUtils.GetListHashCode(MenuTypes);
                return hashCode;
            }
        }
        #endregion Custom Equals, Not-Equals, and GetHashCode
    }
}
