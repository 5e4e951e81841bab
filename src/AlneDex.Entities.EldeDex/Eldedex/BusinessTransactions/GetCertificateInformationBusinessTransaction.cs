/*
 * Returns one matching certificate record, valid or not, and logs that it was handed out.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetCertificateInformationBusinessTransaction : BusinessTransaction<GetCertificateInformationBusinessTransactionInput, GetCertificateInformationBusinessTransactionOuput>
    {
        public GetCertificateInformationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            string error;
            List<VortalCertificate> certificates = EldedexRepository.FindCertificates(Input.Id, Input.UserCode, Input.DocumentUID, Input.DocumentType, false, out error);
            Output.Error = error;
            if (error == null)
            {
                // The highest Id is chosen; First cannot fail, because FindCertificates leaves
                // error null only for a non-empty list.
                Output.CertificateInformation = certificates.OrderByDescending(c => c.Id).First();
                EldedexRepository.Log(Output.CertificateInformation, ActionTypeLoggingEnum.GetInformation, "Certificate information given out.", SessionInfo);
            }
        }
    }
}
