/*
 * Issues a certificate for a key the caller already holds, given as a PKCS#10 request in PEM. The
 * request is parsed and its signature checked before CertificateAuthority.Issue copies its subject
 * and public key into a new certificate. Only the DER certificate and the request text are stored,
 * so no private key is held for these records. Saving comes before logging, as in
 * GenerateCertificateBusinessTransaction.
 */
using System.IO;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GenerateCertificateFromRequestBusinessTransaction : BusinessTransaction<GenerateCertificateFromRequestBusinessTransactionInput, GenerateCertificateFromRequestBusinessTransactionOuput>
    {
        public GenerateCertificateFromRequestBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            Pkcs10CertificationRequest request = ReadRequest(Input.CertificateRequest);
            if (request == null)
            {
                Output.Error = "CertificateRequest is missing or is not a PKCS#10 request in PEM.";
                return;
            }
            // The request is signed with the requester's own private key, so this shows that the
            // sender holds the key for the public key it gives.
            if (!request.Verify())
            {
                Output.Error = "The signature of CertificateRequest does not verify.";
                return;
            }
            X509Certificate x509 = CertificateAuthority.Issue(request.GetCertificationRequestInfo().Subject, request.GetPublicKey());
            VortalCertificate certificate = new VortalCertificate();
            // Here the owner comes from Input, not from the session.
            certificate.UserCode = Input.UserCode;
            certificate.UserDisplayName = Input.UserDisplayName;
            // A non-null request marks the record as holding no private key, and
            // GetPrivateKeyBusinessTransaction skips such records.
            certificate.CertificateRequest = Input.CertificateRequest;
            certificate.CertificateId = Input.CertificateRequestIdentifier;
            certificate.CertificateData = x509.GetEncoded();
            CertificateAuthority.Describe(certificate, x509);
            RepositoryContext.Current.Save(certificate, SessionInfo);
            // For example, identifier "R1" with IsAutomatic true gives "Certificate generated from
            // request R1 (automatic).".
            string description = string.Format("Certificate generated from request {0} ({1}).", Input.CertificateRequestIdentifier, Input.IsAutomatic ? "automatic" : "not automatic");
            EldedexRepository.Log(certificate, ActionTypeLoggingEnum.Generated, description, SessionInfo);
            Output.Generated = true;
        }

        private static Pkcs10CertificationRequest ReadRequest(string pem)
        {
            if (string.IsNullOrEmpty(pem))
            {
                return null;
            }
            try
            {
                // ReadObject gives null for text with no PEM object, and as gives null for a PEM
                // object of another kind; both end as the missing-request error.
                return new PemReader(new StringReader(pem)).ReadObject() as Pkcs10CertificationRequest;
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
