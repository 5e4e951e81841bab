/*
 * Result: one PEM public key per valid certificate found, or an Error.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class GetPublicKeyBusinessTransactionOuput
    {
        public CustomList<string> PublicKey { get; set; } = new CustomList<string>();
        public string Error { get; set; }
    }
}
