/*
 * Result: Generated is true on success; otherwise Error says why.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GenerateCertificateBusinessTransactionOuput
    {
        public bool Generated { get; set; }
        public string Error { get; set; }
    }
}
