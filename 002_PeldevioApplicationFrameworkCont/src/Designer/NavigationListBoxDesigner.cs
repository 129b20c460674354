/*
 * Designer for controls that hold a list of navigation entries: it reports each entry's image name
 * as a symbol in use, skipping null entries and empty names. When a symbol is added in place of
 * another, it renames every entry whose image name matches the old name. Elements that do not
 * implement INavigationInfoContainer yield no names and are left unchanged.
 */
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public class NavigationListBoxDesigner : SymbolControlDesignerBase
	{
		public NavigationListBoxDesigner(IServiceProvider serviceProvider) : base(serviceProvider)
		{
		}

		protected override IEnumerable<string> GetSymbolNames(FrameworkElement frameworkElement)
		{
			var navigationInfoContainer = frameworkElement as INavigationInfoContainer;

			if (navigationInfoContainer is not null)
			{
				foreach (var navInfo in navigationInfoContainer.NavigationInfos)
				{
					if (navInfo is not null && !string.IsNullOrEmpty(navInfo.ImageName))
					{
						yield return navInfo.ImageName;
					}
				}
			}
		}

		protected override void OnSymbolAdded(FrameworkElement control, string oldSymbolName, string newSymbolName)
		{
			if (control is not INavigationInfoContainer navigationInfoContainer)
			{
				return;
			}

			foreach (var navInfo in navigationInfoContainer.NavigationInfos)
			{
				if (navInfo is not null)
				{
					// The comparison is ordinal, so an image name that differs only in case is not
					// renamed.
					if (string.Equals(navInfo.ImageName, oldSymbolName, System.StringComparison.Ordinal))
					{
						navInfo.ImageName = newSymbolName;
					}
				}
			}
		}
	}
}
