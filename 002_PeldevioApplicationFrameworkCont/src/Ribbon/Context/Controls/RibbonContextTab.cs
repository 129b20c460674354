using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using log4net;
using Peldevio.ApplicationFramework.Common.Behaviors;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.ViewModels;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.Controls
{
	/// <summary>
	/// Represents a contextual ribbon group
	/// </summary>
	public class RibbonContextTab : RibbonTab
	{
		#region Fields
		/// <summary>
		/// Log manager
		/// </summary>
		static readonly ILog log = LogManager.GetLogger(typeof(RibbonContextTab));

		/// <summary>
		/// Item most recently passed to IsItemItsOwnContainerOverride; GetContainerForItemOverride
		/// reads it to know which item the new container is for.
		/// </summary>
		object item;
		#endregion Fields

		#region Overrides
		/// <summary>
		/// Returns true of this control is its own container for a given item.
		/// </summary>
		/// <param name="item">Item being rendered</param>
		/// <returns>True of this control is its own container for a given item.</returns>
		protected override bool IsItemItsOwnContainerOverride(object item)
		{
			// Stores the item because GetContainerForItemOverride gets no item argument; this
			// relies on the generator asking about an item just before creating its container.
			this.item = item;

			return base.IsItemItsOwnContainerOverride(item);
		}

		/// <summary>
		/// Prepares the specified element to display the specified item. 
		/// Except in the case where either item is null or element != item, 
		/// this function invokes Prepare<ItemType>ContainerForItemOverride with the appropriate parameters. 
		/// </summary>
		/// <param name="element">Element being rendered.</param>
		/// <param name="item">Item being rendered</param>
		protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
		{
			base.PrepareContainerForItemOverride(element, item);

			// Only a log entry results when the behavior is missing: the group is still shown, but
			// selecting its view model will not work.
			if(item is LocalViewModel)
			{
				if(LocalViewModelBehavior.BehaviorExists(element) == false)
				{
					string error = string.Format("Not found LocalViewModelBehavior with RibbonGroup({0}). it is need for ViewModel({1}) selection.", element.GetType().FullName, item.GetType().FullName);
					log.Debug(error);
				}
			}
		}

		/// <summary>
		/// Returns that element that is used to display the given item.
		/// </summary>
		/// <returns>Created element</returns>
		protected override DependencyObject GetContainerForItemOverride()
		{
			// Content and template are taken from the stored item; a null item here would throw on
			// GetType.
			ContentPresenter contentPresenter = new ContentPresenter
			{
				Content = this.item,
				ContentTemplate = FindDataTemplate(this.item.GetType())
			};

			// ApplyTemplate() 후에 바로 해당 객체를 찾을 수 있다.
			contentPresenter.ApplyTemplate();

			// Cleared so a later container request cannot reuse an item that has already been
			// handled.
			this.item = null;

			// RibbonGroup을 찾는다.
			RibbonGroup ribbonGroup = null;
			// When the template's visual tree contains a RibbonGroup, that group becomes the tab's
			// container directly instead of the presenter that built it.
			if(ElementHelper.FindVisual<RibbonGroup>(contentPresenter, ref ribbonGroup))
			{
				return ribbonGroup;
			}


			return base.GetContainerForItemOverride();
		}
		#endregion Overrides

		/// <summary>
		/// Recursively searches the parents of the specified type for a Data Template that matches the element to be presented.
		/// </summary>
		/// <param name="type">Type of element that needs to display this item.</param>
		/// <returns>The DataTemplate to present the element, or null if no DataTemplate is found.</returns>
		private DataTemplate FindDataTemplate(Type type)
		{
			// The root of the type chain has a null BaseType, so this ends the recursion with no
			// template.
			if(type == null)
			{
				return null;
			}

            var key = new DataTemplateKey(type);

            DataTemplate dataTemplate = TryFindResource(key) as DataTemplate;
			if(dataTemplate == null)
			{
				// Falls back to base types, so a template for a base view model also covers
				// derived ones.
				return FindDataTemplate(type.BaseType);
			}

			return dataTemplate;
		}
	}
}
