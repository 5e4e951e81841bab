// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the application a request runs in.
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class ApplicationInfo
    {
        public ApplicationInfo(RequestInfoDataContract info)
        {
        }
    }
}
