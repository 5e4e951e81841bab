/*
 * Revokes one certificate by Id by ending its validity now, then logs the revocation with the
 * caller's Reason. A missing or already invalid certificate is refused with Error, and nothing is
 * saved.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class RevokeCeertificateBusinessTransaction : BusinessTransaction<RevokeCeertificateBusinessTransactionInput, RevokeCeertificateBusinessTransactionOuput>
    {
        public RevokeCeertificateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            VortalCertificate certificate = RepositoryContext.Current.Query<VortalCertificate>().FirstOrDefault(c => c.Id == Input.Id);
            if (certificate == null)
            {
                Output.Error = string.Format("No certificate has Id {0}.", Input.Id);
                return;
            }
            // Expired, not yet valid and already revoked certificates all fail here, so a second
            // revocation gives an error.
            if (!EldedexRepository.IsValid(certificate))
            {
                Output.Error = "The certificate is no longer valid.";
                return;
            }
            // For any later time IsValid is false, so searches with validNow no longer return this
            // certificate; the record itself is kept.
            certificate.ValidTo = DateTime.UtcNow;
            RepositoryContext.Current.Save(certificate, SessionInfo);
            EldedexRepository.Log(certificate, ActionTypeLoggingEnum.Revoked, Input.Reason, SessionInfo);
            Output.Revoked = true;
        }
    }
}
