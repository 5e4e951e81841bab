/*
 * Holds the search, validity, matching, logging and audit-field helpers the business transactions
 * call. FindCertificates builds on Matches and IsValid, and the transactions that hand out data
 * pair it with Log, which writes one Logging row per certificate touched. Matches treats a missing
 * criterion as a wildcard, and LoggingSearch and VortalCertificateQuery use it inside their own
 * queries too. All storage goes through RepositoryContext.Current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// The lookups and the logging that the business transactions share, through the current RepositoryContext.
    /// </summary>
    internal static class EldedexRepository
    {
        /// <summary>
        /// The certificates whose fields equal every criterion given, in Id order; with validNow, only those valid now.
        /// Gives an empty list and an error when no criterion is given or nothing is found.
        /// </summary>
        internal static List<VortalCertificate> FindCertificates(long? id, string userCode, string documentUID, DocumentTypeEnum? documentType, bool validNow, out string error)
        {
            // error stays null on success, and callers test it rather than the list to tell
            // success from failure.
            error = null;
            // With no criterion every certificate would match, so the call is refused.
            if (!id.HasValue && string.IsNullOrEmpty(userCode) && string.IsNullOrEmpty(documentUID) && !documentType.HasValue)
            {
                error = "Give at least one of Id, UserCode, DocumentUID and DocumentType.";
                return new List<VortalCertificate>();
            }
            // A criterion left null or empty matches anything and the rest must be equal; for
            // example UserCode "u1" alone gives every certificate of u1 across all documents.
            List<VortalCertificate> certificates = RepositoryContext.Current.Query<VortalCertificate>()
                .Where(c => Matches(id, c.Id) && Matches(userCode, c.UserCode) && Matches(documentUID, c.DocumentUID) && Matches(documentType, c.DocumentType))
                .ToList();
            if (certificates.Count == 0)
            {
                error = "No certificate was found.";
            }
            else if (validNow)
            {
                // Validity is checked only after the match so that the two errors stay apart.
                certificates = certificates.Where(IsValid).ToList();
                if (certificates.Count == 0)
                {
                    error = "No certificate found is valid now.";
                }
            }
            return certificates;
        }

        /// <summary>
        /// Both ends are inclusive against UTC now; ValidTo is the certificate's NotAfter, or the
        /// time of revocation.
        /// </summary>
        internal static bool IsValid(VortalCertificate certificate)
        {
            DateTime now = DateTime.UtcNow;
            return certificate.ValidFrom <= now && now <= certificate.ValidTo;
        }

        internal static bool Matches(string criterion, string value)
        {
            // Exact, case-sensitive comparison; a null or empty criterion matches any value, null
            // included.
            return string.IsNullOrEmpty(criterion) || criterion == value;
        }

        internal static bool Matches<T>(T? criterion, T? value) where T : struct
        {
            // A null criterion matches all; otherwise value must hold the same value, so criterion
            // 3 against a null value fails.
            return !criterion.HasValue || criterion.Equals(value);
        }

        internal static void Log(VortalCertificate certificate, ActionTypeLoggingEnum action, string description, SessionInfo sessionInfo)
        {
            // Copies the certificate's user and document fields, so the entry keeps them even if
            // the certificate record changes later.
            Logging logging = new Logging();
            logging.UserCode = certificate.UserCode;
            logging.UserDisplayName = certificate.UserDisplayName;
            logging.DocumentReference = certificate.DocumentReference;
            logging.DocumentUID = certificate.DocumentUID;
            logging.DocumentType = certificate.DocumentType;
            logging.ActionTypeLogging = action;
            logging.Description = description;
            // UTC time, the field LoggingSearchBusinessTransaction filters and sorts on.
            logging.LoggingDateTime = DateTime.UtcNow;
            RepositoryContext.Current.Save(logging, sessionInfo);
        }

        internal static T WithAuditFields<T>(T entity, bool? getAuditFields) where T : EntityBase
        {
            // Cleared unless getAuditFields is true, so null counts as false; the entity passed in
            // is changed, not a copy.
            if (getAuditFields != true)
            {
                entity.CreatedBy = null;
                entity.CreatedOn = null;
                entity.UpdatedBy = null;
                entity.UpdatedOn = null;
            }
            return entity;
        }
    }
}
