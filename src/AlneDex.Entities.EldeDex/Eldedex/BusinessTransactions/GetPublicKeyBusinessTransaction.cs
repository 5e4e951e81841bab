/*
 * Returns the PEM public key of every currently valid matching certificate, and logs each as
 * GetInformation. An error from FindCertificates leaves the list empty and is passed on in Error.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetPublicKeyBusinessTransaction : BusinessTransaction<GetPublicKeyBusinessTransactionInput, GetPublicKeyBusinessTransactionOuput>
    {
        public GetPublicKeyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            string error;
            foreach (VortalCertificate certificate in EldedexRepository.FindCertificates(Input.Id, Input.UserCode, Input.DocumentUID, Input.DocumentType, true, out error))
            {
                // Describe stored this as PEM when the certificate was issued.
                Output.PublicKey.Add(certificate.PublicKey);
                EldedexRepository.Log(certificate, ActionTypeLoggingEnum.GetInformation, "Public key given out.", SessionInfo);
            }
            Output.Error = error;
        }
    }
}
