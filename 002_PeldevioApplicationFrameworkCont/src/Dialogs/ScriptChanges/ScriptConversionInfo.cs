using System.Text.RegularExpressions;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.ScriptChanges;

/// <summary>
/// Holds the information about a single change
/// </summary>
public class ScriptConversionInfo
{
	/// <summary>
	/// Name of the file which will be changed
	/// </summary>
	/// <value>The filename.</value>
	public string Filename { get; set; }

	/// <summary>
	/// Script snipped of the not changed source
	/// </summary>
	/// <value>The before.</value>
	public string Before
	{
		get
		{
			return _before;
		}
		set
		{
			_before = ConfigureString(value);
		}
	}

	/// <summary>
	/// Script snipped of the changed source
	/// </summary>
	/// <value>The after.</value>
	public string After
	{
		get
		{
			return _after;
		}
		set
		{
			_after = ConfigureString(value);
		}
	}

	/// <summary>
	/// Contains comments to the current change
	/// </summary>
	/// <value>The comment.</value>
	public string Comment { get; set; }
	
	private string _before;
	private string _after;

	/// <summary>
	/// Returns a <see cref="System.String"/> that represents this instance.
	/// </summary>
	/// <returns>
	/// A <see cref="System.String"/> that represents this instance.
	/// </returns>
	public override string ToString()
	{
		// Combines file, old and new snippet and comment into one line for the log.
		return Filename + ": " + Before + " => " + After + " (" + Comment;
	}

	/// <summary>
	/// Configures the string. Cut out all whitespaces and linefeeds, we don't care about this in a change
	/// log.
	/// </summary>
	/// <param name="str">The STR.</param>
	/// <returns></returns>
	private string ConfigureString(string str)
	{
		if (string.IsNullOrEmpty(str))
		{
			return string.Empty;
		}

		// All whitespace, including line breaks, is removed so formatting-only differences do not
		// show up in the change log, e.g. "if (a) { b; }" becomes "if(a)b;".
		str = Regex.Replace(str, @"\s+", string.Empty);

		// Braces are dropped as well; only the remaining tokens are compared or shown. Null input
		// yields an empty string.
		return Regex.Replace(str, @"\r\n?|\n", string.Empty).Replace("{", string.Empty).Replace("}", string.Empty);
	}
}
