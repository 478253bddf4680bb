/*
 * Exposes a COM component that signs files through the ComClient signing client, decodes Base64
 * files to PDF, checks RSA-encrypted license files and keeps a small list of unique strings.
 * SignIn and SignOut both call CheckLic first and stop with "0" when it returns "0". Otherwise
 * they log in to the given server, sign the file's bytes with the user certificate, write the
 * Base64 content and the Base64 signature to two output files, and then delete the source. ToPDF
 * and the string list do not depend on the license. SignIn, SignOut and ToPDF catch exceptions and
 * return them as text.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Api;
using System.Reflection;

namespace code64
{
    /// <summary>
    /// COM clients reach this class only through Icode64, because no class interface is generated;
    /// the GUID fixes its COM identity.
    /// </summary>
    [Guid("3BD1AFFD-4FCA-4B7F-B2B3-F15F17CDB357")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class code64 : Icode64
    {
        /// <summary>
        /// count is the index of the next free slot in stringArray. The array is kept one element
        /// longer than count, so its last slot is always null.
        /// </summary>
        public int count = 0;
        public string[] stringArray = new string[1];
        /// <summary>
        /// Reads data as Windows-1251 text and signs the 1251 bytes of that text, so the source is
        /// expected to be plain text in that code page. Failures return the full exception text,
        /// including the stack trace.
        /// </summary>
        public string SignOut(string inn, string kpp, string data, string filecontent, string filesign, string server, string log, string pass, string pe = "0", string address = "0", string name = "0", string password = "0", string domain = "0")
        {
            try
            {
                if (CheckLic(inn, kpp) == "0")
                {
                    return "0";
                }
                ComClient client = new ComClient();
                client.SetBaseUrl(server);
                client.Login(log, pass);
                // The proxy is applied only when pe is exactly "1"; otherwise address, name,
                // password and domain are ignored.
                if (pe == "1")
                {
                    client.SetProxy(address, name, password, domain);                   
                }               
                Certificate cert = client.UserCertificate();
                StreamReader fr = new StreamReader(data, Encoding.GetEncoding(1251));                
                string content = fr.ReadToEnd();
                fr.Close();
                byte[] array = Encoding.GetEncoding(1251).GetBytes(content);                
                // The signature covers the same bytes that are Base64-encoded into filecontent, so
                // the two output files stay paired.
                string signature = Convert.ToBase64String(client.CreateSignature(array, cert.Thumbprint));
                string encoded = Convert.ToBase64String(array);                
                File.WriteAllText(filecontent, encoded);                
                File.WriteAllText(filesign, signature);                
                // The source goes only once both outputs are written, and stays where it is one of
                // them.
                if (!data.Equals(filecontent, StringComparison.OrdinalIgnoreCase) && !data.Equals(filesign, StringComparison.OrdinalIgnoreCase))
                    File.Delete(data);
                return "1";
            }
            
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        /// <summary>
        /// Unlike SignOut, this expects data to hold Base64 text already. The text is decoded,
        /// signed as raw bytes and re-encoded, so filecontent receives the same bytes as one
        /// continuous Base64 string. Failures return only the exception message.
        /// </summary>
        public string SignIn(string inn, string kpp, string data, string filecontent, string filesign, string server, string log, string pass, string pe = "0", string address = "0", string name = "0", string password = "0", string domain = "0")
        {
            try
            {
                if (CheckLic(inn, kpp) == "0")
                {
                    return "0";
                }
                ComClient client = new ComClient();
                client.SetBaseUrl(server);
                client.Login(log, pass);
                if (pe == "1")
                {
                    client.SetProxy(address, name, password, domain);                    
                }                
                Certificate cert = client.UserCertificate();                
                StreamReader fr = new StreamReader(data);
                string content = fr.ReadToEnd();

                fr.Close();

                // Invalid Base64 throws FormatException here, so the catch returns its message
                // before any output file is written.
                byte[] array = Convert.FromBase64String(content);
                
                string signature = Convert.ToBase64String(client.CreateSignature(array, cert.Thumbprint));
                string encoded = Convert.ToBase64String(array);
                
                File.WriteAllText(filecontent, encoded);
                
                File.WriteAllText(filesign, signature);               

                if (!data.Equals(filecontent, StringComparison.OrdinalIgnoreCase) && !data.Equals(filesign, StringComparison.OrdinalIgnoreCase))
                    File.Delete(data);
                return "1";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }            
        }
               
        /// <summary>
        /// Decodes a Base64 text file into binary. Example: report.txt is written out as
        /// report.pdf, and report.txt is then deleted.
        /// </summary>
        public string ToPDF(string pdf)
        {
            try
            {
                StreamReader fr = new StreamReader(pdf);
                string content = fr.ReadToEnd();
                fr.Close();
                byte[] array = Convert.FromBase64String(content);
                // The PDF goes beside the source under the same name; a source that already ends
                // in .pdf is decoded in place and kept.
                string output = Path.ChangeExtension(pdf, "pdf");
                BinaryWriter writer = new BinaryWriter(new FileStream(output, FileMode.Create, FileAccess.Write));
                writer.Write(array, 0, array.Length);
                writer.Close();
                if (!pdf.Equals(output, StringComparison.OrdinalIgnoreCase))
                    File.Delete(pdf);
                return "1";
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        /// <summary>
        /// Scans each *.lic file beside this assembly, RSA-decrypts it with the embedded key and
        /// splits the text on ';' into inn, kpp, start date and a term in months counted as 30 days
        /// each. The first file whose inn and kpp match decides the result, and "0" is returned
        /// when none matches. A file that cannot be read or decrypted throws out of this method.
        /// </summary>
        public string CheckLic(string inn, string kpp)
        {
            string path1 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); 
            string[] files = Directory.GetFiles(path1, "*.lic");            
            foreach (string file in files)
            {
                string key = "LICENSE_RSA_KEY_XML_PLACEHOLDER";
                
                
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(key);
                FileStream fs = File.OpenRead(file);
                
                byte[] pic = new byte[fs.Length];
                fs.Read(pic, 0, pic.Length);
                fs.Close();
                // Passing false selects PKCS#1 v1.5 padding rather than OAEP.
                byte[] lic = rsa.Decrypt(pic, false);

                string[] strlic = Encoding.Default.GetString(lic).Split(';');

                if (strlic[0] == inn && strlic[1] == kpp)
                {

                    // Days elapsed since the start date, which is parsed with the current culture.
                    int kollist = ((System.DateTime.Today) - (Convert.ToDateTime(strlic[2]))).Days;

                    // Example: a term of 12 with a start 300 days ago gives 12*30-300 = 60 days
                    // left.
                    kollist = (Convert.ToInt16(strlic[3]) * 30) - (kollist);

                    // No days left gives "0", and more than 100 gives "1". From 1 to 100 days
                    // left, the count itself is returned, so the example above returns "60";
                    // callers accept that because they test only for "0".
                    if (kollist <= 0)
                    {
                        return "0";
                    }
                    else
                    {
                        if (kollist >= 0 && kollist > 100)
                        {
                            return "1";
                        }
                        if (kollist <= 100)
                        {
                            return kollist.ToString();
                        }
                    }
                }
                   
            }
            return "0";
        }

        /// <summary>
        /// Appends stroka unless an equal string is already stored, then grows the array by one to
        /// keep the trailing null slot. Passing null matches that slot, so null is never stored.
        /// </summary>
        public void SaveString(string stroka)
        {
            int i=0;
            foreach (string str in stringArray)
            {
                if (stroka == str)
                {
                    i++;
                }
            }
            if (i == 0)
            {
                stringArray[count] = stroka;
                count = count + 1;
                Array.Resize(ref stringArray, count + 1);
            }
        }
        
        /// <summary>
        /// Joins the stored strings with newlines, including the trailing null slot, which adds a
        /// final newline: after saving "a" and "b" it returns "a\nb\n". With nothing saved, the
        /// single null slot becomes the result, so it returns null.
        /// </summary>
        public string LoadString()
        {
            string strout = string.Empty;
                    
            foreach (string str in stringArray)
            {
                if (strout == string.Empty)
                {
                    strout = str;
                }
                else
                {
                    strout = strout + "\n" + str;
                }
            }
            return strout;
        }
    }

    /// <summary>
    /// Late-bound clients call these members through IDispatch by name or DispId; the optional
    /// parameters default to "0" when callers omit them.
    /// </summary>
    [Guid("B9C26DE5-DB0C-49A6-91CE-70238DC1DEB2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface Icode64
    {
        [DispId(1)]
        string SignIn(string inn, string kpp, string data, string filecontent, string filesign, string server, string log, string pass, string pe = "0", string address = "0", string name = "0", string password = "0", string domain = "0");

        [DispId(2)]
        string SignOut(string inn, string kpp, string data, string filecontent, string filesign, string server, string log, string pass, string pe = "0", string address = "0", string name = "0", string password = "0", string domain = "0");

        [DispId(3)]
        string ToPDF(string pdf);
        
        [DispId(4)]
        string CheckLic(string inn, string kpp);

        [DispId(5)]
        void SaveString(string stroka);

        [DispId(6)]
        string LoadString();
    }
}
