/*
 * Kinds of document a certificate or log entry can be tied to; stored on both and usable as a
 * search criterion.
 */
namespace AlneDex.Entities.EldeDex.Eldedex
{
    public enum DocumentTypeEnum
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
