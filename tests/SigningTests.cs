/*
 * Checks that CreateSignature signs content locally with the certificate whose thumbprint the
 * server returns. The test imports a test certificate and its key into the user's My store, then
 * verifies the result as a detached CMS signature. It also checks the certificate lookup routes,
 * and that an unknown thumbprint fails with a CryptographicException.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using Syletro.Pellelix.Api;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Job 8: local signing with the user's certificate from the store. signer.pfx is a test
    /// certificate (password "test"); Mono keeps its private key only through certmgr.
    /// </summary>
    public class SigningTests
    {
        /// <summary>
        /// Must equal the thumbprint of signer.pfx, since both the scripted answers and the
        /// signature check compare against it.
        /// </summary>
        private const string Thumbprint = "3436E20D3425BCCAE7FBBE2E4C6E467294462DE1";

        private static void ImportSigner()
        {
            var pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "signer.pfx");
            // The certificate goes in before its key. Output is read to the end before waiting, so
            // the child process cannot block on a full pipe.
            foreach (var args in new[] { "-add -c -p test My " + pfx, "-importKey -c -p test My " + pfx })
            {
                var certmgr = Process.Start(new ProcessStartInfo("certmgr", args) { UseShellExecute = false, RedirectStandardOutput = true });
                certmgr.StandardOutput.ReadToEnd();
                certmgr.WaitForExit();
            }
        }

        [Fact]
        public void CreateSignatureSignsWithTheUserCertificate()
        {
            ImportSigner();
            using (var server = Stand.Start())
            {
                server.Answer("GET", "api/dictionary/userCertificate", "text/xml",
                    "<Certificate><Id>7</Id><Thumbprint>" + Thumbprint + "</Thumbprint></Certificate>");
                server.Answer("GET", "v2.0/user/5/certificate", "application/json", "[{\"Id\":7,\"Thumbprint\":\"" + Thumbprint + "\"}]");
                server.Answer("GET", "v2.0/certificate/7", "application/json", "{\"Id\":7,\"Subject\":\"CN=Pellelix Test Signer\"}");
                var client = Stand.SignIn(server);
                var content = Encoding.GetEncoding(1251).GetBytes("Счёт-фактура №1");

                var certificate = client.UserCertificate();
                var signature = client.CreateSignature(content, certificate.Thumbprint);

                // Passing true makes the CMS detached, so the content is supplied here rather than
                // carried in the signature. CheckSignature(true) checks only the signature, not
                // the certificate chain.
                var cms = new SignedCms(new ContentInfo(content), true);
                cms.Decode(signature);
                cms.CheckSignature(true);
                Assert.Equal(Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
                Assert.Equal(Thumbprint, client.GetUserCertificates(5).Single().Thumbprint);
                Assert.Equal("CN=Pellelix Test Signer", client.GetCertificate(7).Subject);

                // Changing the first two hex digits gives a thumbprint the store should not hold,
                // so signing is expected to throw.
                Assert.ThrowsAny<CryptographicException>(() => client.CreateSignature(content, "00" + Thumbprint.Substring(2)));
            }
        }
    }
}
