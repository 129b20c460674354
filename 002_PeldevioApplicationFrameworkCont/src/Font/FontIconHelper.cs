/*
 * Maps control types and toolbox entries to font icon names, returning "Blank" when nothing
 * matches. Designer types are looked up in one table by their simple class name. Toolbox items are
 * looked up in a second table by the last comma-separated segment of their type name, and the
 * caller can supply a fallback icon. Both tables are static, filled once when the class
 * initializes, and compare keys case-sensitively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Toolbox;

namespace Peldevio.ApplicationFramework.Controls.Font
{
	public static class FontIconHelper
	{
		/// <summary>
		/// Keyed by Type.Name without the namespace, so designer classes with the same simple name
		/// in different namespaces get the same icon.
		/// </summary>
		private static readonly Dictionary<string, string> designerTypeToIcon = new Dictionary<string, string>
		{
			["AlarmDetailControl"] = "MdiDetailView",
			["AlarmSummaryControl"] = "MdiTableTwo",
			["ApplicationWindow"] = "WindowMonitorDesigner",
			["AlarmLogViewerControl"] = "MdiTableTwo",
			["BarCodeCtrl"] = "QrCode",
			["COR_BarCodeViewer_Control"] = "QrCode",
			["NetSocketCtrl"] = "NetSocket",
			["POP_AGAlarm"] = "AlarmPopUp",
			["POP_StoreScan"] = "StoresPopUp",
			["POP_PRODScan"] = "ProductsPopUp",
			["POP_LLScan"] = "PeldevioLLScanPopUp",
			["POP_AGSummary"] = "AlarmGridPopUp",
			["CsvViewerControl"] = "MicrosoftExcelDoc",
			["StandardControl"] = "PortAdministration",
			["TrendViewer"] = "Trends"
		};

		/// <summary>
		/// Keys must equal the text after the last comma of a toolbox type name exactly, including
		/// inner spaces as in "List Box".
		/// </summary>
		private static readonly Dictionary<string, string> toolboxIdToIcon = new Dictionary<string, string>
		{
			["AnalogDisplay"] = "Analog",
			["AngularGauge"] = "Radial",
			["BarGraph"] = "VBarChart",
			["Battery"] = "Battery",
			["Button"] = "ButtonDesigner",
			["Camera"] = "Camera",
			["IntellisenseTextBox"] = "StaticTextDesigner",
			["CheckBox"] = "QuickCheckBox",
			["Clock"] = "QuickCheckBox",
			["Combobox"] = "ComboBoxDesigner",
			["DateTime"] = "CalendarSetup",
			["DynamicTextbox"] = "DynamicText",
			["Gif"] = "Gif",
			["Grid"] = "MdiHTML",
			["HyperLink"] = "Link",
			["Image"] = "ImageDesigner",
			["IpAddress"] = "IpAddresses",
			["IpAdressDisplayControl"] = "NetworkSettings",
			["Keypad"] = "NumericKeypad",
			["LED"] = "LedDesigner",
			["Line"] = "LineDesigner",
			["List Box"] = "ListDesigner",
			["ListView"] = "ListDesigner",
			["Spreadsheet"] = "MicrosoftExcelDoc",
			["MultiStateImage"] = "MultiStatePicture",
			["NativeReportView"] = "ReportPage",
			["Ellipse"] = "ObjectCircle",
			["Polygon"] = "ObjectPolygon",
			["Pressure Gauge"] = "LinearPressureGauge",
			["ProgressBar"] = "ProgressBar",
			["PulseCounter"] = "PositionIndicatorStop",
			["RadialGauge"] = "Speedometer",
			["SelectionStubControl"] = "ResourceFileManager",
			["Slideshow"] = "Gallery",
			["TabControl"] = "Tab",
			["Table"] = "VariableTable",
			["TextBox"] = "Textbox",
			["Thermometer"] = "Thermometer",
			["ToggleButton"] = "ButtonDesigner",
			["Tooltip"] = "Tooltip",
			["TrendViewer"] = "Trend",
			["Variance Meter"] = "VarianceMeterVertical",
			["WeightAnaliser"] = "BalanceDesigner",
			["WeightViewer"] = "WeightIndicator",
			["WindowsCEControl"] = "WindowsCE",
			["WinSCPWindowControl"] = "MicrosoftWindows"
		};

		public static string GetDesignerTypeFontIcon(Type designerType)
		{
			// A generic type's Name carries a backtick arity suffix, so it finds no entry here and
			// gets "Blank".
			return designerTypeToIcon.TryGetValue(designerType.Name, out var iconName) ? iconName : "Blank";
		}

		public static string GetToolboxItemIcon(string toolboxItemId, string fallbackIcon = null)
		{
			// Segments are not trimmed: "X.Gauge,Battery" gives "Battery", but "X.Gauge, Battery"
			// gives " Battery", which matches no key; an id with no comma is used whole.
			string toolboxId = toolboxItemId.Split([',']).LastOrDefault();
			// An empty or whitespace segment, such as one from a trailing comma, or an unknown key
			// returns fallbackIcon when given, otherwise "Blank".
			return string.IsNullOrWhiteSpace(toolboxId) || !toolboxIdToIcon.TryGetValue(toolboxId, out var iconName)
				? fallbackIcon ?? "Blank"
				: iconName;
		}

		public static string GetToolboxItemIcon(ControlToolboxItem toolboxItem, string fallbackIcon = null)
		{
			// The item's TypeName serves as the comma-separated id parsed by the string overload.
			return GetToolboxItemIcon(toolboxItem.TypeName, fallbackIcon);
		}
	}
}
