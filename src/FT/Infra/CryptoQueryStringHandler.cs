using System;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace FT.Infra.CommLib
{
    /// <summary>
    /// Encrypts query string parameters handed to the other products (AES, key derived from the pass phrase).
    /// </summary>
    public static class CryptoQueryStringHandler
    {
        /// <summary>The parameters as "name=value&amp;…", AES encrypted, Base64 and URL encoded.</summary>
        public static string EncryptQueryStrings(NameValueCollection nvcParams, string strKey)
        {
            StringBuilder sbQuery = new StringBuilder();
            foreach (string strName in nvcParams.AllKeys)
            {
                if (sbQuery.Length > 0)
                    sbQuery.Append('&');
                sbQuery.Append(strName).Append('=').Append(nvcParams[strName]);
            }
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(strKey, Encoding.UTF8.GetBytes("FTQueryString")))
            using (Aes aes = Aes.Create())
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
                byte[] arrPlain = Encoding.UTF8.GetBytes(sbQuery.ToString());
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    return HttpUtility.UrlEncode(Convert.ToBase64String(encryptor.TransformFinalBlock(arrPlain, 0, arrPlain.Length)));
            }
        }
    }
}
