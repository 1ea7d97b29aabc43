using System;
using System.Text;

namespace MvxStandardTemplate.Extensions
{
    public static class Base64Helper
    {
        /// <summary>
        /// Decodes input as base64 text in the given encoding; false when it is not base64.
        /// </summary>
        public static bool TryGetFromBase64String(Encoding encoding, string input, out string decoded)
        {
            decoded = null;
            var buffer = new byte[input.Length];
            if (!Convert.TryFromBase64String(input, buffer, out int length))
                return false;
            decoded = encoding.GetString(buffer, 0, length);
            return true;
        }
    }
}
