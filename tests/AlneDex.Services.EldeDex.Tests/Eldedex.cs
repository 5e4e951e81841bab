/*
 * Helpers that the test classes import with using static, so that their calls read as plain
 * Service, Generate and Query. They hold one EldedexService called in-process, fresh ids so that
 * each test's filters match only the records it made, and a Generate call whose fixed subject and
 * reference values other tests assert. They also hold wrappers that unwrap query and log-search
 * results, and a PEM reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using AlneDex.Services.EldeDex.Implementation.Eldedex;
using Fenlalio.CommonLibrary.SOA;
using Org.BouncyCastle.OpenSsl;
using Xunit;

namespace AlneDex.Services.EldeDex.Tests
{
    /// <summary>
    /// The service as the host joins it, and the calls the tests share.
    /// </summary>
    internal static class Eldedex
    {
        /// <summary>
        /// One shared instance is called directly, without WCF; HostTests is the only path through
        /// SOAP.
        /// </summary>
        internal static readonly EldedexService Service = new EldedexService();

        internal static string NewId()
        {
            // The "N" format gives 32 lowercase hex digits without hyphens; the logging test
            // relies on the lowercase when it searches in upper case.
            return Guid.NewGuid().ToString("N");
        }

        internal static RequestInfoDataContract Caller(string userCode)
        {
            // Tests query by the display name "User " plus the code, so this format must stay in
            // step with them.
            return new RequestInfoDataContract { UserCode = userCode, UserDisplayName = "User " + userCode };
        }

        internal static void Generate(string userCode, string documentUID, string ppi)
        {
            // These fixed values make the stored subject "CN=Acme,O=Acme Lda,C=PT" and the
            // reference "REF-" plus the UID, which the tests check and search by.
            GenerateCertificateResponseMessage response = Service.GenerateCertificate(new GenerateCertificateRequestMessage { Info = Caller(userCode), CompanyName = "Acme", Organization = "Acme Lda", CountryCode = "PT", DocumentUID = documentUID, DocumentReference = "REF-" + documentUID, DocumentType = DocumentTypeDataContract.CI, PPI = ppi });
            // The error text is passed as the assertion message, so a failing generation shows the
            // service's reason.
            Assert.True(response.Generated, response.Error);
        }

        internal static List<VortalCertificateDataContract> Query(VortalCertificateQueryQueryParametersDataContract parameters)
        {
            return Service.VortalCertificateQuery(new VortalCertificateQueryRequestMessage { QueryParameters = parameters }).QueryResult.Items;
        }

        internal static CustomListDataContract<LoggingDataContract> Search(LoggingSearchQueryParametersDataContract parameters)
        {
            return Service.LoggingSearch(new LoggingSearchRequestMessage { QueryParameters = parameters }).QueryResult;
        }

        internal static T ReadPem<T>(string pem)
        {
            // ReadObject chooses the object type from the PEM content, so T must match: public
            // keys read as RsaKeyParameters, and the private keys the tests read come back as an
            // AsymmetricCipherKeyPair. A wrong T throws InvalidCastException.
            return (T)new PemReader(new StringReader(pem)).ReadObject();
        }
    }
}
