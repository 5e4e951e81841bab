/*
 * Lists stored certificate records that match optional exact criteria, with no validity check and
 * no logging. Unlike FindCertificates, an empty filter is allowed and returns every record.
 */
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class VortalCertificateQueryBusinessTransaction : BusinessTransaction<VortalCertificateQueryBusinessTransactionInput, VortalCertificateQueryBusinessTransactionOuput>
    {
        public VortalCertificateQueryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            // Null parameters mean no filter.
            VortalCertificateQueryQueryParameters parameters = Input.QueryParameters ?? new VortalCertificateQueryQueryParameters();
            // Audit fields are cleared on each returned record unless GetAuditFields is true.
            Output.QueryResult = new CustomList<VortalCertificate>(RepositoryContext.Current.Query<VortalCertificate>()
                .Where(c => EldedexRepository.Matches(parameters.Id, c.Id)
                    && EldedexRepository.Matches(parameters.UserCode, c.UserCode)
                    && EldedexRepository.Matches(parameters.UserDisplayName, c.UserDisplayName)
                    && EldedexRepository.Matches(parameters.DocumentReference, c.DocumentReference)
                    && EldedexRepository.Matches(parameters.DocumentUID, c.DocumentUID)
                    && EldedexRepository.Matches(parameters.DocumentType, c.DocumentType))
                .Select(c => EldedexRepository.WithAuditFields(c, parameters.GetAuditFields)));
        }
    }
}
