using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControllerStub;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.Tests.Support;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Alarming
{
    /// <summary>What the tests of this folder do as the operator and as the controller.</summary>
    internal static class Operator
    {
        /// <summary>Gives the controller stand-in the values of a file written like the one its setting names.</summary>
        public static void SetControllerValues(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            ControllerDevice.Get("Controller1").Load(path);
            File.Delete(path);
        }

        /// <summary>The screen's object of that name (the screen's own one where its template has one of the same name).</summary>
        public static DrawablePrimitive Primitive(Screen screen, string name)
        {
            return screen.DrawingPrimitives.Cast<DrawablePrimitive>().Last(p => p.Name == name);
        }

        /// <summary>Presses and releases the named object of the screen shown now, through the screen's mouse input.</summary>
        public static void Click(ProgramFixture program, string primitiveName)
        {
            program.OnUi(() =>
            {
                Screen screen = program.Screens.CurrentScreen;
                DrawablePrimitive button = Primitive(screen, primitiveName);
                Assert.True(button.IsShown && button.IsEnabled, primitiveName + " cannot be pressed");
                Point center = new Point(button.Left + button.Width / 2, button.Top + button.Height / 2);
                foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(screen, new object[] { new MouseEventArgs(MouseButtons.Left, 1, center.X, center.Y, 0) });
            });
        }

        /// <summary>Waits (letting the program's UI thread run) until the condition, checked on that thread, holds.</summary>
        public static void WaitUntil(ProgramFixture program, Func<bool> condition, string what)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!program.OnUi(condition))
            {
                Assert.True(DateTime.Now < deadline, "Timed out waiting until " + what);
                Thread.Sleep(50);
            }
        }
    }
}
