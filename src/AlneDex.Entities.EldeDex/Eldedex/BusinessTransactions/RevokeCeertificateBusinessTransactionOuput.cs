/*
 * Result: Revoked on success, otherwise Error.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class RevokeCeertificateBusinessTransactionOuput
    {
        public bool Revoked { get; set; }
        public string Error { get; set; }
    }
}
