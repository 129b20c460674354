using System;
using System.Globalization;
using System.Reflection;
using MouseButtons = System.Windows.Forms.MouseButtons;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.MessageLibrary;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.Tests.Support;
using Xunit;

namespace Peldevio.Tests.Texts
{
    /// <summary>
    /// The text library through the program's own TextLibrary and screens, the language change from Background's
    /// language buttons, and the rules of the lookup (value ranges, the language's texts, the fallback to the code's text).
    /// TextTests.pl.resx beside this file holds one Polish text for the lookup test.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class TextTests
    {
        private readonly ProgramFixture m_Program;

        public TextTests(ProgramFixture program)
        {
            m_Program = program;
        }

        private static T Field<T>(object owner, string name)
        {
            // DeclaredOnly searches one type at a time, so the loop walks up the base types to
            // reach private fields declared in a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // A renamed or missing field fails with the type and field named, not with a null.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static void Press(DrawablePrimitive button)
        {
            // OnClick is non-public. It is invoked with a left click one pixel inside the button's
            // top-left corner, as a touch there would give.
            typeof(DrawablePrimitive).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, button.Left + 1, button.Top + 1, 0) });
        }

        [Fact]
        public void UnitAndStatusReadouts_ShowTheTextOfTheirTagValue_AndFollowTheTag()
        {
            // Everything runs in one UI call. The labels follow their tags as soon as a value is
            // set, with no show or poll needed.
            m_Program.OnUi(() =>
            {
                Label unit = Field<Label>(GlobalsBase.GetScreenObject<Main_Screen>(), "m_Text33");
                Label status = Field<Label>(GlobalsBase.GetScreenObject<Diagnostic>(), "m_Text23");

                Globals.Tags.RateUnitsChem5.Value = 1;
                Globals.Tags.RT_Chem5Status.Value = 1;
                Assert.Equal(" gal / min", unit.Text);
                Assert.Equal("Auto", status.Text);

                Globals.Tags.RateUnitsChem5.Value = 5;
                Globals.Tags.RT_Chem5Status.Value = 0;
                Assert.Equal(" kg / min", unit.Text);
                Assert.Equal("Manual", status.Text);

                Globals.Tags.RT_Chem5Status.Value = 2;
                Assert.Equal("Disabled", status.Text);
            });
        }

        [Fact]
        public void LanguageButton_SetsTheLanguageIndex_AndTheScreensAndTextLibraryApplyTheirTextsAgain()
        {
            m_Program.OnUi(() =>
            {
                Main_Screen main = GlobalsBase.GetScreenObject<Main_Screen>();
                Logo_Screen logo = GlobalsBase.GetScreenObject<Logo_Screen>();
                Label unit = Field<Label>(main, "m_Text33");
                ComboBox span = Field<ComboBox>(GlobalsBase.GetScreenObject<Trend_Display>(), "m_boxSpan");
                try
                {
                    // The texts are overwritten so that the checks after the language change can
                    // show it applied them again.
                    Field<Button>(main, "m_btnStart").Text = "changed";
                    Field<Label>(logo, "m_Text1").Text = "changed";
                    span.IntervalMapper.Intervals[0].Value = "changed";
                    Globals.TextLibrary.ChemRateUnits_MessageItem1.Message = "changed";
                    // Going through 2 back to 1 makes the unit label read its message again, which
                    // shows the label takes its text from the library.
                    Globals.Tags.RateUnitsChem5.Value = 2;
                    Globals.Tags.RateUnitsChem5.Value = 1;
                    Assert.Equal("changed", unit.Text);

                    // Polish must set the language index to 8 and the culture to "pl".
                    Press(Field<Button>(main, "m_btnPolish"));

                    Assert.Equal(8, (int)Globals.Tags.Lang_CurrentIndex.Value);
                    Assert.Equal("pl", MultiLanguageResourceManager.CurrentLanguage.Name);
                    // The code holds no Polish texts: every screen and the text library show the code's texts again.
                    Assert.Equal("START\nJOB", Field<Button>(main, "m_btnStart").Text);
                    Assert.Equal("Touch to Begin", Field<Label>(logo, "m_Text1").Text);
                    Assert.Equal("30 seconds", span.Items[0]);
                    Assert.Equal(" gal / min", Globals.TextLibrary.ChemRateUnits_MessageItem1.Message);
                    Assert.Equal(" gal / min", unit.Text);
                    // The font-size tags are set for the language; Background's buttons follow theirs.
                    Assert.Equal(11, (int)Globals.Tags.BackgroundBtnFontSize.Value);
                    Assert.Equal(11, Field<Button>(main, "m_btnStart").FontSizePixels);
                }
                finally
                {
                    // English is pressed in finally so the shared program returns to index 0 and
                    // "en" even when an assert fails.
                    Press(Field<Button>(main, "m_btnEnglish"));
                }
                Assert.Equal(0, (int)Globals.Tags.Lang_CurrentIndex.Value);
                Assert.Equal("en", MultiLanguageResourceManager.CurrentLanguage.Name);
            });
        }

        [Fact]
        public void MessageGroups_MapValuesAndRangesToTheirItem_AndNoTextWhereNoItemHoldsTheValue()
        {
            TextLibrary library = Globals.TextLibrary;
            // 0 and 1 both give the same text, so one item covers a range of values.
            Assert.Equal("Pulses / gal", library.ChemicalKFactorUnits.GetMessage(0));
            Assert.Equal("Pulses / gal", library.ChemicalKFactorUnits.GetMessage(1));
            Assert.Equal("Pulses / rev.", library.ChemicalKFactorUnits.GetMessage(2));
            Assert.Equal("Suction", library.BaseRate1_Labels.GetMessage(5));
            Assert.Equal("Blender", library.BaseRate1_Labels.GetMessage(6));
            // 11 and 5.5 fall in no item and give an empty text, not an exception.
            Assert.Equal(string.Empty, library.BaseRate1_Labels.GetMessage(11));
            Assert.Equal(string.Empty, library.BaseRate1_Labels.GetMessage(5.5));

            MessageLibraryDynamicsConverterCF converter = new MessageLibraryDynamicsConverterCF
            {
                MessageLibraryGroupName = "AutoManualStatus",
                MessageLibraryGroupResolver = new MessageLibraryGroupResolver()
            };
            Assert.Equal("Disabled", converter.Convert(new VariantValue(2), typeof(string)));
            // The string "0" is matched as the number 0.
            Assert.Equal("Manual", converter.Convert(new VariantValue("0"), typeof(string)));
            Assert.Equal(string.Empty, converter.Convert(default(VariantValue), typeof(string)));
            Assert.Equal(new VariantValue(1.0), converter.ConvertBack("Auto", typeof(VariantValue)));
            // A text that no item holds gives null.
            Assert.Null(converter.ConvertBack("no such text", typeof(VariantValue)));
            converter.MessageLibraryGroupName = "NoSuchGroup";
            // An unknown group gives an empty text rather than throwing.
            Assert.Equal(string.Empty, converter.Convert(new VariantValue(1), typeof(string)));
        }

        [Fact]
        public void GetText_GivesTheTextTheLanguageHolds_ElseTheDefaultText()
        {
            // Built on TextTests, so it reads TextTests.pl.resx beside this file.
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(TextTests));
            CultureInfo before = MultiLanguageResourceManager.CurrentLanguage;
            try
            {
                MultiLanguageResourceManager.CurrentLanguage = CultureInfo.GetCultureInfo("pl");
                // Stop has no Polish text, so the default comes back, and a null default comes
                // back as null.
                Assert.Equal("Stop", resources.GetText("TextTests.Stop", "Stop"));
                Assert.Null(resources.GetText("TextTests.Stop", null));
                Assert.Equal("Start (pl)", resources.GetText("TextTests.Start", "Start"));
                // pl-PL has no texts of its own and falls back to pl.
                MultiLanguageResourceManager.CurrentLanguage = CultureInfo.GetCultureInfo("pl-PL");
                Assert.Equal("Start (pl)", resources.GetText("TextTests.Start", "Start"));
                MultiLanguageResourceManager.CurrentLanguage = CultureInfo.GetCultureInfo("ru");
                Assert.Equal("Start", resources.GetText("TextTests.Start", "Start"));
                // Logo_Screen's resources do not hold this key, so the default is given.
                Assert.Equal("Start", new MultiLanguageResourceManager(typeof(Logo_Screen)).GetText("TextTests.Start", "Start"));
            }
            finally
            {
                // CurrentLanguage is static, so it is restored for the other tests.
                MultiLanguageResourceManager.CurrentLanguage = before;
            }
        }

        [Fact]
        public void ResizeFonts_MakesATagSmallerWhereATextBoundToItDoesNotFit()
        {
            m_Program.OnUi(() =>
            {
                Button start = Field<Button>(GlobalsBase.GetScreenObject<Main_Screen>(), "m_btnStart");
                Button next = Field<Button>(GlobalsBase.GetScreenObject<Main_Screen>(), "m_btnNext");
                string text = start.Text;
                try
                {
                    // Sixty W's cannot fit the button, which forces ResizeFonts to lower the tag
                    // to a size between 1 and 10. m_btnNext follows because it is bound to the
                    // same tag.
                    start.Text = new string('W', 60);
                    Globals.FontResizeModule.ResizeFonts();
                    int size = (int)Globals.Tags.BackgroundBtnFontSize.Value;
                    Assert.InRange(size, 1, 10);
                    Assert.Equal(size, next.FontSizePixels);
                }
                finally
                {
                    // The text is restored and the fonts resized again. The size must go back to
                    // 11 for the tests that follow.
                    start.Text = text;
                    Globals.FontResizeModule.ResizeFonts();
                }
                Assert.Equal(11, (int)Globals.Tags.BackgroundBtnFontSize.Value);
            });
        }
    }
}
