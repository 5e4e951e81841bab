// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the business-transaction base.
using System;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public abstract class BusinessTransaction<TInput, TOutput> : IDisposable where TOutput : new()
    {
        protected BusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        {
            ApplicationInfo = applicationInfo;
            SessionInfo = sessionInfo;
            ProcessInfo = processInfo;
            Output = new TOutput();
        }

        public ApplicationInfo ApplicationInfo { get; private set; }
        public SessionInfo SessionInfo { get; private set; }
        public ProcessInfo ProcessInfo { get; private set; }
        public TInput Input { get; set; }
        public TOutput Output { get; private set; }

        public abstract void Execute();

        public void Dispose()
        {
        }
    }
}
