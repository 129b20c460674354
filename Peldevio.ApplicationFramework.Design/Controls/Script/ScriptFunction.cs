using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>A script function of a designed screen: the code it runs is held in its <see cref="CodeString"/> property.</summary>
    public class ScriptFunction : DependencyObject
    {
        /// <summary>The name of the property that holds the script code.</summary>
        public const string CodeString = "Code";

        public static readonly DependencyProperty CodeProperty =
            DependencyProperty.Register(CodeString, typeof(string), typeof(ScriptFunction));

        public string Code
        {
            get { return (string)GetValue(CodeProperty); }
            set { SetValue(CodeProperty, value); }
        }
    }
}
