/*
 * Defines a feature with a fixed FilterValue prefix, passing false and the caller's enabled flag
 * to the Feature base constructor.
 */
namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Features
{
    using Peldevio.ApplicationFramework.Common.Features;

	public class HidePrefixedComponentFeature : Feature
	{
		#region constant              
		public const string FilterValue = "tem_";        
		#endregion

		public HidePrefixedComponentFeature(bool isEnabled) : base(false, isEnabled)
		{
		}
	}
}
