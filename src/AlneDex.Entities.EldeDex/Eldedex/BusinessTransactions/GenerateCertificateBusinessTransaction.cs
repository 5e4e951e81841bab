/*
 * Creates a key pair and a certificate for the session user in one step and stores both. After
 * CompanyName and PPI are checked, CertificateAuthority makes the key and issues a certificate for
 * a subject built from the input. It then packs certificate and private key into a PKCS#12 locked
 * with PPI. The record is saved before the log entry is written, and Generated is set only after
 * both.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GenerateCertificateBusinessTransaction : BusinessTransaction<GenerateCertificateBusinessTransactionInput, GenerateCertificateBusinessTransactionOuput>
    {
        public GenerateCertificateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            // Each check sets Error and returns before any key is made, leaving Generated false.
            if (string.IsNullOrEmpty(Input.CompanyName))
            {
                Output.Error = "CompanyName is required.";
                return;
            }
            // PPI becomes the PKCS#12 password and is needed again by
            // GetPrivateKeyBusinessTransaction to read the key.
            if (string.IsNullOrEmpty(Input.PPI))
            {
                Output.Error = "PPI is required.";
                return;
            }
            AsymmetricCipherKeyPair keyPair = CertificateAuthority.GenerateKeyPair();
            X509Certificate x509 = CertificateAuthority.Issue(CreateSubject(), keyPair.Public);
            VortalCertificate certificate = new VortalCertificate();
            // The owner is the session's user, not a value from Input.
            certificate.UserCode = SessionInfo.UserCode;
            certificate.UserDisplayName = SessionInfo.UserDisplayName;
            certificate.DocumentUID = Input.DocumentUID;
            certificate.DocumentReference = Input.DocumentReference;
            certificate.DocumentType = Input.DocumentType;
            // A new GUID text, while the request path takes CertificateId from the caller.
            certificate.CertificateId = Guid.NewGuid().ToString();
            // Stores the private key with the certificate; CertificateRequest stays null, which is
            // how GetPrivateKeyBusinessTransaction recognizes these records.
            certificate.CertificateData = CertificateAuthority.ToPkcs12(x509, keyPair.Private, Input.PPI);
            CertificateAuthority.Describe(certificate, x509);
            RepositoryContext.Current.Save(certificate, SessionInfo);
            EldedexRepository.Log(certificate, ActionTypeLoggingEnum.Generated, "Certificate generated.", SessionInfo);
            Output.Generated = true;
        }

        private X509Name CreateSubject()
        {
            // CN always comes first, then O and C when given; for example CompanyName "A", no
            // Organization and CountryCode "PT" give CN=A, C=PT.
            List<DerObjectIdentifier> oids = new List<DerObjectIdentifier> { X509Name.CN };
            List<string> values = new List<string> { Input.CompanyName };
            if (!string.IsNullOrEmpty(Input.Organization))
            {
                oids.Add(X509Name.O);
                values.Add(Input.Organization);
            }
            if (!string.IsNullOrEmpty(Input.CountryCode))
            {
                oids.Add(X509Name.C);
                values.Add(Input.CountryCode);
            }
            return new X509Name(oids, values);
        }
    }
}
