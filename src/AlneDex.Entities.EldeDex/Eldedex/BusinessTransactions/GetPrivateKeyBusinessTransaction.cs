/*
 * Returns, as PEM text, the private keys of valid matching certificates made by
 * GenerateCertificateBusinessTransaction. Each key is read from its record's PKCS#12 with PPI. One
 * SignatureRequest entry is logged per key handed out.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetPrivateKeyBusinessTransaction : BusinessTransaction<GetPrivateKeyBusinessTransactionInput, GetPrivateKeyBusinessTransactionOuput>
    {
        public GetPrivateKeyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            if (string.IsNullOrEmpty(Input.PPI))
            {
                Output.Error = "PPI is required.";
                return;
            }
            string error;
            // Only the certificates from GenerateCertificate hold their private key; a requester keeps its own.
            List<VortalCertificate> certificates = EldedexRepository.FindCertificates(Input.Id, Input.UserCode, Input.DocumentUID, Input.DocumentType, true, out error)
                .Where(c => c.CertificateRequest == null)
                .ToList();
            // The search found valid certificates, but all of them came from requests.
            if (error == null && certificates.Count == 0)
            {
                error = "No certificate found holds its private key.";
            }
            Output.Error = error;
            List<string> privateKeys;
            try
            {
                // All keys are read before any is added, so a single wrong PPI leaves PrivateKey
                // empty and logs nothing.
                privateKeys = certificates.Select(c => CertificateAuthority.ToPem(CertificateAuthority.ReadPrivateKey(c.CertificateData, Input.PPI))).ToList();
            }
            catch (IOException)
            {
                Output.Error = "PPI is wrong.";
                return;
            }
            // privateKeys lines up with certificates by index.
            for (int i = 0; i < certificates.Count; i++)
            {
                Output.PrivateKey.Add(privateKeys[i]);
                EldedexRepository.Log(certificates[i], ActionTypeLoggingEnum.SignatureRequest, "Private key given out.", SessionInfo);
            }
        }
    }
}
