// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the caller of a request.
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class SessionInfo
    {
        public SessionInfo(RequestInfoDataContract info)
        {
            if (info != null)
            {
                UserCode = info.UserCode;
                UserDisplayName = info.UserDisplayName;
            }
        }

        public string UserCode { get; private set; }
        public string UserDisplayName { get; private set; }
    }
}
