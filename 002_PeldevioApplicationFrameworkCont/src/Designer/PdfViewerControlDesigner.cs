/*
 * Keeps a designed PDF viewer from reading an external CF card when its new target terminal
 * reports no support for one.
 */
using System;
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public class PdfViewerControlDesigner(IServiceProvider serviceProvider) : ControlDesignerBase(serviceProvider)
	{
		protected override void TargetChanged(FrameworkElement frameworkElement, ITerminal oldTerminal, ITerminal newTerminal)
		{
			// Nonzero support leaves the viewer's setting as it was.
			if (newTerminal.ExternalMemCardSupport == 0)
			{
				(frameworkElement as PdfViewer.PdfViewerControl)!.UseExternalCFcardAsSource = false;
			}
		}
	}
}
