using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Peldevio.ApplicationFramework.Common.EncodingsList
{
    /// <summary>The text encodings a file can be written in: display name and code page, by name.</summary>
    public class EncodingsListManager
    {
        public List<KeyValuePair<string, int>> EncodingsList
        {
            get
            {
                return Encoding.GetEncodings().OrderBy(e => e.DisplayName)
                    .Select(e => new KeyValuePair<string, int>(e.DisplayName, e.CodePage)).ToList();
            }
        }
    }
}
