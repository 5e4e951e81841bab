/*
 * Persisted record of one certificate, built on EntityBase. It holds the owning user, the document
 * it is linked to, the certificate's identity and validity fields, its public key, its raw bytes
 * and the request text.
 */
using System;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.EldeDex.Eldedex
{
    public class VortalCertificate : EntityBase
    {
        public string UserCode { get; set; }
        public string UserDisplayName { get; set; }
        public string DocumentReference { get; set; }
        public string DocumentUID { get; set; }
        /// <summary>
        /// Nullable, so a certificate can exist without a document type.
        /// </summary>
        public DocumentTypeEnum? DocumentType { get; set; }
        public string Subject { get; set; }
        public string Issuer { get; set; }
        public string SerialNumber { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public string Thumbprint { get; set; }
        public string PublicKey { get; set; }
        public string CertificateId { get; set; }
        public byte[] CertificateData { get; set; }
        public string CertificateRequest { get; set; }
    }
}
