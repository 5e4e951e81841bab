/*
 * Kinds of certificate action that a log entry records, numbered implicitly from zero.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    public enum ActionTypeLoggingDataContract
    {
        Created,
        UpdateRequest,
        Generated,
        Revoked,
        Renewed,
        Replaced,
        GetInformation,
        SignatureRequest
    }
}
