/*
 * Result: Generated on success, or Error naming the check that failed.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GenerateCertificateFromRequestBusinessTransactionOuput
    {
        public bool Generated { get; set; }
        public string Error { get; set; }
    }
}
