using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControllerStub;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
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
            return screen.DrawingPrimitives.Single(p => p.DataBindings.Cast<Binding>().Any(b => b.PropertyName == property && IsToTag(b, tag)));
        }

        /// <summary>The screen's WinForms control of that type that is bound to the tag.</summary>
        public static T ControlBoundTo<T>(Screen screen, string tag) where T : Control
        {
            return screen.Controls.OfType<T>().Single(c => c.DataBindings.Cast<Binding>().Any(b => IsToTag(b, tag)));
        }

        private static bool IsToTag(Binding binding, string tag)
        {
            return binding.DataSource is DataItemProxy && ((DataItemProxy)binding.DataSource).FullName == "Tags." + tag;
        }

        /// <summary>The objects whose visibility goes through the named expression.</summary>
        public static DrawablePrimitive[] ShownThrough(Screen screen, string expression)
        {
            return screen.DrawingPrimitives.Where(p => p.DataBindings.OfType<DynamicBinding>().Any(b => b.PropertyName == "VisibleDynamicsValue"
                && b.Converter is BoolDynamicsConverterCF && ((BoolDynamicsConverterCF)b.Converter).ExpressionName == expression)).ToArray();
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
                Assert.True(primitive.IsShown && primitive.IsEnabled, name + " cannot be pressed");
                Point center = new Point(primitive.Left + primitive.Width / 2, primitive.Top + primitive.Height / 2);
                foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(screen, new object[] { new MouseEventArgs(MouseButtons.Left, 1, center.X, center.Y, 0) });
            });
        }

        /// <summary>Waits (letting the program's UI thread run) until the condition, checked on that thread, holds.</summary>
        public void WaitUntil(Func<bool> condition, string what)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!OnUi(condition))
            {
                Assert.True(DateTime.Now < deadline, "Timed out waiting until " + what);
                Thread.Sleep(50);
            }
        }

        public double Number(Screen screen, string tag)
        {
            return OnUi(() => ((TextRenderableControlCF)BoundTo(screen, tag, "Value")).Value.ToDouble());
        }

        public static ControllerDevice Controller
        {
            get { return ControllerDevice.Get("Controller1"); }
        }

        /// <summary>Gives the controller stand-in the values of a file written like the one its setting names.</summary>
        public static void SetControllerValues(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            Controller.Load(path);
            File.Delete(path);
        }

        public static object Register(string address)
        {
            object value;
            Assert.True(Controller.TryRead(address, out value), address + " was never written");
            return value;
        }
    }
}
