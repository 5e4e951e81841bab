/*
 * Sort choices for LoggingSearch. There are two members per log field, one ending CIC and one
 * ending CID, covering all nine fields of LoggingCreateDataContract in the same order.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    public enum LoggingSearchOrderParamDataContract
    {
        IdCIC,
        IdCID,
        UserCodeCIC,
        UserCodeCID,
        UserDisplayNameCIC,
        UserDisplayNameCID,
        DocumentReferenceCIC,
        DocumentReferenceCID,
        DocumentUIDCIC,
        DocumentUIDCID,
        DocumentTypeCIC,
        DocumentTypeCID,
        ActionTypeLoggingCIC,
        ActionTypeLoggingCID,
        DescriptionCIC,
        DescriptionCID,
        LoggingDateTimeCIC,
        LoggingDateTimeCID
    }
}
