using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Transactions;
using AlneDex.Entities.EldeDex.Tests;
using AlneDex.Entities.EldeDex.Tests.BusinessTransactions;
using AlneDex.Services.EldeDex.Contracts.Tests;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;
using Fenlalio.CommonLibrary.Messaging.Async;
using Fenlalio.CommonLibrary.Messaging.Email.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions.ErrorManagement.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions.ErrorManagement.Messages.Types;
using AlneDex.Services.EldeDex.Implementation.Tests.Mapping;
using AlneDex.Services.EldeDex.Contracts.Tests.Mapping;
using AlneDex.Entities.EldeDex.Tests.Mapping;

namespace AlneDex.Services.EldeDex.Implementation.Tests {
    [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple, InstanceContextMode=InstanceContextMode.Single)]
    public abstract class TestsServiceGenerated :
        ServiceImplementationBase {
    }
}
