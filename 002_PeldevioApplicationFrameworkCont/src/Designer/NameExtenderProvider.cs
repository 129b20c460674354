/*
 * Adds a design-time "Name" property to components that also implement INamedItem, reading and
 * writing the name held by the component's site.
 */
using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	[ProvideProperty("Name",typeof(IComponent))]
	[ParenthesizePropertyName(true)]
    internal class NameExtenderProvider : IExtenderProvider
	{
		[Category("Design")]
		[Description("The name property of the component.")]
		[MergableProperty(false)]
		[ParenthesizePropertyName(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string GetName(IComponent component)
		{
			// A null component gives an empty name, and a component without a site falls back to
			// its ToString text.
			if (component == null)
				return string.Empty;

			if (component.Site == null)
				return component.ToString();

			return component.Site.Name;
		}

		public virtual void SetName(IComponent component, string value)
		{
			// A null name is stored as an empty string.
			if (value == null)
				value = string.Empty;
			
			component.Site.Name = value;
		}

		protected virtual bool CanExtend(object extendee)
		{
			if (extendee is Component)
				return extendee is INamedItem;
			return false;
		}

		bool IExtenderProvider.CanExtend(object extendee)
		{
			return this.CanExtend(extendee);
		}
	}
}
