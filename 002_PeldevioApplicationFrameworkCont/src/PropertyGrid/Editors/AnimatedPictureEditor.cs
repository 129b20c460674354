/*
 * A property grid dialog editor that asks the symbol service to pick a file using the animation
 * file filter and writes the returned string into the edited property. The parameterless
 * constructor takes the service from the service container, and the row shows the read-only dialog
 * presenter template.
 */
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Constants;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows;
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;

public class AnimatedPictureEditor : DialogEditor
{
	private readonly ISymbolServiceIde m_SymbolService;

	public AnimatedPictureEditor()
		: this(ServiceContainerCF.GetService<ISymbolServiceIde>())
	{
	}

	public AnimatedPictureEditor(ISymbolServiceIde symbolService)
	{
		Assert.IsNotNull(symbolService, "SymbolService must not be null");
		base.InlineTemplate = Editors.DialogReadonlyPresenterEditorKey;
		m_SymbolService = symbolService;
	}

	public override void ShowDialog(PropertyItemValue propertyValue, IInputElement commandSource)
	{
		string text = m_SymbolService.SelectNewSymbolFromFile(FileDialogFilters.AnimationFiles.Value);
		// An empty or null result leaves the property value unchanged.
		if (!string.IsNullOrEmpty(text))
		{
			propertyValue.Value = text;
		}
	}
}
