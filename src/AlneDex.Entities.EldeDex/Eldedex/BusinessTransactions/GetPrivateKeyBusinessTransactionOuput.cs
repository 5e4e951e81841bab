/*
 * Result: one PEM private key per certificate found, or an Error.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetPrivateKeyBusinessTransactionOuput
    {
        public CustomList<string> PrivateKey { get; set; } = new CustomList<string>();
        public string Error { get; set; }
    }
}
