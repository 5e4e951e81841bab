/*
 * Search criteria as in FindCertificates, plus PPI, the password each stored PKCS#12 was created
 * with.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetPrivateKeyBusinessTransactionInput
    {
        public long? Id { get; set; }
        public string UserCode { get; set; }
        public string DocumentUID { get; set; }
        public DocumentTypeEnum? DocumentType { get; set; }
        public string PPI { get; set; }
    }
}
