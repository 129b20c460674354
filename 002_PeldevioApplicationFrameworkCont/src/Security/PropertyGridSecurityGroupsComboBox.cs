using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Security
{
	/// <summary>
	/// Represents a combo box to select the security groups required for use in PropertyGrids.
	/// </summary>
	public class PropertyGridSecurityGroupsComboBox : SecurityGroupsComboBox
	{
		/// <summary>
		/// Created on first use; it reads the global selection, so values always reflect the
		/// current selection rather than a fixed object.
		/// </summary>
		private SecurityGroupsVisibilityHelperIde securityGroupsHelper;

		SecurityGroupsVisibilityHelperIde SecurityGroupsHelper
		{
			get
			{
				if (securityGroupsHelper == null)
				{
					securityGroupsHelper = new SecurityGroupsVisibilityHelperIde();
				}
				return securityGroupsHelper;
			}
		}


		/// <summary>
		/// Get the current SecurityGroupsRequired value of the object
		/// </summary>
		/// <returns>The SecurityGroupsRequired for the current object</returns>
		protected override SecurityGroups GetSecurityGroupsRequired()
		{
			return SecurityGroupsHelper.SecurityGroupsRequired;
		}

		/// <summary>
		/// Write the selected value of the ComboBox to the underlying source. 
		/// </summary>
		protected override void WriteSecurityGroupsRequiredToSource()
		{
			// Applies to every selected element, and is ignored when the value equals that of the
			// primary selection.
			SecurityGroupsHelper.SecurityGroupsRequired = SecurityGroups;
		}
	}
}
