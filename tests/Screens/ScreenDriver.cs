using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControllerStub;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.Tests.Support;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Screens
{
    /// <summary>What an operator does on the running program's screens: show a screen, touch an object, read a readout.</summary>
    internal class ScreenDriver
    {
        private readonly ProgramFixture m_Program;

        public ScreenDriver(ProgramFixture program)
        {
            m_Program = program;
        }

        public ProgramFixture Program
        {
            get { return m_Program; }
        }

        public Screen Current
        {
            get { return m_Program.CurrentScreen; }
        }

        public T OnUi<T>(Func<T> function)
        {
            return m_Program.OnUi(function);
        }

        public void OnUi(Action action)
        {
            m_Program.OnUi(action);
        }

        public Screen Show(Func<IScreenAdapter> screen)
        {
            return OnUi(() => { screen().Show(); return m_Program.Screens.CurrentScreen; });
        }

        /// <summary>The screen's object of that name; the screen's own before the Background frame's of the same name.</summary>
        public static DrawablePrimitive Primitive(Screen screen, string name)
        {
            return screen.DrawingPrimitives.Where(p => p.Name == name).OrderBy(p => p.ScreenOwnerName == "Background").First();
        }

        /// <summary>The object whose property is bound to the tag.</summary>
        public static DrawablePrimitive BoundTo(Screen screen, string tag, string property)
        {
            return screen.DrawingPrimitives.First(p => p.DataBindings.Cast<Binding>()
                .Any(b => b.PropertyName == property && b.DataSource is DataItemProxy && ((DataItemProxy)b.DataSource).FullName == "Tags." + tag));
        }

        public bool IsShown(Screen screen, string name)
        {
            return OnUi(() => Primitive(screen, name).IsShown);
        }

        /// <summary>A touch: press and release at the middle of the object, through the screen's own mouse handling.</summary>
        public void Touch(Screen screen, string name)
        {
            OnUi(() =>
            {
                DrawablePrimitive primitive = Primitive(screen, name);
                Assert.True(primitive.IsShown, name + " is hidden");
                Point center = new Point(primitive.Left + primitive.Width / 2, primitive.Top + primitive.Height / 2);
                foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(screen, new object[] { new MouseEventArgs(MouseButtons.Left, 1, center.X, center.Y, 0) });
            });
        }

        public double Number(Screen screen, string tag)
        {
            return OnUi(() => ((TextRenderableControlCF)BoundTo(screen, tag, "Value")).Value.ToDouble());
        }

        public static ControllerDevice Controller
        {
            get { return ControllerDevice.Get("Controller1"); }
        }

        public static object Register(string address)
        {
            object value;
            Assert.True(Controller.TryRead(address, out value), address + " was never written");
            return value;
        }
    }
}
