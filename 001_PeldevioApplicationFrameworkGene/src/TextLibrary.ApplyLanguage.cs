/*
 * Overrides the message library's language step so ApplyLanguageInternal runs first, then the base
 * ApplyLanguage, while the override stays hidden from editor completion.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Peldevio.ApplicationFramework.Common.MessageLibrary;

namespace Peldevio.ApplicationFramework.Generated
{
	public partial class TextLibrary : MessageLibrary
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			ApplyLanguageInternal();
			base.ApplyLanguage();
		}
	}
}
