/*
 * Hands out the stored bytes of every currently valid certificate that matches the criteria, and
 * logs each one. Records from GenerateCertificate hold PKCS#12 bytes, and those made from a
 * request hold DER. When FindCertificates reports an error the list is empty, so nothing is added
 * or logged and Error carries the message.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetCertificateDataBusinessTransaction : BusinessTransaction<GetCertificateDataBusinessTransactionInput, GetCertificateDataBusinessTransactionOuput>
    {
        public GetCertificateDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            string error;
            foreach (VortalCertificate certificate in EldedexRepository.FindCertificates(Input.Id, Input.UserCode, Input.DocumentUID, Input.DocumentType, true, out error))
            {
                Output.CertificateData.Add(certificate.CertificateData);
                EldedexRepository.Log(certificate, ActionTypeLoggingEnum.GetInformation, "Certificate data given out.", SessionInfo);
            }
            Output.Error = error;
        }
    }
}
