/*
 * Backs the ribbon group for a label's MultiLine, WordWrap and Text settings. UpdateContent pulls
 * the current values from the selection into the three properties. Each property setter raises
 * PropertyChanged and pushes the new value back through UpdateValue, keyed by the name of the
 * matching Label dependency property.
 */
using System.Linq.Expressions;
using System.Windows;
using System;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using LabelControl = Peldevio.ApplicationFramework.Controls.Label;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    public class TextViewModel : TargetContextualRibbonGroupViewModel
    {
        public TextViewModel()
        {
            Title = CommandTextsIde.TextGroupTitle;
            LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Controls.Primitives.Wpf.Image.Ribbon;component/Images/Text_32x32.png");
        }

        #region const names

        /// <summary>
        /// The names come from the Label dependency properties, so they stay in step if those
        /// properties are renamed.
        /// </summary>
        protected string MultiLinePropertyName => LabelControl.MultiLineProperty.Name;
        protected string WordWrapPropertyName => LabelControl.WordWrapProperty.Name;
        protected string TextPropertyName => LabelControl.TextProperty.Name;
        #endregion

        #region properties

        public virtual bool MultiLine
        {
            get => m_MultiLine;
            set
            {
                // The equality guard stops a repeated assignment from raising a change
                // notification or calling UpdateValue again.
                if (m_MultiLine == value)
                    return;
                m_MultiLine = value;
                FirePropertyChanged(() => MultiLine);
                UpdateValue(MultiLinePropertyName, m_MultiLine, CommandTextsIde.TextMultiLine);
            }
        }
        private bool m_MultiLine;

        public virtual bool WordWrap
        {
            get => m_WordWrap;
            set
            {
                if (m_WordWrap == value)
                    return;
                m_WordWrap = value;
                FirePropertyChanged(() => WordWrap);
                UpdateValue(WordWrapPropertyName, m_WordWrap, CommandTextsIde.TextWordWrap);
            }
        }
        private bool m_WordWrap;

        public virtual string Text
        {
            get => m_Text;
            set
            {
                // String == compares values, so assigning equal text does nothing; null and the
                // empty string still count as different.
                if (m_Text == value)
                    return;
                m_Text = value;
                FirePropertyChanged(() => Text);
                UpdateValue(TextPropertyName, m_Text, CommandTextsIde.Text);
            }
        }
        private string m_Text;

        #endregion

        #region methods
        protected override void UpdateContent()
        {
            // Assigning through the setters means any value that differs from the cached one is
            // also written back through UpdateValue, while unchanged values stop at the guard. The
            // defaults are false, false and the empty string, and base.UpdateContent runs only
            // after all three are refreshed.
            MultiLine = GetValue(MultiLinePropertyName, false);
            WordWrap = GetValue(WordWrapPropertyName, false);
            Text = GetValue(TextPropertyName, string.Empty);
            base.UpdateContent();
        }
        #endregion
    }

}
