/*
 * Input of GenerateCertificateFromRequestBusinessTransaction: the owner, the PEM request, its
 * identifier (stored as CertificateId), and whether the request was automatic.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GenerateCertificateFromRequestBusinessTransactionInput
    {
        public string UserDisplayName { get; set; }
        public string UserCode { get; set; }
        public string CertificateRequest { get; set; }
        public string CertificateRequestIdentifier { get; set; }
        public bool IsAutomatic { get; set; }
    }
}
