/*
 * Connects one dependency property of a WPF object to a dynamic binding source through a shared
 * data command facade. The constructor finds the owning framework element, the expression name and
 * a property binder. It then asks the facade for the source and takes a converter from the
 * element's resources. Apply passes the expression name to the converter and binds source to
 * target. Clear undoes this and removes the converter resource. The static Apply and Clear run a
 * whole list between BeginBind and EndBind on the same facade, and subclasses fix the accepted
 * converter type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Dynamics;

public abstract class DynamicsBinder : IDynamicsBinder
{
	/// <summary>
	/// Shared by every instance and by the static batch methods, and resolved only when first used.
	/// </summary>
	private static readonly ILazy<IDataCommandFacade> s_DataCommandFacade;

	private readonly ILazy<IPropertyBinderFactory> m_PropertyBinderFactory;

	private readonly IPropertyBinderWpf m_PropertyBinder;

	private BindingSourceDescription m_Source;

	protected IValueConverter m_Converter;

	private FrameworkElement m_FrameworkElement;

	private DependencyObject m_DependencyObject;

	private DependencyProperty m_DependencyProperty;

	private string m_ExpressionName;

	protected abstract Type ConverterType { get; }

	static DynamicsBinder()
	{
		s_DataCommandFacade = ServiceContainerCF.GetServiceLazy<IDataCommandFacade>();
	}

	protected DynamicsBinder()
	{
		m_PropertyBinderFactory = ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>();
	}

	/// <summary>
	/// The order of steps matters: ExpressionName is built from PropertyName, which needs
	/// DependencyObject and DependencyProperty to be set already.
	/// </summary>
	protected DynamicsBinder(DependencyObject dependencyObject, DependencyProperty dependencyProperty)
		: this()
	{
		SetFrameworkElement(dependencyObject);
		DependencyObject = dependencyObject;
		DependencyProperty = dependencyProperty;
		ExpressionName = ElementHelper.GetExpressionName(dependencyObject, PropertyName);
		// The factory's binder is cast to IPropertyBinderWpf, and InitializeSourceAndConverter
		// does its work only when this binder is not null.
		m_PropertyBinder = (IPropertyBinderWpf)m_PropertyBinderFactory.Value.GetPropertyBinder(DependencyObject);
		InitializeSourceAndConverter();
	}

	public virtual FrameworkElement FrameworkElement
	{
		get
		{
			return m_FrameworkElement;
		}
		set
		{
			m_FrameworkElement = value;
		}
	}

	protected virtual DependencyObject DependencyObject
	{
		get
		{
			return m_DependencyObject;
		}
		set
		{
			m_DependencyObject = value;
		}
	}

	public virtual DependencyProperty DependencyProperty
	{
		get
		{
			return m_DependencyProperty;
		}
		set
		{
			m_DependencyProperty = value;
		}
	}

	public virtual string ExpressionName
	{
		get
		{
			return m_ExpressionName;
		}
		set
		{
			m_ExpressionName = value;
		}
	}

	/// <summary>
	/// Here this is the property's current effective value, so RestoreDefaultValue writes back a
	/// snapshot of what the property holds when Clear runs. Subclasses may override it.
	/// </summary>
	protected virtual object DefaultValue => DependencyObject.GetValue(DependencyProperty);

	protected virtual void RestoreDefaultValue()
	{
		// Any exception from SetValue is swallowed so that Clear still goes on to ClearBinding and
		// the resource cleanup.
		try
		{
			DependencyObject.SetValue(DependencyProperty, DefaultValue);
		}
		catch (ArgumentException)
		{
		}
		catch (Exception)
		{
		}
	}

	protected string PropertyName
	{
		get
		{
			// The descriptor is looked up for the runtime type of the object. If none is found the
			// name is empty, and Apply then skips binding.
			DependencyPropertyDescriptor val = DependencyPropertyDescriptor.FromProperty(DependencyProperty, DependencyObject.GetType());
			if (val != null)
			{
				return val.Name;
			}
			return string.Empty;
		}
	}

	protected IDataCommandFacade DataCommandFacade => s_DataCommandFacade.Value;

	protected IPropertyBinderFactory PropertyBinderFactory => m_PropertyBinderFactory.Value;

	/// <summary>
	/// An object that is not a FrameworkElement but is an IParentContainer uses its parent, if that
	/// parent is a FrameworkElement. Otherwise FrameworkElement stays null and no converter
	/// resource is read or removed.
	/// </summary>
	private void SetFrameworkElement(DependencyObject dependencyObject)
	{
		if (dependencyObject is FrameworkElement)
		{
			FrameworkElement = (FrameworkElement)dependencyObject;
			return;
		}
		IParentContainer parentContainer = dependencyObject as IParentContainer;
		if (parentContainer != null)
		{
			FrameworkElement = parentContainer.Parent as FrameworkElement;
		}
	}

	private string ConverterKeyName => DependencyObjectPropertyBinder.GetConverterKeyName(DependencyProperty, DependencyObject);

	private void InitializeSourceAndConverter()
	{
		if (m_PropertyBinder != null)
		{
			IValueConverter val = null;
			ICloneable cloneable = null;
			Source = s_DataCommandFacade.Value.GetBindingSourceDescription(DependencyObject, DependencyProperty);
			// A converter that implements ICloneable is cloned, so this binder's ExpressionName
			// write in Apply does not touch the shared resource instance.
			if (FrameworkElement != null && FrameworkElement.Resources.Contains(ConverterKeyName))
			{
				val = FrameworkElement.Resources[ConverterKeyName] as IValueConverter;
				cloneable = val as ICloneable;
				if (cloneable != null)
				{
					val = (IValueConverter)cloneable.Clone();
				}
				Converter = val;
			}
		}
	}

	protected virtual IValueConverter Converter
	{
		get
		{
			return m_Converter;
		}
		set
		{
			// A new converter is kept only if its runtime type is exactly ConverterType. A
			// subclass of that type is ignored, and m_Converter keeps its old value.
			if (m_Converter != value && !(value.GetType() != ConverterType))
			{
				m_Converter = value;
			}
		}
	}

	public virtual BindingSourceDescription Source
	{
		get
		{
			return m_Source;
		}
		set
		{
			m_Source = value;
		}
	}

	protected BindingTargetDescription Target => new BindingTargetDescription(DependencyObject, PropertyName);

	/// <summary>
	/// False when there is no source or when the source is the NullBindingSourceDescription
	/// placeholder.
	/// </summary>
	public bool HasDynamics
	{
		get
		{
			if (Source == null)
			{
				return false;
			}
			return !(Source is NullBindingSourceDescription);
		}
	}

	public virtual void Apply()
	{
		if (HasDynamics && !string.IsNullOrEmpty(PropertyName))
		{
			// The converter must also implement IExpressionConverter, because the cast here
			// assumes it.
			if (Converter != null)
			{
				((IExpressionConverter)Converter).ExpressionName = ExpressionName;
			}
			Bind();
		}
	}

	/// <summary>
	/// The converter key is computed after the source is cleared, but it depends only on
	/// DependencyProperty and DependencyObject, which stay set.
	/// </summary>
	public virtual void Clear(bool shouldRestoreDefaultValue = true)
	{
		m_Source = null;
		if (shouldRestoreDefaultValue)
		{
			RestoreDefaultValue();
		}
		ClearBinding();
		ExpressionName = null;
		m_Converter = null;
		if (FrameworkElement != null)
		{
			FrameworkElement.Resources.Remove(ConverterKeyName);
		}
	}

	protected virtual void Bind()
	{
		s_DataCommandFacade.Value.Bind(Source, Target, Converter);
	}

	protected virtual void ClearBinding()
	{
		s_DataCommandFacade.Value.ClearBinding(DependencyObject, PropertyName);
	}

	/// <summary>
	/// The parameterless constructor skips InitializeSourceAndConverter, so the source and
	/// converter are copied from this binder instead. A converter that is not ICloneable is not
	/// shared with the clone.
	/// </summary>
	public virtual T Clone<T>(FrameworkElement target) where T : DynamicsBinder, new()
	{
		T val = new T();
		val.FrameworkElement = target;
		val.DependencyObject = target;
		val.DependencyProperty = DependencyProperty;
		val.Source = Source;
		val.ExpressionName = ExpressionName;
		val.Converter = (Converter as ICloneable)?.Clone() as IValueConverter;
		return val;
	}

	/// <summary>
	/// FrameworkElement is left unset here, so Clear on this clone removes no converter resource.
	/// </summary>
	public virtual T Clone<T>(DependencyObject target) where T : DynamicsBinder, new()
	{
		T val = new T();
		val.DependencyObject = target;
		val.DependencyProperty = DependencyProperty;
		val.Source = Source;
		val.ExpressionName = ExpressionName;
		val.Converter = (Converter as ICloneable)?.Clone() as IValueConverter;
		return val;
	}

	/// <summary>
	/// Every Apply in the list runs inside one BeginBind/EndBind pair on the shared facade.
	/// </summary>
	public static void Apply<T>(List<T> binders) where T : DynamicsBinder
	{
		s_DataCommandFacade.Value.BeginBind();
		using (List<T>.Enumerator enumerator = binders.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				enumerator.Current.Apply();
			}
		}
		s_DataCommandFacade.Value.EndBind(null);
	}

	public static void Clear<T>(List<T> binders) where T : DynamicsBinder
	{
		s_DataCommandFacade.Value.BeginBind();
		using (List<T>.Enumerator enumerator = binders.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				enumerator.Current.Clear();
			}
		}
		s_DataCommandFacade.Value.EndBind(null);
	}

	/// <summary>
	/// These explicit interface members forward to the virtual members, so overrides in subclasses
	/// also apply through IDynamicsBinder.
	/// </summary>
	BindingSourceDescription IDynamicsBinder.Source
	{
		get
		{
			return Source;
		}
		set
		{
			Source = value;
		}
	}

	object IDynamicsBinder.DefaultValue => DefaultValue;

	bool IDynamicsBinder.HasDynamics => HasDynamics;

	IValueConverter IDynamicsBinder.Converter
	{
		get
		{
			return Converter;
		}
		set
		{
			Converter = value;
		}
	}

	DependencyProperty IDynamicsBinder.DependencyProperty
	{
		get
		{
			return DependencyProperty;
		}
		set
		{
			DependencyProperty = value;
		}
	}
}
