/*
 * xUnit makes a new instance for each test, so the constructor issues two fresh certificates of
 * one new user for every test, and filters by these ids match nothing from other tests. Each test
 * then reads them back through one operation: information, public keys, data, private key, query,
 * or a request with no criterion.
 */
using System.Linq;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Xunit;
using static AlneDex.Services.EldeDex.Tests.Eldedex;

namespace AlneDex.Services.EldeDex.Tests
{
    /// <summary>
    /// Two certificates of one user, for documents A and B, so that the matching shows.
    /// </summary>
    public class ReadCertificatesTests
    {
        private readonly string userCode = NewId();
        private readonly string documentA = NewId();
        private readonly string documentB = NewId();

        public ReadCertificatesTests()
        {
            Generate(userCode, documentA, "ppi-a");
            Generate(userCode, documentB, "ppi-b");
        }

        [Fact]
        public void GetCertificateInformationGivesTheCertificateOfTheDocumentAndLogsIt()
        {
            // Only the DocumentUID is given, and the answer must be B's certificate, not A's,
            // although both belong to one user.
            GetCertificateInformationResponseMessage response = Service.GetCertificateInformation(new GetCertificateInformationRequestMessage { DocumentUID = documentB });

            Assert.Null(response.Error);
            Assert.Equal(documentB, response.CertificateInformation.DocumentUID);
            Assert.Equal(userCode, response.CertificateInformation.UserCode);
            // B is fresh, so exactly one GetInformation entry exists for it; the entry that
            // Generate leaves is filtered out by the action type.
            Assert.Single(Search(new LoggingSearchQueryParametersDataContract { DocumentUID = documentB, ActionTypeLogging = ActionTypeLoggingDataContract.GetInformation }).Items);
        }

        [Fact]
        public void GetPublicKeyGivesTheKeysOfTheMatchingCertificates()
        {
            // A UserCode alone matches both certificates, so two keys come back.
            Assert.Equal(2, Service.GetPublicKey(new GetPublicKeyRequestMessage { UserCode = userCode }).PublicKey.Count);

            // Adding DocumentUID narrows the match to A, so the criteria combine rather than
            // either one sufficing.
            GetPublicKeyResponseMessage response = Service.GetPublicKey(new GetPublicKeyRequestMessage { UserCode = userCode, DocumentUID = documentA });

            Assert.Equal(new[] { Stored(documentA).PublicKey }, response.PublicKey.Items);
        }

        [Fact]
        public void GetCertificateDataGivesTheDataOfTheDocument()
        {
            // CI is the type that Generate stored, so type and UID together match document A.
            GetCertificateDataResponseMessage response = Service.GetCertificateData(new GetCertificateDataRequestMessage { DocumentUID = documentA, DocumentType = DocumentTypeDataContract.CI });

            Assert.Null(response.Error);
            Assert.Equal(Stored(documentA).CertificateData, response.CertificateData.Items.Single());
        }

        [Fact]
        public void GetPrivateKeyGivesTheKeyOnlyForTheRightPpi()
        {
            GetPrivateKeyResponseMessage response = Service.GetPrivateKey(new GetPrivateKeyRequestMessage { DocumentUID = documentA, PPI = "ppi-a" });

            Assert.Null(response.Error);
            RsaKeyParameters privateKey = (RsaKeyParameters)ReadPem<AsymmetricCipherKeyPair>(response.PrivateKey.Items.Single()).Private;
            Assert.Equal(ReadPem<RsaKeyParameters>(Stored(documentA).PublicKey).Modulus, privateKey.Modulus);

            // B's PPI does not open A's key, so an error comes back and the key list is empty
            // rather than null.
            GetPrivateKeyResponseMessage wrongPpi = Service.GetPrivateKey(new GetPrivateKeyRequestMessage { DocumentUID = documentA, PPI = "ppi-b" });
            Assert.NotNull(wrongPpi.Error);
            Assert.Empty(wrongPpi.PrivateKey.Items);
        }

        [Fact]
        public void VortalCertificateQueryFindsEachByItsFieldsWithAuditFieldsOnlyWhenAsked()
        {
            // Caller builds the display name from the user code, so this name matches both
            // certificates.
            Assert.Equal(2, Query(new VortalCertificateQueryQueryParametersDataContract { UserDisplayName = "User " + userCode }).Count);

            VortalCertificateDataContract found = Query(new VortalCertificateQueryQueryParametersDataContract { UserCode = userCode, DocumentReference = "REF-" + documentB, GetAuditFields = true }).Single();

            Assert.Equal(documentB, found.DocumentUID);
            // With GetAuditFields the audit fields are filled, and CreatedBy is the user who
            // called Generate.
            Assert.Equal(userCode, found.CreatedBy);
            // A certificate saved once by Generate has version number 1.
            Assert.Equal(1, found.VersionNumber);
            // The same record queried by Id without GetAuditFields comes back with no audit
            // fields.
            Assert.Null(Query(new VortalCertificateQueryQueryParametersDataContract { Id = found.Id }).Single().CreatedBy);
        }

        [Fact]
        public void GetOperationsWithoutCriterionAnswerWithAnError()
        {
            // With no criterion at all the service answers with an error and an empty list, and
            // the information read gives null.
            GetPublicKeyResponseMessage response = Service.GetPublicKey(new GetPublicKeyRequestMessage());

            Assert.NotNull(response.Error);
            Assert.Empty(response.PublicKey.Items);
            Assert.Null(Service.GetCertificateInformation(new GetCertificateInformationRequestMessage()).CertificateInformation);
        }

        private static VortalCertificateDataContract Stored(string documentUID)
        {
            return Query(new VortalCertificateQueryQueryParametersDataContract { DocumentUID = documentUID }).Single();
        }
    }
}
