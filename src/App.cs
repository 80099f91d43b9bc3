using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static readonly List<Form> TranslateForms = new List<Form>();

        // The key pair persists in its container, so a password saved by one run decrypts in the next.
        private static readonly RSACryptoServiceProvider Rsa =
            new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "CarsemsarComKuwait" });

        public static string RsaPublicKey => Rsa.ToXmlString(false);
        public static string RsaPrivateKey => Rsa.ToXmlString(true);

        public static void Debug(string message, string type)
        {
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{type}] {message}");
        }
    }
}
