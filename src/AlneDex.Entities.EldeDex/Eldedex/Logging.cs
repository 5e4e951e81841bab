/*
 * One audit entry per action on a certificate, written by EldedexRepository.Log. It holds copies
 * of the certificate's user and document fields and a UTC time.
 */
using System;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.EldeDex.Eldedex
{
    public class Logging : EntityBase
    {
        public string UserCode { get; set; }
        public string UserDisplayName { get; set; }
        public string DocumentReference { get; set; }
        public string DocumentUID { get; set; }
        public DocumentTypeEnum? DocumentType { get; set; }
        public ActionTypeLoggingEnum ActionTypeLogging { get; set; }
        public string Description { get; set; }
        public DateTime LoggingDateTime { get; set; }
    }
}
