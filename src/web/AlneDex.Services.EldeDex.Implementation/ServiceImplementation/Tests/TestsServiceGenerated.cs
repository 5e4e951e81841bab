/*
 * Abstract WCF service base for the test service. It is hosted as a single shared instance that
 * accepts concurrent calls, inherits from ServiceImplementationBase, and declares no operations
 * itself.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;

namespace AlneDex.Services.EldeDex.Implementation.Tests {
    [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple, InstanceContextMode=InstanceContextMode.Single)]
    public abstract class TestsServiceGenerated :
        ServiceImplementationBase {
    }
}
