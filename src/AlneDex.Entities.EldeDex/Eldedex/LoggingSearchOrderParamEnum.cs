/*
 * Sort choices for LoggingSearchBusinessTransaction. Each name is a Logging property name followed
 * by CIC (ascending) or CID (descending), and must keep that form because the search parses the
 * name.
 */
namespace AlneDex.Entities.EldeDex.Eldedex
{
    public enum LoggingSearchOrderParamEnum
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
