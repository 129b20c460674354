using System.Reflection;
using System.Text;

namespace System
{
    public static class AssemblyNameExtensions
    {
        /// <summary>The public key token in lower-case hexadecimal ("b77a5c561934e089"); empty for an unsigned assembly.</summary>
        public static string GetPublicKeyTokenString(this AssemblyName assemblyName)
        {
            byte[] token = assemblyName.GetPublicKeyToken();
            StringBuilder text = new StringBuilder();
            if (token != null)
            {
                foreach (byte b in token)
                    text.Append(b.ToString("x2"));
            }
            return text.ToString();
        }
    }
}
