/*
 * Searches the Logging entries with optional filters, optional ordering and an inclusive index
 * window. Each filter left null or empty matches everything, so empty parameters return all
 * entries. The filtered entries are sorted through reflection on the property named in OrderParam.
 * They are then materialized, cut to StartIdx..EndIdx, and stripped of audit fields unless
 * GetAuditFields is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class LoggingSearchBusinessTransaction : BusinessTransaction<LoggingSearchBusinessTransactionInput, LoggingSearchBusinessTransactionOuput>
    {
        public LoggingSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public override void Execute()
        {
            // Missing parameters count as no filter at all.
            LoggingSearchQueryParameters parameters = Input.QueryParameters ?? new LoggingSearchQueryParameters();
            // Description matches as a case-sensitive substring, while QuickSearch ignores case;
            // both date bounds are inclusive.
            IEnumerable<Logging> entries = RepositoryContext.Current.Query<Logging>()
                .Where(l => EldedexRepository.Matches(parameters.Id, l.Id)
                    && EldedexRepository.Matches(parameters.UserCode, l.UserCode)
                    && EldedexRepository.Matches(parameters.UserDisplayName, l.UserDisplayName)
                    && EldedexRepository.Matches(parameters.DocumentReference, l.DocumentReference)
                    && EldedexRepository.Matches(parameters.DocumentUID, l.DocumentUID)
                    && EldedexRepository.Matches(parameters.DocumentType, l.DocumentType)
                    && EldedexRepository.Matches(parameters.ActionTypeLogging, l.ActionTypeLogging)
                    && (string.IsNullOrEmpty(parameters.Description) || (l.Description != null && l.Description.Contains(parameters.Description)))
                    && (!parameters.LogDateFrom.HasValue || parameters.LogDateFrom <= l.LoggingDateTime)
                    && (!parameters.LogDateTo.HasValue || l.LoggingDateTime <= parameters.LogDateTo)
                    && (string.IsNullOrEmpty(parameters.QuickSearch) || QuickSearchMatches(parameters.QuickSearch, l)));
            if (parameters.OrderParam.HasValue)
            {
                // Each order names a field of Logging, then CIC for ascending or CID for descending.
                string order = parameters.OrderParam.Value.ToString();
                // Drops the three-letter suffix; for example DocumentTypeCID gives the property
                // DocumentType, sorted descending.
                PropertyInfo field = typeof(Logging).GetProperty(order.Substring(0, order.Length - 3));
                // Without OrderParam the entries keep the order the query returns.
                entries = order.EndsWith("CID") ? entries.OrderByDescending(l => field.GetValue(l, null)) : entries.OrderBy(l => field.GetValue(l, null));
            }
            List<Logging> ordered = entries.ToList();
            // Indices are zero-based and EndIdx is inclusive: StartIdx 10 and EndIdx 19 skip 10
            // entries and take 10, and HasMoreEntities is true only if more than 20 entries
            // matched.
            int start = parameters.StartIdx ?? 0;
            int end = parameters.EndIdx ?? ordered.Count - 1;
            Output.QueryResult = new CustomList<Logging>(ordered.Skip(start).Take(end - start + 1).Select(l => EldedexRepository.WithAuditFields(l, parameters.GetAuditFields)));
            Output.QueryResult.HasMoreEntities = ordered.Count > end + 1;
        }

        private static bool QuickSearchMatches(string text, Logging logging)
        {
            // Checks five text fields for the text as a substring, ignoring case; one hit is
            // enough, and null fields never match.
            return new[] { logging.UserCode, logging.UserDisplayName, logging.DocumentReference, logging.DocumentUID, logging.Description }
                .Any(value => value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
