// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the service-implementation base.
using System;

namespace Fenlalio.CommonLibrary.SOA
{
    public abstract class ServiceImplementationBase
    {
        protected TResponse Execute<TRequest, TResponse>(TRequest request, Func<TRequest, TResponse> implementation)
        {
            return implementation(request);
        }
    }
}
