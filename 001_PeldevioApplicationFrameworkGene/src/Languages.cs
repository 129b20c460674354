using Peldevio.ApplicationFramework.Controls.Script;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Languages", opened from More: it shows the Background frame's nine language buttons, which stay hidden
    /// on every other screen. Each sets Lang_CurrentIndex through Background's handler, and each but English is
    /// highlighted while its language is in use.
    /// </summary>
    public class Languages : Background
    {
        public Languages()
        {
            foreach (ButtonCFAdapter button in new[] { btnEnglish, btnRussian, btnSpanish, btnFrench, btnTurkish, btnChinese, btnIndo, btnHindi, btnPolish })
                button.Visible = true;
            // The logo, which opens the calculator, lies over six of them and would take their touches.
            picLogo.Visible = false;
        }
    }
}
