/*
 * Concrete service class that inherits all its operations from EldedexServiceGenerated, overrides
 * none of them, and declares that it implements IEldedexService.
 */
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.Services.EldeDex.Implementation.Eldedex {
    public class EldedexService :
        EldedexServiceGenerated, IEldedexService {
    }
}
