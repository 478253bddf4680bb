/*
 * Signs bytes locally with a certificate from the Windows personal store. Sign asks
 * FindCertificate for the thumbprint, first in the current user's store and then in the machine's,
 * and builds a CMS signature from the first certificate that has a private key. If neither store
 * has one, it throws CryptographicException.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Локальное подписание сертификатом из хранилища "Личные" (My)
    /// </summary>
    public static class CryptoHelper
    {
        /// <summary>
        ///     Подписывает содержимое
        /// </summary>
        /// <param name="content">Содержимое для подписания</param>
        /// <param name="thumbprint">Отпечаток сертификата пользователя для подписи</param>
        /// <returns>Открепленная подпись CMS в DER-формате</returns>
        public static byte[] Sign(byte[] content, string thumbprint)
        {
            var certificate = FindCertificate(StoreLocation.CurrentUser, thumbprint)
                              ?? FindCertificate(StoreLocation.LocalMachine, thumbprint);
            if (certificate == null)
                throw new CryptographicException("Не найден сертификат с закрытым ключом, отпечаток: " + thumbprint);

            // The true argument makes the signature detached, so the encoded result holds no copy
            // of content and a verifier must supply the same bytes.
            var cms = new SignedCms(new ContentInfo(content), true);
            cms.ComputeSignature(new CmsSigner(certificate));
            return cms.Encode();
        }

        private static X509Certificate2 FindCertificate(StoreLocation location, string thumbprint)
        {
            var store = new X509Store(StoreName.My, location);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // validOnly is false, so expired or untrusted certificates also match. Matches
                // without a private key are skipped, and the first one that has a key wins.
                foreach (var certificate in store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false))
                {
                    if (certificate.HasPrivateKey)
                        return certificate;
                }
                return null;
            }
            finally
            {
                // The store is closed in finally, so it is released on a match, on no match and on
                // an exception.
                store.Close();
            }
        }
    }
}
