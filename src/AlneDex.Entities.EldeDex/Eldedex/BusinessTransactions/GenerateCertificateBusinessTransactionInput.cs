/*
 * Input of GenerateCertificateBusinessTransaction: CompanyName, Organization and CountryCode form
 * the subject, the document fields go onto the record, and PPI locks the private key.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GenerateCertificateBusinessTransactionInput
    {
        public string CompanyName { get; set; }
        public string Organization { get; set; }
        public string DocumentUID { get; set; }
        public string DocumentReference { get; set; }
        public DocumentTypeEnum? DocumentType { get; set; }
        public string CountryCode { get; set; }
        public string PPI { get; set; }
    }
}
