/*
 * Holds the search parameters; null lists all certificates.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class VortalCertificateQueryBusinessTransactionInput
    {
        public VortalCertificateQueryQueryParameters QueryParameters { get; set; }
    }
}
