/*
 * Document types a certificate or log entry can be tied to, used in service contracts where
 * entities use DocumentTypeEnum.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    public enum DocumentTypeDataContract
    {
        Specific,
        ModelaA,
        ModelaB,
        ModelaC,
        CI,
        MateriaPrima,
        FacturisteTaxaUE,
        FacturisteTaxaNacional,
        MiniIVA,
        AdquirenteTaxaUE,
        AdquirenteTaxaNacional,
        Empreiteiro3Pais,
        Construcao
    }
}
