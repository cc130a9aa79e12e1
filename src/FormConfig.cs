/*
 * Keeps one form's settings on top of ObjectBase, with most values tagged by Field attributes. The
 * private key and admin password are held only in encrypted form in private fields, and their
 * properties encrypt on write and decrypt on read. Equality and hashing cover the base Id, Version
 * and Timestamp, every property and the MenuTypes list, so two instances match only when all of
 * these match. The typed and mixed == and != operators all end in Equals.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Server
{
    [Item("FormConfig", false)]
    [System.Serializable]
    public class FormConfig : ObjectBase, IEquatable<FormConfig>
    {
        [Field("Label")]
        public string Label { get; set; }

        [Field("Url")]
        public string Url { get; set; }

        [Field("PublicKey")]
        public string PublicKey { get; set; }

        /// <summary>
        /// The Field attribute sits on the encrypted backing field, so the tagged value is the
        /// cipher text and never the plain key.
        /// </summary>
        [Field("PrivateKey")]
        private string m_privateKey;
        public string PrivateKey
        {
            // A null or whitespace backing value reads as null, so a missing key and a blank key
            // look the same to callers.
            get => !string.IsNullOrWhiteSpace(m_privateKey) ? Encryption.DecryptRegistry(m_privateKey) : null;
            // Blank input is stored as null instead of being encrypted; setting "  " and reading
            // back gives null.
            set => m_privateKey = string.IsNullOrWhiteSpace(value) ? null : Encryption.EncryptRegistry(value);
        }
        
        [Field("FormId")]
        public int FormId { get; set; }

        /// <summary>
        /// Encrypted admin password, filled only through the AdminPassword property, which follows
        /// the same blank-to-null rule as PrivateKey.
        /// </summary>
        [Field("AdminPassword")]
        private string m_adminPassword;
        
        [Field("UserId")]
        public Guid UserId { get; set; }

        [Field("CategoryId")]
        public Guid CategoryId { get; set; }

        [Field("DownloadPdf")]
        public bool DownloadPdf { get; set; }

        [Field("PdfPath")]
        public string PdfPath { get; set; }

        [Field("PdfTemplate")]
        public string PdfTemplate { get; set; }

        [Field("AdminUsername")]
        public string AdminUsername { get; set; }

        [Field("SiteName")]
        public string SiteName { get; set; }

        [Field("MenuTypes")]
        private string m_menuTypes;

        /// <summary>
        /// Each read decrypts again, so reads in Equals and GetHashCode pay the decryption cost
        /// every time.
        /// </summary>
        public string AdminPassword
        {
            get =>  !string.IsNullOrWhiteSpace(m_adminPassword) ? Encryption.DecryptRegistry(m_adminPassword) : null;
            set => m_adminPassword = string.IsNullOrWhiteSpace(value) ? null : Encryption.EncryptRegistry(value);
        }

        [Field("ShowInContextMenu")]
        public bool ShowInContextMenu { get; set; }

        [Field("MenuDisplayName")]
        public string MenuDisplayName { get; set; }

        /// <summary>
        /// Has no Field attribute, unlike the other public values.
        /// </summary>
        public IList<EntityType> MenuTypes { get; set; }

        public FormConfig()
        {
            // A new instance starts with an empty menu type list rather than null.
            MenuTypes = new List<EntityType>();
        }

        #region Custom Equals, Not-Equals, and GetHashCode

        /// <summary>
        /// Secret values are compared through their decrypted properties, so two instances whose
        /// cipher texts differ but decrypt to the same text count as equal.
        /// </summary>
        public bool Equals(FormConfig other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Resolves to the typed == operator, which tests null by reference and so does not
            // call back into this method.
            if (other == null)
            {
                return false;
            }

            return Id.Equals(other.Id) && Version == other.Version && Timestamp == other.Timestamp && Label == other.Label && Url == other.Url && PublicKey == other.PublicKey && PrivateKey == other.PrivateKey && FormId == other.FormId && UserId == other.UserId && CategoryId == other.CategoryId && DownloadPdf == other.DownloadPdf && PdfPath == other.PdfPath && PdfTemplate == other.PdfTemplate && AdminUsername == other.AdminUsername && AdminPassword == other.AdminPassword && SiteName == other.SiteName && ShowInContextMenu == other.ShowInContextMenu && MenuDisplayName == other.MenuDisplayName && EquatableUtils.IsListEqual(MenuTypes, other.MenuTypes);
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

            // An exact type match is required, so an instance of a derived type never equals a
            // FormConfig and the result stays symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((FormConfig)obj);
        }

        /// <summary>
        /// Two nulls are equal, a single null is unequal, and two non-null values are passed to
        /// Equals.
        /// </summary>
        public static bool operator ==(FormConfig obj1, FormConfig obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            // The casts to object make these null tests reference comparisons rather than calls
            // back into this operator.
            if (((object)obj1 == null) || ((object)obj2 == null))
            {
                return false;
            }

            return obj1.Equals(obj2);
        }

        public static bool operator !=(FormConfig obj1, FormConfig obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Lets a comparison against an object-typed value use Equals(object), which returns false
        /// unless the runtime type is exactly the same.
        /// </summary>
        public static bool operator ==(FormConfig obj1, object obj2)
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

        public static bool operator !=(FormConfig obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Mirror of the overload above; the FormConfig side performs the comparison.
        /// </summary>
        public static bool operator ==(object obj1, FormConfig obj2)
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

        public static bool operator !=(object obj1, FormConfig obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Uses the same fields as Equals, so equal instances give equal hashes. Each step
        /// multiplies by 397 and XORs in the next value: from 1 with a next value of 2 it gives 397
        /// ^ 2 = 399. unchecked lets the product wrap on overflow instead of throwing.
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
                // Hashes the decrypted text, matching Equals, which compares decrypted values.
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(PrivateKey);
                hashCode = (hashCode * 397) ^ FormId.GetHashCode();
                hashCode = (hashCode * 397) ^ UserId.GetHashCode();
                hashCode = (hashCode * 397) ^ CategoryId.GetHashCode();
                hashCode = (hashCode * 397) ^ DownloadPdf.GetHashCode();
                hashCode = (hashCode * 397) ^ EquatableUtils.GetObjectHashCode(PdfPath);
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
