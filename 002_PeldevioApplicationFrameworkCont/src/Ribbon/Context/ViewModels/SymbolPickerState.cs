/*
 * Works out which symbol picker options the current selection allows, by reading a
 * SymbolPickerStateAttribute off the type of each selected component. Update must run after the
 * selection changes, because it rebuilds the attribute list that the four properties only read.
 * The selection service comes from the caller or, in the parameterless constructor, from
 * ServiceContainerCF, and it must not be null. Each property is true only when the list holds at
 * least one attribute and every attribute in it enables that option.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
	public class SymbolPickerState
	{
		#region Fields
		private readonly ISelectionService selectionService;
		private readonly List<SymbolPickerStateAttribute> symbolPickerStateAttributeList;
		#endregion

		#region Constructor
		public SymbolPickerState()
			: this(ServiceContainerCF.GetService<ISelectionService>())
		{
		}

		public SymbolPickerState(ISelectionService selectionService)
		{
			Assert.IsNotNull(selectionService, "selectionService");

			this.selectionService = selectionService;
			this.symbolPickerStateAttributeList = new List<SymbolPickerStateAttribute>();
		}
		#endregion

		#region Method
		/// <summary>
		/// Clears the list first, so when the service returns null or an empty collection the list
		/// stays empty and every property reads false.
		/// </summary>
		public void Update()
		{
			this.symbolPickerStateAttributeList.Clear();

			ICollection selectedComponents = this.selectionService.GetSelectedComponents();
			if(selectedComponents != null)
			{
				foreach(object selectedComponent in selectedComponents)
				{
					// Only an attribute declared on the component's exact type counts, since
					// inherit is false, and if several are found only the first is used.
					SymbolPickerStateAttribute symbolPickerStateAttribute =
                        selectedComponent.GetType().GetCustomAttributes(typeof(SymbolPickerStateAttribute), false).FirstOrDefault() as SymbolPickerStateAttribute;
					
					if(symbolPickerStateAttribute != null)
					{
						this.symbolPickerStateAttributeList.Add(symbolPickerStateAttribute);
					}
					else
					{
						// A single component without the attribute empties the list. For example,
						// with three components selected and the second one lacking it, the list
						// is cleared and Update returns, so all options turn off instead of that
						// component being skipped.
						this.symbolPickerStateAttributeList.Clear();
						return;
					}
				}
			}
		}
		#endregion Method

		#region Properties
		public bool IsSupportingComponentLibrary
		{
			get
			{
				// The Any() check is needed because All() on an empty list returns true, which
				// would switch the option on with nothing selected.
				return
					this.symbolPickerStateAttributeList.Any() &&
					this.symbolPickerStateAttributeList.All(element => element.IsSupportingComponentLibrary);
			}
		}

		public bool IsSupportingBrowseFile
		{
			get
			{
				return
					this.symbolPickerStateAttributeList.Any() &&
					this.symbolPickerStateAttributeList.All(element => element.IsSupportingBrowseFile);
			}
		}

		public bool IsSupportingClearSymbol
		{
			get
			{
				return
					this.symbolPickerStateAttributeList.Any() &&
					this.symbolPickerStateAttributeList.All(element => element.IsSupportingClearSymbol);
			}
		}

		public bool IsSupportingProjectPictures
		{
			get
			{
				return
					this.symbolPickerStateAttributeList.Any() &&
					this.symbolPickerStateAttributeList.All(element => element.IsSupportingProjectPictures);
			}
		}
		#endregion
	}
}
