/*
 * Tests the two ways of issuing a certificate and the refusals. GenerateCertificate makes the key
 * itself and stores it in a PKCS#12 locked with the PPI. GenerateCertificateFromRequest instead
 * certifies the subject and public key of a PKCS#10 request whose private key the service never
 * sees. A missing PPI or a badly signed request gives an error and stores nothing.
 */
using System.IO;
using System.Linq;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;
using static AlneDex.Services.EldeDex.Tests.Eldedex;

namespace AlneDex.Services.EldeDex.Tests
{
    public class IssueCertificatesTests
    {
        [Fact]
        public void GenerateCertificateKeepsTheKeyInAPkcs12ThatOpensWithThePpi()
        {
            string documentUID = NewId();

            Generate(NewId(), documentUID, "the-ppi");

            VortalCertificateDataContract stored = Query(new VortalCertificateQueryQueryParametersDataContract { DocumentUID = documentUID }).Single();
            // The subject comes from the CompanyName, Organization and CountryCode that Generate
            // sends, and the issuer is the same fixed CA name in both issuing paths.
            Assert.Equal("CN=Acme,O=Acme Lda,C=PT", stored.Subject);
            Assert.Equal("CN=EldeDex CA", stored.Issuer);
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            // Load throws unless the password is the PPI given at generation, so loading at all
            // shows that the PPI protects the store.
            store.Load(new MemoryStream(stored.CertificateData), "the-ppi".ToCharArray());
            // Single demands exactly one key entry in the store.
            RsaKeyParameters privateKey = (RsaKeyParameters)store.GetKey(store.Aliases.Single(store.IsKeyEntry)).Key;
            // An RSA public and private key of one pair share the modulus, so equal moduli show
            // that the stored public key belongs to the stored private key.
            Assert.Equal(ReadPem<RsaKeyParameters>(stored.PublicKey).Modulus, privateKey.Modulus);
        }

        [Fact]
        public void GenerateCertificateFromRequestCertifiesTheRequestsSubjectAndKey()
        {
            string userCode = NewId();
            AsymmetricCipherKeyPair keyPair = NewKeyPair();

            // The request carries no DocumentUID, so the certificate is found again by UserCode
            // below.
            GenerateCertificateFromRequestResponseMessage response = Service.GenerateCertificateFromRequest(new GenerateCertificateFromRequestRequestMessage { UserCode = userCode, UserDisplayName = "Requester", CertificateRequest = RequestPem(keyPair.Public, keyPair.Private), CertificateRequestIdentifier = "request-1", IsAutomatic = true });

            Assert.True(response.Generated, response.Error);
            VortalCertificateDataContract stored = Query(new VortalCertificateQueryQueryParametersDataContract { UserCode = userCode }).Single();
            // O=Requesters appears only in the signing request, so this subject must be taken from
            // the request and not from UserDisplayName.
            Assert.Equal("CN=Requester,O=Requesters", stored.Subject);
            Assert.Equal("CN=EldeDex CA", stored.Issuer);
            // CertificateId holds the caller's CertificateRequestIdentifier.
            Assert.Equal("request-1", stored.CertificateId);
            // Here CertificateData parses as a plain X.509 certificate, not a PKCS#12, and
            // RsaKeyParameters compares by value, so this shows that the request's own key was
            // certified.
            Assert.Equal(keyPair.Public, new X509CertificateParser().ReadCertificate(stored.CertificateData).GetPublicKey());
        }

        [Fact]
        public void MistakesAreAnsweredWithAnErrorAndNothingIsStored()
        {
            string documentUID = NewId();
            // An empty PPI is refused before anything is stored, and the error names the PPI.
            GenerateCertificateResponseMessage withoutPpi = Service.GenerateCertificate(new GenerateCertificateRequestMessage { CompanyName = "Acme", DocumentUID = documentUID, PPI = "" });
            Assert.False(withoutPpi.Generated);
            Assert.Contains("PPI", withoutPpi.Error);
            Assert.Empty(Query(new VortalCertificateQueryQueryParametersDataContract { DocumentUID = documentUID }));

            string userCode = NewId();
            // The request holds one key and is signed with another's private key.
            GenerateCertificateFromRequestResponseMessage forged = Service.GenerateCertificateFromRequest(new GenerateCertificateFromRequestRequestMessage { UserCode = userCode, CertificateRequest = RequestPem(NewKeyPair().Public, NewKeyPair().Private), CertificateRequestIdentifier = "request-2" });
            Assert.False(forged.Generated);
            // The request's signature cannot be checked against the public key it contains, so the
            // service rejects it and the error mentions the signature.
            Assert.Contains("signature", forged.Error);
            Assert.Empty(Query(new VortalCertificateQueryQueryParametersDataContract { UserCode = userCode }));
        }

        private static AsymmetricCipherKeyPair NewKeyPair()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            // 2048-bit RSA keys from a fresh SecureRandom, so each call yields a different pair.
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            return generator.GenerateKeyPair();
        }

        private static string RequestPem(AsymmetricKeyParameter publicKey, AsymmetricKeyParameter signingKey)
        {
            StringWriter writer = new StringWriter();
            // publicKey goes into the request and signingKey signs it; only when both come from
            // one pair is the signature valid.
            new PemWriter(writer).WriteObject(new Pkcs10CertificationRequest("SHA256WITHRSA", new X509Name("CN=Requester,O=Requesters"), publicKey, null, signingKey));
            return writer.ToString();
        }
    }
}
