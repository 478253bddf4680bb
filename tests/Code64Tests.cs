/*
 * Drives the code64 add-in's public calls on code64.code64 instances: base64-to-PDF conversion,
 * licence checks, the signing calls and a string store. The tests check the returned strings and
 * the files each call leaves behind. Each test gets a fresh temporary folder from the field
 * initialiser. Dispose removes that folder and every .lic file beside the add-in assembly, because
 * CheckLic reads licences from there.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>
    /// code64's jobs through code64.code64, as its COM host calls them. One class, so that the
    /// tests that put a .lic beside the assembly never run beside the others.
    /// </summary>
    public class Code64Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test writes into its own uniquely
        /// named folder and cannot see another test's files.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "code64-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly string _assemblyDir = Path.GetDirectoryName(typeof(code64.code64).Assembly.Location);

        public void Dispose()
        {
            Directory.Delete(_dir, true);
            // A .lic left here by the unreadable-licence test would make CheckLic throw in later
            // tests, so every licence file is removed, not only the one that test wrote.
            foreach (var lic in Directory.GetFiles(_assemblyDir, "*.lic")) File.Delete(lic);
        }

        [Fact]
        public void ToPdfDecodesTheBase64FileAndRemovesIt()
        {
            var pdfBytes = Encoding.ASCII.GetBytes("%PDF-1.4 test");
            var source = Path.Combine(_dir, "doc.064");
            File.WriteAllText(source, Convert.ToBase64String(pdfBytes));

            // "1" is the success answer; the next two asserts show the .064 source is deleted and
            // the decoded bytes land beside it under the same name with a .pdf extension.
            Assert.Equal("1", new code64.code64().ToPDF(source));

            Assert.False(File.Exists(source));
            Assert.Equal(pdfBytes, File.ReadAllBytes(Path.Combine(_dir, "doc.pdf")));
        }

        [Fact]
        public void ToPdfKeepsThePdfWhateverThePathHolds()
        {
            var pdfBytes = Encoding.ASCII.GetBytes("%PDF-1.4 test");
            var folder = Directory.CreateDirectory(Path.Combine(_dir, "in064")).FullName;
            foreach (var name in new[] { "doc.b64", "in064.064", "doc.pdf" })
            {
                var source = Path.Combine(folder, name);
                File.WriteAllText(source, Convert.ToBase64String(pdfBytes));

                Assert.Equal("1", new code64.code64().ToPDF(source));

                Assert.Equal(pdfBytes, File.ReadAllBytes(Path.ChangeExtension(source, "pdf")));
                Assert.Equal(name.EndsWith(".pdf"), File.Exists(source));
            }
        }

        [Fact]
        public void ToPdfOfAFileThatIsNotBase64ReportsTheErrorAndKeepsTheFile()
        {
            var source = Path.Combine(_dir, "bad.064");
            File.WriteAllText(source, "not base64!");

            // A decoding failure comes back as text naming the exception rather than being thrown,
            // and the source file is left in place.
            Assert.Contains("FormatException", new code64.code64().ToPDF(source));
            Assert.True(File.Exists(source));
        }

        [Fact]
        public void CheckLicWithoutAMatchingLicIsZero()
        {
            Assert.Equal("0", new code64.code64().CheckLic("7700000000", "770001001"));
        }

        [Fact]
        public void ALicThatCannotBeReadEndsCheckLicInAnException()
        {
            // Three arbitrary bytes stand for a licence file that cannot be parsed; unlike the
            // no-licence case, which answers "0", this makes CheckLic throw.
            File.WriteAllBytes(Path.Combine(_assemblyDir, "broken.lic"), new byte[] { 1, 2, 3 });

            Assert.ThrowsAny<Exception>(() => new code64.code64().CheckLic("7700000000", "770001001"));
        }

        [Fact]
        public void SignOutAndSignInWithoutALicenceAnswerZeroAndTouchNoFile()
        {
            var addIn = new code64.code64();
            var data = Path.Combine(_dir, "out.txt");
            File.WriteAllText(data, "Счёт", Encoding.GetEncoding(1251));
            var content = Path.Combine(_dir, "content.txt");
            var sign = Path.Combine(_dir, "sign.txt");

            // With no licence both calls answer "0" and, as the following asserts show, leave the
            // data file untouched and write neither the content nor the sign file.
            Assert.Equal("0", addIn.SignOut("7700000000", "770001001", data, content, sign, "http://127.0.0.1:1/", "user", "pass"));
            Assert.Equal("0", addIn.SignIn("7700000000", "770001001", data, content, sign, "http://127.0.0.1:1/", "user", "pass"));

            Assert.True(File.Exists(data));
            Assert.False(File.Exists(content));
            Assert.False(File.Exists(sign));
        }

        [Fact]
        public void SaveStringKeepsDistinctStringsInOrder()
        {
            var addIn = new code64.code64();
            addIn.SaveString("a");
            addIn.SaveString("b");
            addIn.SaveString("a");

            // Duplicates are dropped and first-seen order is kept, each entry followed by a
            // newline: a, b, a gives "a\nb\n".
            Assert.Equal("a\nb\n", addIn.LoadString());
        }
    }
}
