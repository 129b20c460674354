using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// The screen base. A screen is built in its constructor, loaded once by GlobalsBase.GetScreenObject
    /// (CreateInstanceData, BindAliases, ConnectDataBindings) and shown through its Adapter by the screen manager.
    /// Its DrawingPrimitives are painted and take input in Form.Primitives.cs.
    /// </summary>
    public partial class Form : System.Windows.Forms.Form
    {
        private static readonly AdapterService s_AdapterService = new AdapterService();
        private readonly ScreenAdapter m_Adapter;
        private readonly DrawablePrimitiveCollection m_DrawingPrimitives;
        private BrushCF m_Background;
        private bool m_Loaded;

        /// <summary>The bindings made by ConnectDataBindings; a new ConnectDataBindings removes them first.</summary>
        protected List<DynamicBinding> m_DynamicBindings = new List<DynamicBinding>();

        public Form()
        {
            m_Adapter = new ScreenAdapter(this);
            m_DrawingPrimitives = new DrawablePrimitiveCollection(this);
            InitializeDrawing();
        }

        /// <summary>Set up of the painting (Form.Primitives.cs).</summary>
        partial void InitializeDrawing();

        /// <summary>Called for each primitive added to DrawingPrimitives (Form.Primitives.cs).</summary>
        partial void OnDrawingPrimitiveAdded(DrawablePrimitive primitive);

        [Browsable(false)]
        public IScreenAdapter Adapter
        {
            get { return m_Adapter; }
        }

        [Browsable(false)]
        public AdapterService AdapterService
        {
            get { return s_AdapterService; }
        }

        /// <summary>The drawn elements of the screen, painted in this order (the last on top).</summary>
        [Browsable(false)]
        public DrawablePrimitiveCollection DrawingPrimitives
        {
            get { return m_DrawingPrimitives; }
        }

        /// <summary>The brush the screen's background is filled with.</summary>
        public BrushCF Background
        {
            get { return m_Background; }
            set
            {
                m_Background = value;
                Invalidate();
            }
        }

        public ScreenBorderStyle BorderStyle { get; set; }

        public string ScreenTitle { get; set; }

        public ushort? ScreenID { get; set; }

        public string InstanceName { get; set; }

        public string StyleName { get; set; }

        /// <summary>Whether the screen keeps the input while it is open.</summary>
        public bool ModalScreen { get; set; }

        /// <summary>A popup screen opens in its own window over the screen shown in the main window.</summary>
        public bool PopupScreen { get; set; }

        /// <summary>The alias instances of the screen (CreateInstanceData), and the one in use (InstanceName, else the first).</summary>
        [Browsable(false)]
        public AliasInstancesCF InstanceData { get; private set; }

        [Browsable(false)]
        public AliasInstanceCF CurrentInstance { get; private set; }

        /// <summary>The screen's location as designed, relative to the main window.</summary>
        internal Point ScreenLocation { get; private set; }

        protected virtual AliasInstancesCF CreateInstanceData()
        {
            return new AliasInstancesCF() { Instances = new AliasInstanceCF[0] };
        }

        /// <summary>Binds the screen's aliases to the values of CurrentInstance; the base screen has no aliases.</summary>
        protected virtual void BindAliases()
        {
        }

        /// <summary>Makes the screen's data bindings; overrides call this first, then add theirs.</summary>
        public virtual void ConnectDataBindings()
        {
            DisconnectDataBindings();
        }

        /// <summary>Sets the screen's texts for the current language; overrides set theirs, then call this to repaint.</summary>
        protected internal virtual void ApplyLanguage()
        {
            Invalidate(true);
        }

        /// <summary>Loads the screen (once, when GlobalsBase.GetScreenObject creates it): its alias instance, its aliases and its data bindings.</summary>
        internal void LoadScreen()
        {
            m_Loaded = true;
            ScreenLocation = Location;
            InstanceData = CreateInstanceData();
            CurrentInstance = null;
            if (InstanceData != null && InstanceData.Instances != null)
                foreach (AliasInstanceCF instance in InstanceData.Instances)
                    if (CurrentInstance == null || instance.Name == InstanceName)
                        CurrentInstance = instance;
            BindAliases();
            ConnectDataBindings();
        }

        private void DisconnectDataBindings()
        {
            foreach (DynamicBinding binding in m_DynamicBindings)
                if (binding.BindableComponent != null)
                    binding.BindableComponent.DataBindings.Remove(binding);
            m_DynamicBindings.Clear();
        }

        /// <summary>Screens are kept for reuse: closing a popup screen's window only closes the screen.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing && PopupScreen && m_Loaded)
            {
                e.Cancel = true;
                m_Adapter.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DisconnectDataBindings();
            base.Dispose(disposing);
        }

        /// <summary>The screen's drawn elements; adding one tells the screen (OnDrawingPrimitiveAdded).</summary>
        public class DrawablePrimitiveCollection : Collection<DrawablePrimitive>
        {
            private readonly Form m_Owner;

            internal DrawablePrimitiveCollection(Form owner)
            {
                m_Owner = owner;
            }

            public void AddRange(IEnumerable<DrawablePrimitive> primitives)
            {
                foreach (DrawablePrimitive primitive in primitives)
                    Add(primitive);
            }

            protected override void InsertItem(int index, DrawablePrimitive item)
            {
                base.InsertItem(index, item);
                m_Owner.OnDrawingPrimitiveAdded(item);
            }
        }
    }
}
