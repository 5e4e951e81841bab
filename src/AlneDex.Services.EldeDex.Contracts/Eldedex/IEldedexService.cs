/*
 * WCF service contract with nine operations: a logging search, a certificate query, generation
 * from parameters or from a submitted certificate request, revocation, and retrieval of
 * certificate data, certificate information and private or public keys. Each operation takes one
 * request message and returns one response message. Program hosts it on a single BasicHttpBinding
 * endpoint.
 */
using System.ServiceModel;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [ServiceContract]
    public interface IEldedexService
    {
        [OperationContract]
        LoggingSearchResponseMessage LoggingSearch(LoggingSearchRequestMessage request);

        [OperationContract]
        GetPrivateKeyResponseMessage GetPrivateKey(GetPrivateKeyRequestMessage request);

        [OperationContract]
        GetCertificateDataResponseMessage GetCertificateData(GetCertificateDataRequestMessage request);

        [OperationContract]
        VortalCertificateQueryResponseMessage VortalCertificateQuery(VortalCertificateQueryRequestMessage request);

        [OperationContract]
        RevokeCeertificateResponseMessage RevokeCeertificate(RevokeCeertificateRequestMessage request);

        /// <summary>
        /// The response carries no certificate, only Generated and Error.
        /// </summary>
        [OperationContract]
        GenerateCertificateResponseMessage GenerateCertificate(GenerateCertificateRequestMessage request);

        [OperationContract]
        GetCertificateInformationResponseMessage GetCertificateInformation(GetCertificateInformationRequestMessage request);

        [OperationContract]
        GetPublicKeyResponseMessage GetPublicKey(GetPublicKeyRequestMessage request);

        [OperationContract]
        GenerateCertificateFromRequestResponseMessage GenerateCertificateFromRequest(GenerateCertificateFromRequestRequestMessage request);
    }
}
