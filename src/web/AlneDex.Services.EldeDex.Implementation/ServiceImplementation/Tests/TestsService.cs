using AlneDex.Services.EldeDex.Contracts.Tests;
using AlneDex.Entities.EldeDex.Tests.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Entities.EldeDex.Tests.Mapping;
using AlneDex.Services.EldeDex.Implementation.Tests.Mapping;
using AlneDex.Services.EldeDex.Contracts.Tests.Mapping;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messaging.Async;
using Fenlalio.CommonLibrary.Messaging.Email.Entities;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions.ErrorManagement.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions.ErrorManagement.Messages.Types;

namespace AlneDex.Services.EldeDex.Implementation.Tests {
    public class TestsService :
        TestsServiceGenerated {
    }
}
