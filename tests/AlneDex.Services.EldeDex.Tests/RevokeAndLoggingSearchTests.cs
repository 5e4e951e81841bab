/*
 * The constructor issues one fresh certificate per test, since xUnit makes a new instance for
 * each. The first test revokes it and checks the effects; another revokes an id that does not
 * exist; the last one pages through the log entries that this certificate's calls leave.
 */
using System.Linq;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using Fenlalio.CommonLibrary.SOA;
using Xunit;
using static AlneDex.Services.EldeDex.Tests.Eldedex;

namespace AlneDex.Services.EldeDex.Tests
{
    public class RevokeAndLoggingSearchTests
    {
        private readonly string documentUID = NewId();

        public RevokeAndLoggingSearchTests()
        {
            Generate(NewId(), documentUID, "ppi");
        }

        [Fact]
        public void ARevokedCertificateGivesOutNoKeyAndIsLoggedWithTheReason()
        {
            // The record id is read through GetCertificateInformation, which also logs that read.
            long id = Service.GetCertificateInformation(new GetCertificateInformationRequestMessage { DocumentUID = documentUID }).CertificateInformation.Id;

            RevokeCeertificateResponseMessage response = Service.RevokeCeertificate(new RevokeCeertificateRequestMessage { Id = id, Reason = "Key compromised" });

            Assert.True(response.Revoked, response.Error);
            // After revocation a read by the same id gives an error and no key.
            GetPublicKeyResponseMessage publicKey = Service.GetPublicKey(new GetPublicKeyRequestMessage { Id = id });
            Assert.NotNull(publicKey.Error);
            Assert.Empty(publicKey.PublicKey.Items);
            // The revocation reason is logged as the entry's Description.
            Assert.Equal("Key compromised", Search(new LoggingSearchQueryParametersDataContract { DocumentUID = documentUID, ActionTypeLogging = ActionTypeLoggingDataContract.Revoked }).Items.Single().Description);
            // A second revocation of the same certificate is refused with an error.
            RevokeCeertificateResponseMessage again = Service.RevokeCeertificate(new RevokeCeertificateRequestMessage { Id = id, Reason = "Again" });
            Assert.False(again.Revoked);
            Assert.NotNull(again.Error);
        }

        [Fact]
        public void RevokingAnUnknownIdAnswersWithAnError()
        {
            // long.MaxValue serves as an id that no stored certificate has.
            RevokeCeertificateResponseMessage response = Service.RevokeCeertificate(new RevokeCeertificateRequestMessage { Id = long.MaxValue, Reason = "None" });

            Assert.False(response.Revoked);
            Assert.NotNull(response.Error);
        }

        [Fact]
        public void LoggingSearchFiltersOrdersAndPagesTheEntries()
        {
            Service.GetCertificateInformation(new GetCertificateInformationRequestMessage { DocumentUID = documentUID });
            Service.GetPublicKey(new GetPublicKeyRequestMessage { DocumentUID = documentUID });

            // This document now has three entries: Generated, then one entry each for the two
            // reads above. IdCID orders them newest first, and StartIdx to EndIdx is inclusive, so
            // 0 to 1 gives the two reads and HasMoreEntities shows one is left.
            CustomListDataContract<LoggingDataContract> page = Search(new LoggingSearchQueryParametersDataContract { DocumentUID = documentUID, OrderParam = LoggingSearchOrderParamDataContract.IdCID, StartIdx = 0, EndIdx = 1 });

            Assert.True(page.HasMoreEntities);
            Assert.Equal(2, page.Count);
            // Both reads are logged with the GetInformation type, the public-key read as well.
            Assert.All(page.Items, l => Assert.Equal(ActionTypeLoggingDataContract.GetInformation, l.ActionTypeLogging));
            Assert.All(page.Items, l => Assert.Equal(1, l.VersionNumber));
            // Descending ids: the later read comes first.
            Assert.True(page.Items[0].Id > page.Items[1].Id);
            // The id is lowercase, so upper-casing it shows that QuickSearch ignores case. Indices
            // 2 to 3 reach past the three entries, so only the Generated entry comes back and
            // nothing more is left.
            CustomListDataContract<LoggingDataContract> last = Search(new LoggingSearchQueryParametersDataContract { QuickSearch = documentUID.ToUpperInvariant(), OrderParam = LoggingSearchOrderParamDataContract.IdCID, StartIdx = 2, EndIdx = 3 });
            Assert.False(last.HasMoreEntities);
            Assert.Equal(ActionTypeLoggingDataContract.Generated, last.Items.Single().ActionTypeLogging);
        }
    }
}
