/*
 * Result: every matching certificate record, with no paging.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class VortalCertificateQueryBusinessTransactionOuput
    {
        public CustomList<VortalCertificate> QueryResult { get; set; }
    }
}
