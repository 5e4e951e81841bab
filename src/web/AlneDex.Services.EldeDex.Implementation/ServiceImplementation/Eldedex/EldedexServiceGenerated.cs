/*
 * Exposes nine service operations, each as a pair of virtual methods: a public entry point that
 * passes the request and its implementation method to the inherited Execute, and a protected
 * implementation that does the work. Every implementation follows the same path: open a
 * RepositoryContext, build that operation's business transaction from three info objects taken
 * from request.Info, convert the request into the transaction's Input through
 * EldedexServiceAdapter, run Execute, and convert Output back into the response message. No state
 * is kept between calls, and every object lives in locals. This matters because the class is
 * hosted as one shared instance that serves concurrent calls.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Transactions;
using AlneDex.Entities.EldeDex.Eldedex;
using AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SystemUtilities.Sql;

namespace AlneDex.Services.EldeDex.Implementation.Eldedex {
    /// <summary>
    /// WCF creates one instance for the service host and lets calls run on it in parallel. Any
    /// field added to this class or a subclass would therefore be shared by simultaneous requests,
    /// which is why the methods below keep every per-call object in a local.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple, InstanceContextMode=InstanceContextMode.Single)]
    public abstract class EldedexServiceGenerated :
        ServiceImplementationBase {
        /// <summary>
        /// Public entry point that does no work itself: it passes the request, and
        /// LoggingSearchImplementation as a delegate, to the base class Execute. A subclass that
        /// overrides the implementation method instead of this one keeps this routing unchanged.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchResponseMessage LoggingSearch(AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchResponseMessage>(request, LoggingSearchImplementation);
        }

        /// <summary>
        /// Implementation that LoggingSearch hands to Execute. Its steps must run in a fixed order:
        /// Input is assigned before Execute, and Output is read before the transaction is disposed
        /// at the end of its using block. If any step throws, both using blocks dispose their
        /// objects and the exception leaves the method with no response built.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchResponseMessage LoggingSearchImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchRequestMessage request) {
            // Declared null outside the using blocks so that it can be assigned inside them and
            // still be returned after both objects have been disposed.
            AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchResponseMessage result = null;
            // The context is opened first and disposed last, so its lifetime encloses the whole
            // lifetime of the business transaction created inside it.
            using (RepositoryContext rc = new RepositoryContext()) {
                // The application, session and process info objects are each built from the same
                // request.Info, so the transaction's context comes entirely from the incoming
                // message.
                using (LoggingSearchBusinessTransaction bt = new LoggingSearchBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    // EldedexServiceAdapter.Transform is overloaded by argument type: a request
                    // message yields the transaction input, and a transaction output yields the
                    // response message.
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    // Output is read while bt is still in scope; moving this line after the inner
                    // using block would not compile, because bt would no longer be in scope.
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            // Reached only when every step succeeded; result then holds the adapter's conversion
            // of bt.Output.
            return result;
        }

        /// <summary>
        /// Same routing as LoggingSearch: the request and GetPrivateKeyImplementation go to the
        /// inherited Execute.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyResponseMessage GetPrivateKey(AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyResponseMessage>(request, GetPrivateKeyImplementation);
        }

        /// <summary>
        /// Same sequence as LoggingSearchImplementation (context, transaction, input, execute,
        /// output), here using GetPrivateKeyBusinessTransaction. A change to this shared pattern
        /// has to be repeated in each of the nine implementation methods.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyResponseMessage GetPrivateKeyImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyRequestMessage request) {
            AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyResponseMessage result = null;
            using (RepositoryContext rc = new RepositoryContext()) {
                using (GetPrivateKeyBusinessTransaction bt = new GetPrivateKeyBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    // Overload resolution selects the GetPrivateKey request overload of Transform
                    // here and the matching output overload two lines below.
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for GetCertificateData; it passes GetCertificateDataImplementation to
        /// Execute in the same way as the others.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataResponseMessage GetCertificateData(AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataResponseMessage>(request, GetCertificateDataImplementation);
        }

        /// <summary>
        /// Runs GetCertificateDataBusinessTransaction through the shared steps; the response exists
        /// only if Execute returns normally.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataResponseMessage GetCertificateDataImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataRequestMessage request) {
            AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataResponseMessage result = null;
            using (RepositoryContext rc = new RepositoryContext()) {
                using (GetCertificateDataBusinessTransaction bt = new GetCertificateDataBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for VortalCertificateQuery, routed through Execute with its own
        /// implementation delegate.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryResponseMessage VortalCertificateQuery(AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryResponseMessage>(request, VortalCertificateQueryImplementation);
        }

        /// <summary>
        /// Same pattern as the others, with VortalCertificateQueryBusinessTransaction built from
        /// the request's Info.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryResponseMessage VortalCertificateQueryImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryRequestMessage request) {
            AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryResponseMessage result = null;
            using (RepositoryContext rc = new RepositoryContext()) {
                using (VortalCertificateQueryBusinessTransaction bt = new VortalCertificateQueryBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for RevokeCeertificate; the name is used consistently across the contract
        /// messages, the transaction and this method.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateResponseMessage RevokeCeertificate(AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateResponseMessage>(request, RevokeCeertificateImplementation);
        }

        /// <summary>
        /// Runs RevokeCeertificateBusinessTransaction. The adapter converts its input from the
        /// request and its output into the response, in that order.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateResponseMessage RevokeCeertificateImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateRequestMessage request) {
            AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateResponseMessage result = null;
            using (RepositoryContext rc = new RepositoryContext()) {
                using (RevokeCeertificateBusinessTransaction bt = new RevokeCeertificateBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for GenerateCertificate, forwarding to GenerateCertificateImplementation
        /// through Execute.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateResponseMessage GenerateCertificate(AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateResponseMessage>(request, GenerateCertificateImplementation);
        }

        /// <summary>
        /// Builds GenerateCertificateBusinessTransaction inside a fresh RepositoryContext, so no
        /// context is shared with other concurrent calls.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateResponseMessage GenerateCertificateImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateRequestMessage request) {
            AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateResponseMessage result = null;
            using (RepositoryContext rc = new RepositoryContext()) {
                using (GenerateCertificateBusinessTransaction bt = new GenerateCertificateBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for GetCertificateInformation, routed through Execute.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationResponseMessage GetCertificateInformation(AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationResponseMessage>(request, GetCertificateInformationImplementation);
        }

        /// <summary>
        /// Same shared steps, using GetCertificateInformationBusinessTransaction.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationResponseMessage GetCertificateInformationImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationRequestMessage request) {
            AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationResponseMessage result = null;
            using (RepositoryContext rc = new RepositoryContext()) {
                using (GetCertificateInformationBusinessTransaction bt = new GetCertificateInformationBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for GetPublicKey, routed through Execute with its own implementation
        /// delegate.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyResponseMessage GetPublicKey(AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyResponseMessage>(request, GetPublicKeyImplementation);
        }

        /// <summary>
        /// Runs GetPublicKeyBusinessTransaction through the same convert, execute and convert
        /// sequence.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyResponseMessage GetPublicKeyImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyRequestMessage request) {
            AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyResponseMessage result = null;
            using (RepositoryContext rc = new RepositoryContext()) {
                using (GetPublicKeyBusinessTransaction bt = new GetPublicKeyBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for GenerateCertificateFromRequest. As with every operation here, the public
        /// method and its implementation are virtual, so a subclass can replace either one.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestResponseMessage GenerateCertificateFromRequest(AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestRequestMessage request) {
            return base.Execute<AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestRequestMessage, AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestResponseMessage>(request, GenerateCertificateFromRequestImplementation);
        }

        /// <summary>
        /// Last implementation, with the same structure: it builds
        /// GenerateCertificateFromRequestBusinessTransaction from request.Info and converts in both
        /// directions through the adapter.
        /// </summary>
        protected virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestResponseMessage GenerateCertificateFromRequestImplementation(AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestRequestMessage request) {
            AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestResponseMessage result = null;
            using (RepositoryContext rc = new RepositoryContext()) {
                using (GenerateCertificateFromRequestBusinessTransaction bt = new GenerateCertificateFromRequestBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info))) {
                    bt.Input = EldedexServiceAdapter.Transform(request);
                    bt.Execute();
                    // Reads Output before the transaction is disposed, as the other
                    // implementations do.
                    result = EldedexServiceAdapter.Transform(bt.Output);
                }
            }
            // Returns the converted response only after both the transaction and the repository
            // context have been disposed.
            return result;
        }
    }
}
