/*
 * Id of the certificate to revoke and the text logged as the reason.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class RevokeCeertificateBusinessTransactionInput
    {
        public long Id { get; set; }
        public string Reason { get; set; }
    }
}
