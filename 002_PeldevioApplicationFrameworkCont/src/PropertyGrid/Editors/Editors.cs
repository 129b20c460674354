/*
 * Holds a fixed set of WPF ComponentResourceKey objects that name the property grid's editor
 * templates. The static constructor builds each key once from this class's type and a string id,
 * and a matching read-only property hands it out unchanged. Editor classes such as DialogEditor
 * and TransparentEditor assign these keys to InlineTemplate, and the grid resolves the template
 * from resources. A lookup succeeds only against a resource declared with the same type and the
 * same id string. Nothing here changes after type initialization, so every caller gets the same
 * key instances.
 */
using System;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// The class is static and holds only readonly fields, so it cannot be instantiated and none of
    /// its keys can be replaced once type initialization has finished.
    /// </summary>
    public static class Editors
    {
        /// <summary>
        /// Each backing field is assigned exactly once, in the static constructor; readonly stops
        /// any later assignment, so the key a template was registered under stays the one the
        /// getters return.
        /// </summary>
        private static readonly ComponentResourceKey _colorCategoryEditorKey;
        private static readonly ComponentResourceKey _textCategoryEditorKey;
        private static readonly ComponentResourceKey _percentEditorKey;
        private static readonly ComponentResourceKey _thicknessEditorKey;
        private static readonly ComponentResourceKey _dialogEditorKey;
        private static readonly ComponentResourceKey _dialogReadonlyEditorKey;
        private static readonly ComponentResourceKey _dialogReadonlyPresenterEditorKey;
        private static readonly ComponentResourceKey _integerEditorKey;
        private static readonly ComponentResourceKey _shortEditorKey;
        private static readonly ComponentResourceKey _doubleEditorKey;
        private static readonly ComponentResourceKey _stringEditorKey;
        private static readonly ComponentResourceKey _booleanEditorKey;
        private static readonly ComponentResourceKey _visibilityEditorKey;
        private static readonly ComponentResourceKey _transparentEditorKey;
        private static readonly ComponentResourceKey _tagEditorKey;
        private static readonly ComponentResourceKey _securityGroupsEditorKey;
        private static readonly ComponentResourceKey _fontWeightEditorKey;
        private static readonly ComponentResourceKey _fontStyleEditorKey;
        /// <summary>
        /// The field name leaves out "Editor", but the id string built for it is
        /// TextDecorationsEditorKey; resource matching depends only on that id, so renaming the
        /// field is harmless while changing the string is not.
        /// </summary>
        private static readonly ComponentResourceKey _textDecorationsKey;
        private static readonly ComponentResourceKey _fontSizeEditorKey;
        private static readonly ComponentResourceKey _fontFamilyEditorKey;
        /// <summary>
        /// Its id is spelled MultiLineTextEditorKey with a capital L; ids are compared as exact
        /// strings, so any resource declared for it must use that casing.
        /// </summary>
        private static readonly ComponentResourceKey _multilineTextEditorKey;
        /// <summary>
        /// This key is separate from _multilineTextEditorKey, with its own id
        /// MultiLineTextTextsEditorKey, so the two can resolve to different templates.
        /// </summary>
        private static readonly ComponentResourceKey _multilineTextTextsEditorKey;
        private static readonly ComponentResourceKey _brushEditorKey;
        private static readonly ComponentResourceKey _enumEditorKey;
        /// <summary>
        /// The id is StyleNameEditorKey with a capital N, although the field is lower-cased; the id
        /// casing is what a resource must match.
        /// </summary>
        private static readonly ComponentResourceKey _stylenameEditorKey;
        private static readonly ComponentResourceKey _actionsEditorKey;
        private static readonly ComponentResourceKey _dynamicsEditorKey;
        private static readonly ComponentResourceKey _buttonSymbolsEditorKey;
        private static readonly ComponentResourceKey _textHorizontalAlignmentEditorKey;
        private static readonly ComponentResourceKey _textVerticalAlignmentEditorKey;
        private static readonly ComponentResourceKey _pictureHorizontalAlignmentEditorKey;
        private static readonly ComponentResourceKey _pictureVerticalAlignmentEditorKey;
        private static readonly ComponentResourceKey _orientationEditorKey;
        private static readonly ComponentResourceKey _winFormsOrientationEditorKey;
        private static readonly ComponentResourceKey _needleAppearanceEditorKey;
        /// <summary>
        /// The field is named _symbolKey, but its id string is SymbolEditorKey, and the
        /// SymbolEditorKey property returns it.
        /// </summary>
        private static readonly ComponentResourceKey _symbolKey;
        private static readonly ComponentResourceKey _pdfFileBrowseEditorKey;
        private static readonly ComponentResourceKey _mediaPlayerFileBrowseEditorKey;


        /// <summary>
        /// Runs once, before the first access to any member of Editors, for example when a
        /// DialogEditor constructor reads DialogReadonlyEditorKey. The runtime serializes type
        /// initialization, so concurrent first accesses still build the keys only once. If this
        /// constructor threw, every later use of Editors would fail with a
        /// TypeInitializationException.
        /// </summary>
        static Editors()
        {
            // Every key uses this one type as TypeInTargetAssembly, which tells WPF which
            // assembly's theme resources to search; only the ResourceId string tells one key from
            // another here.
            Type self = typeof(Editors);
            // ComponentResourceKey equality compares both the type and the id. So this key equals
            // any other key made from typeof(Editors) and "ColorCategoryEditorKey", and a resource
            // declared with that pair is found through this property.
            _colorCategoryEditorKey = new ComponentResourceKey(self,"ColorCategoryEditorKey");
            _textCategoryEditorKey = new ComponentResourceKey(self,"TextCategoryEditorKey");
            _percentEditorKey = new ComponentResourceKey(self,"PercentEditorKey");
            _thicknessEditorKey = new ComponentResourceKey(self,"ThicknessEditorKey");
            _dialogEditorKey = new ComponentResourceKey(self,"DialogEditorKey");
            // DialogEditor's constructor assigns this key as its InlineTemplate, so every dialog
            // editor subclass starts with this template unless it sets another.
            _dialogReadonlyEditorKey = new ComponentResourceKey(self,"DialogReadonlyEditorKey");
            // This id differs from the one above only by the "Presenter" part; the two keys are
            // unequal, so they can name different templates.
            _dialogReadonlyPresenterEditorKey = new ComponentResourceKey(self, "DialogReadonlyPresenterEditorKey");
            _integerEditorKey = new ComponentResourceKey(self,"IntegerEditorKey");
            _shortEditorKey = new ComponentResourceKey(self,"ShortEditorKey");
            _doubleEditorKey = new ComponentResourceKey(self,"DoubleEditorKey");
            _stringEditorKey = new ComponentResourceKey(self,"StringEditorKey");
            _booleanEditorKey = new ComponentResourceKey(self,"BooleanEditorKey");
            _visibilityEditorKey = new ComponentResourceKey(self,"VisibilityEditorKey");
            _transparentEditorKey = new ComponentResourceKey(self,"TransparentEditorKey");
            _tagEditorKey = new ComponentResourceKey(self,"TagEditorKey");
            _securityGroupsEditorKey = new ComponentResourceKey(self,"SecurityGroupsEditorKey");
            _fontWeightEditorKey = new ComponentResourceKey(self,"FontWeightEditorKey");
            _fontStyleEditorKey = new ComponentResourceKey(self,"FontStyleEditorKey");
            _textDecorationsKey = new ComponentResourceKey(self,"TextDecorationsEditorKey");
            _fontSizeEditorKey = new ComponentResourceKey(self,"FontSizeEditorKey");
            _fontFamilyEditorKey = new ComponentResourceKey(self,"FontFamilyEditorKey");
            _multilineTextEditorKey = new ComponentResourceKey(self,"MultiLineTextEditorKey");
            _multilineTextTextsEditorKey = new ComponentResourceKey(self, "MultiLineTextTextsEditorKey");
            _brushEditorKey = new ComponentResourceKey(self,"BrushEditorKey");
            _enumEditorKey = new ComponentResourceKey(self,"EnumEditorKey");
            _stylenameEditorKey = new ComponentResourceKey(self,"StyleNameEditorKey");
            _actionsEditorKey = new ComponentResourceKey(self,"ActionsEditorKey");
            _dynamicsEditorKey = new ComponentResourceKey(self,"DynamicsEditorKey");
            _buttonSymbolsEditorKey = new ComponentResourceKey(self, "ButtonSymbolsEditorKey");
            _textHorizontalAlignmentEditorKey = new ComponentResourceKey(self, "TextHorizontalAlignmentEditorKey");
            _textVerticalAlignmentEditorKey = new ComponentResourceKey(self, "TextVerticalAlignmentEditorKey");
            _pictureHorizontalAlignmentEditorKey = new ComponentResourceKey(self, "PictureHorizontalAlignmentEditorKey");
            _pictureVerticalAlignmentEditorKey = new ComponentResourceKey(self, "PictureVerticalAlignmentEditorKey");
            _orientationEditorKey = new ComponentResourceKey(self, "OrientationEditorKey");
            _winFormsOrientationEditorKey = new ComponentResourceKey(self, "WinFormsOrientationEditorKey");
            _needleAppearanceEditorKey = new ComponentResourceKey(self, "NeedleAppearanceEditorKey");
            _symbolKey = new ComponentResourceKey(self, "SymbolEditorKey");
            _pdfFileBrowseEditorKey = new ComponentResourceKey(self, "PdfFileBrowseEditorKey");
            // This is the last assignment. A field left out of this constructor would stay null
            // and its getter would return null, since nothing else assigns it.
            _mediaPlayerFileBrowseEditorKey = new ComponentResourceKey(self, "MediaPlayerFileBrowseEditorKey");
        }


        /// <summary>
        /// Each getter returns the field built in the static constructor, so repeated reads give
        /// the same instance rather than a new, merely equal key.
        /// </summary>
        public static ComponentResourceKey ColorCategoryEditorKey
        {
            get { return _colorCategoryEditorKey; }
        }

        public static ComponentResourceKey TextCategoryEditorKey
        {
            get { return _textCategoryEditorKey; }
        }

        public static ComponentResourceKey PercentEditorKey
        {
            get { return _percentEditorKey; }
        }

        public static ComponentResourceKey ThicknessEditorKey
        {
            get { return _thicknessEditorKey; }
        }

        /// <summary>
        /// DialogEditorKey is distinct from DialogReadonlyEditorKey; DialogEditor's constructor
        /// uses the read-only one, not this one.
        /// </summary>
        public static ComponentResourceKey DialogEditorKey
        {
            get { return _dialogEditorKey; }
        }

        /// <summary>
        /// DialogEditor and its subclasses, PropertyPageEditor and EffectPropertyPageEditor, read
        /// this key in their constructors, so its first read can be what triggers the static
        /// constructor.
        /// </summary>
        public static ComponentResourceKey DialogReadonlyEditorKey
        {
            get { return _dialogReadonlyEditorKey; }
        }

        public static ComponentResourceKey DialogReadonlyPresenterEditorKey
        {
            get { return _dialogReadonlyPresenterEditorKey; }
        }

        public static ComponentResourceKey IntegerEditorKey
        {
            get { return _integerEditorKey; }
        }

        public static ComponentResourceKey ShortEditorKey
        {
            get { return _shortEditorKey; }
        }        

        public static ComponentResourceKey DoubleEditorKey
        {
            get { return _doubleEditorKey; }
        }

        public static ComponentResourceKey StringEditorKey
        {
            get { return _stringEditorKey; }
        }

        public static ComponentResourceKey BooleanEditorKey
        {
            get { return _booleanEditorKey; }
        }

        public static ComponentResourceKey VisibilityEditorKey
        {
            get { return _visibilityEditorKey; }
        }

        /// <summary>
        /// TransparentEditor's constructor assigns this key as its InlineTemplate.
        /// </summary>
        public static ComponentResourceKey TransparentEditorKey
        {
            get { return _transparentEditorKey; }
        }

        public static ComponentResourceKey TagEditorKey
        {
            get { return _tagEditorKey; }
        }

        public static ComponentResourceKey SecurityGroupsEditorKey
        {
            get { return _securityGroupsEditorKey; }
        }

        public static ComponentResourceKey FontWeightEditorKey
        {
            get { return _fontWeightEditorKey; }
        }

        public static ComponentResourceKey FontStyleEditorKey
        {
            get { return _fontStyleEditorKey; }
        }

        /// <summary>
        /// The property name has "Editor" in it while the backing field does not; both refer to the
        /// key with id TextDecorationsEditorKey.
        /// </summary>
        public static ComponentResourceKey TextDecorationsEditorKey
        {
            get { return _textDecorationsKey; }
        }

        public static ComponentResourceKey FontSizeEditorKey
        {
            get { return _fontSizeEditorKey; }
        }

        public static ComponentResourceKey FontFamilyEditorKey
        {
            get { return _fontFamilyEditorKey; }
        }

        public static ComponentResourceKey MultiLineTextEditorKey
        {
            get { return _multilineTextEditorKey; }
        }

        public static ComponentResourceKey MultiLineTextTextsEditorKey
        {
            get { return _multilineTextTextsEditorKey; }
        }

        public static ComponentResourceKey BrushEditorKey
        {
            get { return _brushEditorKey; }
        }

        public static ComponentResourceKey EnumEditorKey
        {
            get { return _enumEditorKey; }
        }

        public static ComponentResourceKey StyleNameEditorKey
        {
            get { return _stylenameEditorKey; }
        }

        public static ComponentResourceKey ActionsEditorKey
        {
            get { return _actionsEditorKey; }
        }

        public static ComponentResourceKey DynamicsEditorKey
        {
            get { return _dynamicsEditorKey; }
        }

        public static ComponentResourceKey ButtonSymbolsEditorKey
        {
            get { return _buttonSymbolsEditorKey; }
        }

        public static ComponentResourceKey TextHorizontalAlignmentEditorKey
        {
            get { return _textHorizontalAlignmentEditorKey; }
        }

        public static ComponentResourceKey TextVerticalAlignmentEditorKey
        {
            get { return _textVerticalAlignmentEditorKey; }
        }

        public static ComponentResourceKey PictureHorizontalAlignmentEditorKey
        {
            get { return _pictureHorizontalAlignmentEditorKey; }
        }

        public static ComponentResourceKey PictureVerticalAlignmentEditorKey
        {
            get { return _pictureVerticalAlignmentEditorKey; }
        }

        public static ComponentResourceKey OrientationEditorKey
        {
            get { return _orientationEditorKey; }
        }

        public static ComponentResourceKey WinFormsOrientationEditorKey
        {
            get { return _winFormsOrientationEditorKey; }
        }

        public static ComponentResourceKey NeedleAppearanceEditorKey
        {
            get { return _needleAppearanceEditorKey; }
        }

        /// <summary>
        /// The name matches the id SymbolEditorKey, though the backing field is _symbolKey.
        /// </summary>
        public static ComponentResourceKey SymbolEditorKey
        {
            get { return _symbolKey; }
        }

        public static ComponentResourceKey PdfFileBrowseEditorKey
        {
            get { return _pdfFileBrowseEditorKey; }
        }

        public static ComponentResourceKey MediaPlayerFileBrowseEditorKey
        {
            get { return _mediaPlayerFileBrowseEditorKey; }
        }
    }
}
