// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the process a request runs in.
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class ProcessInfo
    {
        public ProcessInfo(RequestInfoDataContract info)
        {
        }
    }
}
