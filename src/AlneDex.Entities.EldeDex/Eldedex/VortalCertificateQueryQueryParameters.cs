/*
 * Certificate lookup criteria on the entity side, with the same members as the query data contract
 * but typed with DocumentTypeEnum.
 */
namespace AlneDex.Entities.EldeDex.Eldedex
{
    public class VortalCertificateQueryQueryParameters
    {
        public long? Id { get; set; }
        public string UserCode { get; set; }
        public string UserDisplayName { get; set; }
        public string DocumentReference { get; set; }
        public string DocumentUID { get; set; }
        public DocumentTypeEnum? DocumentType { get; set; }
        public bool? GetAuditFields { get; set; }
    }
}
