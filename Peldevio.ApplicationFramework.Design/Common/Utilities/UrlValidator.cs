using System;
using System.IO;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>Checks and completes the addresses (web links, image locations) that users and resources give.</summary>
    public static class UrlValidator
    {
        public static bool IsUriValid(Uri uri)
        {
            return uri != null && (!uri.IsAbsoluteUri || uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps
                || uri.Scheme == Uri.UriSchemeFile || uri.Scheme == "pack");
        }

        /// <summary>The text as a URI (absolute if it can be, else relative); null when it is none.</summary>
        public static Uri GetValidUri(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            Uri uri;
            if (Uri.TryCreate(text.Trim(), UriKind.Absolute, out uri) && IsUriValid(uri))
                return uri;
            return Uri.TryCreate(text.Trim(), UriKind.Relative, out uri) ? uri : null;
        }

        /// <summary>
        /// The address completed to an absolute one: a rooted path becomes a file address when files are
        /// allowed; an address without scheme gets http (https when secure is asked for). Text that can't be
        /// made an address comes back unchanged.
        /// </summary>
        public static string CheckAndCorrectUrl(string url, bool allowFiles, bool secure)
        {
            if (string.IsNullOrWhiteSpace(url))
                return url;
            string text = url.Trim();
            Uri uri;
            if (allowFiles && Path.IsPathRooted(text) && Uri.TryCreate(text, UriKind.Absolute, out uri) && uri.IsFile)
                return uri.AbsoluteUri;
            if (Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return uri.AbsoluteUri;
            string scheme = secure ? Uri.UriSchemeHttps : Uri.UriSchemeHttp;
            return Uri.TryCreate(scheme + Uri.SchemeDelimiter + text, UriKind.Absolute, out uri) ? uri.AbsoluteUri : url;
        }
    }
}
