using AlneDex.Services.EldeDex.Contracts.Eldedex;
using AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Entities.EldeDex.Eldedex.Mapping;
using AlneDex.Services.EldeDex.Implementation.Eldedex.Mapping;
using AlneDex.Services.EldeDex.Contracts.Eldedex.Mapping;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messaging.Async;
using Fenlalio.CommonLibrary.Messaging.Email.Entities;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions.ErrorManagement.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions.ErrorManagement.Messages.Types;

namespace AlneDex.Services.EldeDex.Implementation.Eldedex {
    public class EldedexService :
        EldedexServiceGenerated {
    }
}
