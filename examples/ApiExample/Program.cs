/*
 * Command-line example of the API client. It sets the server address, logs in, prints the company
 * and the user's certificate, then signs a file's bytes locally with that certificate's thumbprint
 * and prints the signature in Base64. Exit code 0 means success, 1 a ClientException and 2 too few
 * arguments.
 */
using System;
using System.IO;
using Syletro.Pellelix.Api;

namespace ApiExample
{
    /// <summary>
    /// ApiExample.exe SERVER_URL LOGIN PASSWORD FILE: signs in, reads the company and the user's
    /// certificate, and signs FILE locally with that certificate.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Arguments after the fourth are ignored.
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: ApiExample.exe SERVER_URL LOGIN PASSWORD FILE");
                return 2;
            }
            // Only ClientException becomes exit code 1. Any other exception, such as
            // FileNotFoundException from File.ReadAllBytes, leaves Main unhandled.
            try
            {
                var client = new ComClient();
                client.SetBaseUrl(args[0]);
                client.Login(args[1], args[2]);

                var company = client.GetSelf();
                Console.WriteLine("company: " + company.Name + ", INN " + company.Inn);

                var certificate = client.UserCertificate();
                Console.WriteLine("certificate: " + certificate.Subject + ", thumbprint " + certificate.Thumbprint);

                // The whole file is read into memory before signing.
                var signature = client.CreateSignature(File.ReadAllBytes(args[3]), certificate.Thumbprint);
                Console.WriteLine("signature (base64): " + Convert.ToBase64String(signature));
                return 0;
            }
            catch (ClientException e)
            {
                Console.Error.WriteLine("error " + e.Message);
                return 1;
            }
        }
    }
}
