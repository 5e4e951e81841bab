/*
 * Concrete test service class that inherits from TestsServiceGenerated and adds no members of its
 * own.
 */
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.Services.EldeDex.Implementation.Tests {
    public class TestsService :
        TestsServiceGenerated {
    }
}
