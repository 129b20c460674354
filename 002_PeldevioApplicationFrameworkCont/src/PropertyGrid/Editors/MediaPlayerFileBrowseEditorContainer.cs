/*
 * Editor container that keeps a media player file browse view model, taken from its content's data
 * context, in step with the edited property. Loading, and any change of data context, component or
 * descriptor, refreshes the file list and then passes the current component and descriptor, while
 * unloading passes nulls for both.
 */
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;

public class MediaPlayerFileBrowseEditorContainer : EditorContainer
{
	public MediaPlayerFileBrowseEditorContainer()
	{
		base.Loaded += OnLoaded;
		base.Unloaded += OnUnloaded;
	}

	protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		base.OnDataContextChanged(sender, e);
		UpdateContent();
	}

	protected override void OnComponentChanged()
	{
		base.OnComponentChanged();
		UpdateContent();
	}

	protected override void OnPropertyDescriptorChanged()
	{
		base.OnPropertyDescriptorChanged();
		UpdateContent();
	}

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		UpdateContent();
	}

	private void OnUnloaded(object sender, RoutedEventArgs e)
	{
		ResetContent();
	}

	private void UpdateContent()
	{
		// Does nothing until the content is a FrameworkElement whose data context is this view
		// model type, so notifications that arrive before then are ignored.
		MediaPlayerFileBrowseEditorViewModel viewModel = ViewModel;
		if (viewModel != null)
		{
			viewModel.UpdateFiles();
			viewModel.UpdateComponent(base.Component, base.PropertyDescriptor);
		}
	}

	private void ResetContent()
	{
		MediaPlayerFileBrowseEditorViewModel viewModel = ViewModel;
		if (viewModel != null)
		{
			viewModel.UpdateComponent(null, null);
		}
	}

	private MediaPlayerFileBrowseEditorViewModel ViewModel
	{
		get
		{
			FrameworkElement obj = base.Content as FrameworkElement;
			if (obj == null)
			{
				return null;
			}
			return obj.DataContext as MediaPlayerFileBrowseEditorViewModel;
		}
	}
}
