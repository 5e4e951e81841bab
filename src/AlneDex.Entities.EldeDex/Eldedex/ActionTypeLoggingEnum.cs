/*
 * Kinds of action a Logging entry records; each business transaction picks one when it calls
 * EldedexRepository.Log.
 */
namespace AlneDex.Entities.EldeDex.Eldedex
{
    public enum ActionTypeLoggingEnum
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
