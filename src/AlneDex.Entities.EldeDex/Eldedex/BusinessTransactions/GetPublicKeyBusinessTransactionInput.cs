/*
 * Search criteria passed to FindCertificates; at least one must be set.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetPublicKeyBusinessTransactionInput
    {
        public long? Id { get; set; }
        public string UserCode { get; set; }
        public string DocumentUID { get; set; }
        public DocumentTypeEnum? DocumentType { get; set; }
    }
}
