/*
 * Result: the data of each certificate found, in the order of the search, or an Error.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetCertificateDataBusinessTransactionOuput
    {
        public CustomList<byte[]> CertificateData { get; set; } = new CustomList<byte[]>();
        public string Error { get; set; }
    }
}
