/*
 * Gives script code on the Main Screen typed access to its controls by wrapping each control in an
 * adapter whenever it is asked for. Each property reads a control field whose name is the property
 * name with an m_ prefix, and passes it to the AdapterService inherited from Background. The
 * generic argument picks one of three adapter kinds: analog numeric, text or line. This part of
 * the class stores no state of its own. Every property read makes a new CreateAdapter call, so
 * code that uses one adapter many times can keep the returned reference in a local.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Represents the [Main Screen] screen in the application.
    /// </summary>
    public partial class Main_Screen : Peldevio.ApplicationFramework.Generated.Background
    {
        /// <summary>
        /// The properties are protected rather than public. Other parts of this partial class and
        /// subclasses of Main_Screen can reach them, but outside code holding a Main_Screen cannot.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric28
        {
            // There is only a getter, so script code cannot reassign AnalogNumeric28 itself. To
            // point this name at another control, change the m_AnalogNumeric28 field.
            get
            {
                // Calling through base.AdapterService binds to the member as Background provides
                // it. This holds even if Main_Screen declares or overrides an AdapterService of
                // its own, so these adapters come from the service the base class exposes.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric28);
            }
        }
        
        /// <summary>
        /// AnalogNumeric29 repeats the pattern above. Only the wrapped field changes; the adapter
        /// type and the service call stay the same.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric29
        {
            get
            {
                // The type argument must be the property's declared type, or a type that converts
                // to it, for this return statement to compile. If a control's adapter kind
                // changes, update both in the same edit.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric29);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric30
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric30);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric31
        {
            get
            {
                // The value is not cached. Whatever m_AnalogNumeric31 holds at the moment of the
                // read is what gets wrapped.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric31);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text5
        {
            get
            {
                // TextControlCFAdapter uses the same call shape as the analog properties. Only the
                // type argument and the field passed in differ.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text5);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric40
        {
            get
            {
                // The numbers in these names (28 to 31, 40, 41, 1, 4, 3, 48 to 50) are not
                // contiguous. Nothing here depends on their order or on gaps between them.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric40);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text47
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text47);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric41
        {
            get
            {
                // AnalogNumeric41 works like AnalogNumeric40. The two share no adapter, because
                // each getter makes its own request.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric41);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text27
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text27);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text32
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text32);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text33
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text33);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text34
        {
            get
            {
                // Text34 sits in a run of text properties (Text32 to Text37). They are
                // independent, so adding or removing one does not affect the others.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text34);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text35
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text35);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text36
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text36);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text37
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text37);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text11
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text11);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric1
        {
            get
            {
                // Reading AnalogNumeric1 twice in one expression makes two CreateAdapter calls.
                // Comparing the two results by reference gives true only if the service returns
                // the same instance, and this class does not ensure that.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text14
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text14);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric4
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric4);
            }
        }
        
        /// <summary>
        /// C1Rate is built exactly like the numbered analog properties. Its name changes nothing in
        /// how the adapter is made.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C1Rate
        {
            get
            {
                // The field passed in is m_C1Rate. When renaming, keep the property and its m_
                // field in step so that the getter still refers to an existing field.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C1Rate);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text4);
            }
        }
        
        /// <summary>
        /// This property has a txt prefix, unlike its neighbours, yet it is built like Text4 and
        /// the other text properties, from m_txtChem1Rate.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter txtChem1Rate
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_txtChem1Rate);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric3
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric3);
            }
        }
        
        /// <summary>
        /// C10Rate, C12Rate and C11Rate are declared out of numeric order. Declaration order has no
        /// effect, since each getter runs only when its own property is read.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C10Rate
        {
            get
            {
                // Like C1Rate, this getter wraps its field as an analog numeric adapter, and it
                // makes a new service request on every read.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C10Rate);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C12Rate
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C12Rate);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter C11Rate
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_C11Rate);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text9
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text9);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text12
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text12);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text30
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text30);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric48
        {
            get
            {
                // AnalogNumeric48, AnalogNumeric49 and AnalogNumeric50 follow the same read-time
                // wrapping. No setup call is needed before reading them beyond the service being
                // available on the base class.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric48);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric49
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric49);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric50
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric50);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text38
        {
            get
            {
                // Text38 to Text40 are further text adapters of the same form. Script code
                // reaching any of them goes through the same AdapterService as every other
                // property here.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text38);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text39
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text39);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text40
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text40);
            }
        }
        
        /// <summary>
        /// LineCFAdapter is the third adapter kind in this part. Line4 and Line6 are the only
        /// properties that use it.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line4
        {
            get
            {
                // The line adapter is requested at read time, so it reflects whatever control
                // m_Line4 refers to when Line4 is read.
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line4);
            }
        }
        
        /// <summary>
        /// Line6 uses the same call as Line4 with a different field. Changing the adapter type of
        /// one line property does not change the other.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line6
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line6);
            }
        }
        
        /// <summary>
        /// Despite its lbl prefix, this property is a TextControlCFAdapter like the TextN
        /// properties, and it wraps m_lblCT10_Suction in the same way on each read.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter lblCT10_Suction
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_lblCT10_Suction);
            }
        }
    }
}
