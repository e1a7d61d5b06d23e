using System.Security.Cryptography;
using System.Text;

namespace GARTATRO
{
    /// <summary>
    /// Triple DES with a key derived from a text: the MD5 hash of the text is the 16-byte key.
    /// </summary>
    public class Crypto3DES
    {
        public string Decrypt(byte[] data, string key)
        {
            using (var md5 = MD5.Create())
            using (var des = TripleDES.Create())
            {
                des.Key = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform decryptor = des.CreateDecryptor())
                {
                    return Encoding.ASCII.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
