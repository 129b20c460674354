/*
 * A content control base for property grid editors that holds the edited component and its
 * property descriptor as dependency properties. It turns their changes, and data context changes
 * of its current content, into virtual hooks. Derived classes override the three hooks to react,
 * since the base versions are empty.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;

public class EditorContainer : ContentControl
{
	public static readonly DependencyProperty ComponentProperty;

	public static readonly DependencyProperty PropertyDescriptorProperty;

	public object Component
	{
		get
		{
			return GetValue(ComponentProperty);
		}
		set
		{
			SetValue(ComponentProperty, value);
		}
	}

	public PropertyDescriptor PropertyDescriptor
	{
		get
		{
			return (PropertyDescriptor)GetValue(PropertyDescriptorProperty);
		}
		set
		{
			SetValue(PropertyDescriptorProperty, value);
		}
	}

	static EditorContainer()
	{
		// Both change callbacks forward to the instance hooks: the component through an inline
		// delegate, the descriptor through the static method below.
		ComponentProperty = DependencyProperty.Register("Component", typeof(object), typeof(EditorContainer), new UIPropertyMetadata(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((EditorContainer)d).OnComponentChanged();
		}));
		PropertyDescriptorProperty = DependencyProperty.Register("PropertyDescriptor", typeof(PropertyDescriptor), typeof(EditorContainer), new UIPropertyMetadata(OnPropertyDescriptorChanged));
	}

	protected override void OnContentChanged(object oldContent, object newContent)
	{
		base.OnContentChanged(oldContent, newContent);
		// Moves the data context subscription from the old content to the new one, so only the
		// current content reports data context changes and replaced content no longer calls back
		// into this container.
		if (oldContent is FrameworkElement frameworkElement)
		{
			frameworkElement.DataContextChanged -= OnDataContextChanged;
		}
		if (newContent is FrameworkElement frameworkElement2)
		{
			frameworkElement2.DataContextChanged += OnDataContextChanged;
		}
	}

	protected virtual void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
	}

	protected virtual void OnComponentChanged()
	{
	}

	protected virtual void OnPropertyDescriptorChanged()
	{
	}

	private static void OnPropertyDescriptorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((EditorContainer)d).OnPropertyDescriptorChanged();
	}
}
