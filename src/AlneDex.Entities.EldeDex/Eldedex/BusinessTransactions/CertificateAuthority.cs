/*
 * Issues RSA certificates signed by one self-signed issuer and converts them for storage and
 * hand-out. Issue reads issuerCertificate. Its first use runs CreateIssuerCertificate, which first
 * reads issuerKeyPair, so the issuer key and certificate are built in that order and live only in
 * memory. Describe copies an issued certificate's fields onto a VortalCertificate. ToPkcs12 packs
 * a certificate and its private key under a password, and ReadPrivateKey reverses that through the
 * shared KeyAlias. The single SecureRandom feeds key generation, serial numbers, signing and
 * PKCS#12 encryption.
 */
using System;
using System.IO;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// The service's issuing certificate, CN=EldeDex CA, made the first time the process issues a certificate
    /// and kept for the life of the process, and the X.509, PEM and PKCS#12 work of the business transactions.
    /// </summary>
    internal static class CertificateAuthority
    {
        /// <summary>
        /// Alias of the single key entry in each PKCS#12 store; ToPkcs12 writes under it and
        /// ReadPrivateKey reads it, so both must use the same value.
        /// </summary>
        private const string KeyAlias = "certificate";

        private static readonly SecureRandom random = new SecureRandom();

        /// <summary>
        /// Lazy runs GenerateKeyPair once, on the first read of Value, and by default lets only one
        /// thread build it.
        /// </summary>
        private static readonly Lazy<AsymmetricCipherKeyPair> issuerKeyPair = new Lazy<AsymmetricCipherKeyPair>(GenerateKeyPair);

        /// <summary>
        /// CreateIssuerCertificate reads issuerKeyPair itself, so the key pair always exists before
        /// this certificate is made.
        /// </summary>
        private static readonly Lazy<X509Certificate> issuerCertificate = new Lazy<X509Certificate>(CreateIssuerCertificate);

        internal static AsymmetricCipherKeyPair GenerateKeyPair()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            // 2048-bit RSA, the size used both for the issuer and for every subject made by
            // GenerateCertificateBusinessTransaction.
            generator.Init(new KeyGenerationParameters(random, 2048));
            return generator.GenerateKeyPair();
        }

        internal static X509Certificate Issue(X509Name subject, AsymmetricKeyParameter publicKey)
        {
            // The issuer name is taken from the issuer certificate so issued certificates name it
            // as issuer; validity is one year from now and no extensions are added.
            X509V3CertificateGenerator generator = CreateGenerator(issuerCertificate.Value.SubjectDN, subject, publicKey, 1);
            // Signed with SHA-256 and RSA by the issuer's private key, never by the subject's key.
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", issuerKeyPair.Value.Private, random));
        }

        internal static void Describe(VortalCertificate certificate, X509Certificate x509)
        {
            certificate.Subject = x509.SubjectDN.ToString();
            certificate.Issuer = x509.IssuerDN.ToString();
            // Serial stored as a base-16 string.
            certificate.SerialNumber = x509.SerialNumber.ToString(16);
            certificate.ValidFrom = x509.NotBefore;
            certificate.ValidTo = x509.NotAfter;
            // Thumbprint is the SHA-1 digest of the DER encoding, written as hex.
            certificate.Thumbprint = Hex.ToHexString(DigestUtilities.CalculateDigest("SHA-1", x509.GetEncoded()));
            // Stored as PEM text, which GetPublicKeyBusinessTransaction hands out unchanged.
            certificate.PublicKey = ToPem(x509.GetPublicKey());
        }

        internal static string ToPem(object value)
        {
            using (StringWriter writer = new StringWriter())
            {
                PemWriter pemWriter = new PemWriter(writer);
                pemWriter.WriteObject(value);
                // Flush so all PEM text has reached the StringWriter before it is read.
                pemWriter.Writer.Flush();
                return writer.ToString();
            }
        }

        internal static byte[] ToPkcs12(X509Certificate x509, AsymmetricKeyParameter privateKey, string password)
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            // The certificate is stored as the key's one-element chain; the issuer certificate is
            // not included.
            store.SetKeyEntry(KeyAlias, new AsymmetricKeyEntry(privateKey), new[] { new X509CertificateEntry(x509) });
            using (MemoryStream stream = new MemoryStream())
            {
                // The password protects the whole store; callers check PPI for null or empty
                // before coming here.
                store.Save(stream, password.ToCharArray(), random);
                return stream.ToArray();
            }
        }

        /// <exception cref="IOException">The password is wrong.</exception>
        internal static AsymmetricKeyParameter ReadPrivateKey(byte[] pkcs12, string password)
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            // A wrong password makes Load throw the IOException that
            // GetPrivateKeyBusinessTransaction turns into its "PPI is wrong." error.
            store.Load(new MemoryStream(pkcs12), password.ToCharArray());
            // Reads the entry that ToPkcs12 wrote under KeyAlias.
            return store.GetKey(KeyAlias).Key;
        }

        private static X509Certificate CreateIssuerCertificate()
        {
            X509Name name = new X509Name("CN=EldeDex CA");
            // Issuer and subject share one name and one key, so the certificate signs itself; it
            // is valid for ten years.
            X509V3CertificateGenerator generator = CreateGenerator(name, name, issuerKeyPair.Value.Public, 10);
            // Critical basic constraints marking it as a CA, which certificates from Issue do not
            // carry.
            generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", issuerKeyPair.Value.Private, random));
        }

        private static X509V3CertificateGenerator CreateGenerator(X509Name issuer, X509Name subject, AsymmetricKeyParameter publicKey, int years)
        {
            DateTime now = DateTime.UtcNow;
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            // A random 127-bit number plus one, so the serial is always at least 1; for example a
            // draw of 0 gives serial 1.
            generator.SetSerialNumber(new BigInteger(127, random).Add(BigInteger.One));
            generator.SetIssuerDN(issuer);
            generator.SetSubjectDN(subject);
            // NotBefore is the moment of issue, so IsValid accepts the certificate at once.
            generator.SetNotBefore(now);
            generator.SetNotAfter(now.AddYears(years));
            generator.SetPublicKey(publicKey);
            return generator;
        }
    }
}
