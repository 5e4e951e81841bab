/*
 * Result: the chosen certificate record, or Error when none matched.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetCertificateInformationBusinessTransactionOuput
    {
        public VortalCertificate CertificateInformation { get; set; }
        public string Error { get; set; }
    }
}
