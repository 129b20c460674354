/*
 * Reads and writes the required security groups and the access-denied visibility for whatever the
 * IDE's global selection service reports as selected. Getters look only at the primary selection,
 * while setters write to every selected FrameworkElement after recording their old values as undo
 * units under one parent undo. The services are fetched from the service container on first use
 * and cached in fields. A setter returns early when the primary selection already holds the new
 * value, so no undo entry is made.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Security
{
	/// <summary>
	/// Helper class to handle all security groups and visibility settings for the IDE
	/// </summary>
	public class SecurityGroupsVisibilityHelperIde
	{
		#region private fields
		private IGlobalSelectionService globalSelectionService;
		private IUndoService undoService;
		private IProjectManager projectManager;
		#endregion //private fields

		#region private properties
		private IGlobalSelectionService GlobalSelectionService
		{
			get
			{
				if (globalSelectionService == null)
				{
					globalSelectionService = ServiceContainerCF.GetServiceSafe<IGlobalSelectionService>();
				}
				return globalSelectionService;
			}
		}

		private ICollection SelectedComponents
		{
			get { return GlobalSelectionService.GetSelectedComponents(); }
		}

		private object PrimarySelection
		{
			get { return GlobalSelectionService.PrimarySelection; }
		}

		private IUndoService UndoService
		{
			get
			{
				if (undoService == null)
				{
					undoService = ServiceContainerCF.GetServiceSafe<IUndoManager>() as IUndoService;
				}
				return undoService;
			}
		}

		private IProjectManager ProjectManager
		{
			get
			{
				if (projectManager == null)
				{
					projectManager = ServiceContainerCF.GetServiceSafe<IProjectManager>();
				}
				return projectManager;
			}
		} 
		#endregion //private properties

		#region public properties
		/// <summary>
		/// returns true if the selected screen (PrimarySelection) is the startup screen
		/// </summary>
		public bool IsStartupScreen
		{
			get
			{
				// A primary selection that is not a screen is never the startup screen; otherwise
				// the project's startup screen name is compared with the screen's Name.
				if (PrimarySelection as IScreen == null)
					return false;
				else
					return ProjectManager.Project.StartupScreen == ((IScreen)PrimarySelection).Name;
			}
		}

		/// <summary>
		/// The SecurityGroups which are required to access the view
		/// </summary>
		public SecurityGroups SecurityGroupsRequired
		{
			get
			{
				// Screens are checked first because they keep their groups in their own property,
				// and a screen can also be a FrameworkElement.
				if (PrimarySelection is IScreen)
					return ((IScreen)PrimarySelection).SecurityGroups;

				FrameworkElement element = PrimarySelection as FrameworkElement;
				if (element == null)
					return SecurityGroups.None;
				
				return SecurityProperties.GetSecurityGroupsRequired(element);
			}
			set
			{
				// Only the primary selection is compared, so if it already matches, other selected
				// components are left unchanged even when their values differ.
				if (SecurityGroupsRequired == value)
					return;

				var elements = SelectedComponents.OfType<FrameworkElement>();

				if (elements == null)
					return;
				// With no FrameworkElement selected, nothing is written and no undo group is
				// opened.
				if (elements.Count() <= 0)
					return;

				// The undo units must capture the old values before the loop below overwrites
				// them.
				OpenUndo(elements);

				foreach (FrameworkElement element in elements)
				{
					if (element is IScreen)
						((IScreen)element).SecurityGroups = value;
					else
						SecurityProperties.SetSecurityGroupsRequired(element, value);
				}
			}
		}

		/// <summary>
		/// The security visiblility mode
		/// </summary>
		public VisibilityModes VisibilityOnAccessDenied
		{
			get
			{
				// An element is checked before a security manager, so an object that is both
				// reports the attached property value.
				FrameworkElement element = PrimarySelection as FrameworkElement;
				if (element != null)
				{
					return SecurityProperties.GetVisibilityOnAccessDenied(element);
				}

				var manager = PrimarySelection as ISecurityManager;
				if (manager != null)
				{
					return manager.VisibilityOnAccessDenied;
				}

				// Visible is the fallback when the selection is neither an element nor a security
				// manager.
				return VisibilityModes.Visible;
			}
			set
			{
				if (VisibilityOnAccessDenied == value)
					return;

				var elements = SelectedComponents.OfType<FrameworkElement>();

				// Without selected elements, a security manager in the primary selection is
				// updated directly, and no undo unit is recorded for that change.
				if (elements == null || elements.Count() < 1)
				{
					ISecurityManager manager = PrimarySelection as ISecurityManager;
					if (manager != null)
					{
						manager.VisibilityOnAccessDenied = value;
					}

					return;
				}

				OpenUndoVisibility(elements);

				foreach (FrameworkElement element in elements)
				{
					SecurityProperties.SetVisibilityOnAccessDenied(element, value);
				}
			}
		} 
		#endregion //public properties

		#region private methods
		private void OpenUndo(IEnumerable<FrameworkElement> elements)
		{
			// Records the screen's own SecurityGroups for screens, which are set through that
			// property in the setter, and the attached property value for other elements.
			CreateUndoUnits(elements, TextsIde.SecurityGroupsUndoText, element =>
				{
					SecurityGroups securityGroupsRequired = element is IScreen
						? ((IScreen)element).SecurityGroups
						: SecurityProperties.GetSecurityGroupsRequired(element);
					return new SecurityGroupsUndoUnit(element, securityGroupsRequired);
				});
		}

		private void OpenUndoVisibility(IEnumerable<FrameworkElement> elements)
		{
			CreateUndoUnits(elements, TextsIde.SecurityVisibilityUndoText, element =>
				{
					VisibilityModes visibility = SecurityProperties.GetVisibilityOnAccessDenied(element);
					return new SecurityVisibilityUndoUnit(element, visibility);
				});
		}

		private void CreateUndoUnits(IEnumerable<FrameworkElement> elements, string text, System.Func<FrameworkElement, IUndoUnit> getUndoUnit)
		{
			// Units registered between opening and closing the parent are grouped into one undo
			// step labelled with the text.
			IParentUndoUnit parentUndoUnit = UndoService.OpenParentUndo(text);

			foreach (FrameworkElement element in elements)
			{
				var unit = getUndoUnit(element);
				UndoService.RegisterUndoUnit(unit);
			}

			parentUndoUnit.Close();
		} 
		#endregion //private methods
	}
}
