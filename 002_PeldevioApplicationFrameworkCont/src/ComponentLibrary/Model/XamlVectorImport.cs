namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Xml;
	using global::Core.Api.Service;
	using log4net;
	using Peldevio.ApplicationFramework.Common.Xaml.Serializer;
	using Peldevio.ApplicationFramework.Controls.Symbol;
	using Peldevio.ApplicationFramework.Interfaces;
	using Peldevio.ApplicationFramework.Resources;

	/// <summary>
	/// XAML implementation to import vectors.
	/// </summary>
	internal sealed class XamlVectorImport : IVectorImport
	{
		#region Private Field

		/// <summary>
		/// log4net logger.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(typeof(XamlVectorImport));

		#endregion

		#region IVectorImport Members.

		/// <summary>
		/// Import a vector.
		/// </summary>
		/// <param name="sourceFilePath">Path to a file to import.</param>
		/// <param name="symbolName">Name for a symbol.</param>
		/// <param name="vectorComponent">Imported vector component.</param>
		/// <param name="errors">Error list.</param>
		/// <returns>Whether if import is done.</returns>
		public bool TryCreateVectorComponent(string sourceFilePath, string symbolName, out SymbolViewbox vectorComponent, List<string> errors)
		{
			vectorComponent = null;

			if (!TryDeserializeXaml(sourceFilePath, symbolName, out var deserializedDrawing))
			{
				return false;
			}

			if (!TryWrapInViewbox(sourceFilePath, deserializedDrawing, out vectorComponent))
			{
				return false;
			}

			// Layout is forced only after wrapping succeeds, so a failed import leaves the out
			// value null or unlaid out.
			vectorComponent.ForceLayout();

			return true;
		}

		#endregion

		#region Private Method

		/// <summary>
		/// Try to deserilaize a specified xaml file content.
		/// </summary>
		/// <param name="filePath">Path to an xaml file.</param>
		/// <param name="requestedSymbolName"> Name of requested symbol.</param>
		/// <param name="deserializedDrawing"> Deserialized drawing.</param>
		/// <returns> Deserialize the contents of the Xaml.</returns>
		private static bool TryDeserializeXaml(string filePath, string requestedSymbolName, out FrameworkElement deserializedDrawing)
		{
			deserializedDrawing = null;

			var serializer = new XamlSerializer(ServiceContainerCF.Instance)
			{
				UseNamespaces = true
			};

			try
			{
				var xamlDocument = new XmlDocument();
				xamlDocument.Load(filePath);

				// Only the first FrameworkElement among the deserialized objects is kept; any
				// later elements and non-element objects are dropped.
				deserializedDrawing = serializer.Deserialize(xamlDocument)
													.OfType<FrameworkElement>()
													.FirstOrDefault();

				// An empty document or one with no FrameworkElement fails here without a log
				// entry, unlike a load or parse failure.
				if (deserializedDrawing == null)
				{
					return false;
				}
			}
			catch (Exception exception)
			{
				// The log names the symbol, whereas the wrap failure logs the file path instead.
				Log.Error(string.Format(ResourcesCF.GetString("DeserializeXamlFailFormat"), requestedSymbolName), exception);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Try to wrap a deserialized drawing in Viewbox.
		/// </summary>
		/// <param name="filePath">Path to an xaml file.</param>
		/// <param name="deserializedDrawing">Deserialized drawing.</param>
		/// <param name="wrappedDrawing">Wrapped drawing.</param>
		/// <returns>Whether if deserialized dravibg is wrapped.</returns>
		private static bool TryWrapInViewbox(string filePath, FrameworkElement deserializedDrawing, out SymbolViewbox wrappedDrawing)
		{
			// A drawing that is already a SymbolViewbox is returned as is, with no size check.
			wrappedDrawing = deserializedDrawing as SymbolViewbox;
			if (wrappedDrawing == null)
			{
				if (!IsValidVector(deserializedDrawing))
				{
					return false;
				}

				try
				{
					// Width and Height are copied before the child is measured, so a NaN dimension
					// stays NaN on the viewbox.
					wrappedDrawing = new SymbolViewbox()
					{
						Child = deserializedDrawing,

						Width = deserializedDrawing.Width,
						Height = deserializedDrawing.Height
					};
				}
				catch (InvalidOperationException ex)
				{
					Log.Error(string.Format(ResourcesCF.GetString("WrapViewboxFailFormat"), filePath), ex);

					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Determine whether a deserialized Xaml drawing is a valid symbol vector.
		/// </summary>
		/// <param name="vector">Deserialized Xaml drawing.</param>
		/// <returns> Whether a deserialized Xaml drawing is a valid symbol vector.</returns>
		private static bool IsValidVector(FrameworkElement vector)
		{
			// Only one dimension needs a value: a drawing with Width set and Height NaN still
			// passes and is wrapped, so the viewbox may get one NaN size.
			if (!double.IsNaN(vector.Width) || !double.IsNaN(vector.Height))
			{
				return true;
			}

			return false;
		}

		#endregion
	}
}
