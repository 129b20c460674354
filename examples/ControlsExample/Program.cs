using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Core.Api.GlobalReference;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Controls.Action;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace ControlsExample
{
    /// <summary>
    /// The host's part for some of 002's classes: it registers the services they ask for, calls them and prints what
    /// they did. WPF does not run under Mono, so only classes that need no WPF at run time are used.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The modal forms shown below need a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Undo();
            Aliases();
            GroupSortComparers();
            ComponentLibraryFilter();
            ColumnOrderSetupInDynamicsForm();
        }

        private static void Undo()
        {
            var undoManager = new UndoManager();
            ServiceContainerCF.AddService<IUndoManager>(undoManager);
            var screen = new Screen { ScreenTitle = "Main", ScreenSize = new Size(800, 480) };
            // Registered before the edits that the unit is to undo.
            undoManager.RegisterUndoUnit(new UndoScreenProperties("Screen properties", screen));
            screen.ScreenTitle = "Alarms";
            screen.ScreenSize = new Size(320, 240);
            Console.WriteLine("Undo: edited to     {0} {1}", screen.ScreenTitle, screen.ScreenSize);
            undoManager.Undo();
            Console.WriteLine("Undo: undone to     {0} {1} (redo: {2})", screen.ScreenTitle, screen.ScreenSize, undoManager.RedoDescription);
            undoManager.Redo();
            Console.WriteLine("Undo: redone to     {0} {1} (undo: {2})", screen.ScreenTitle, screen.ScreenSize, undoManager.UndoDescription);
        }

        private static void Aliases()
        {
            // Every lookup finds no object.
            ServiceContainerCF.AddService<IGlobalReferenceService>(new NoGlobalObjects());
            var configuration = new AliasConfiguration();
            var definition = AliasDefinition.CreateDefaultDefinition("Tank");
            configuration.Definitions.Add(definition);
            var left = configuration.Definitions.CreateDefaultInstance();
            left.Name = "Left";
            configuration.Instances.Add(left);
            definition.DefaultValue = "Tags.Level";
            Console.WriteLine("Aliases: definition {0} ({1}), default {2}; instance {3}: {4} = {5}", definition.Name,
                AliasDataTypeHelper.GetDisplayNameFromFullName(definition.DataType), definition.DefaultValue, left.Name, left.Values.Single().Name, left.Values.Single().Value);
            definition.Name = "Pump";
            left.Values.Single().Value = "Tags.LeftPump";
            var runtime = left.CreateAliasInstanceCF();
            Console.WriteLine("Aliases: renamed to {0}; runtime instance {1}: {2}", definition.Name, runtime.Name,
                string.Join(", ", runtime.Values.Select(v => v.Name + " = " + v.Value)));
        }

        private static void GroupSortComparers()
        {
            // Ungrouped entries, grouped entries and the NoSelectedExpression entry, mixed, so the
            // printout shows where the comparer puts each kind.
            var expressions = new ArrayList
            {
                new DisplayTextValueInfo("Loose", null, null, null), new DisplayTextValueInfo("Level", null, null, "Tank"),
                new DisplayTextValueInfo("Flow", null, null, "Alarms"), new DisplayTextValueInfo("Alarm", null, null, "Tank"),
                new DisplayTextValueInfo(TextsIde.NoSelectedExpression, null, null, TextsIde.NoSelectedExpression),
            };
            expressions.Sort(new GroupSortComparer());
            Console.WriteLine("Expressions sorted: " + string.Join(", ", expressions.Cast<IGroupItem>().Select(i => i.Group + "/" + i.Name)));
            var actions = new ArrayList { new ActionInfo("Beep", null), new ActionInfo("Stop", "Tags"), new ActionInfo("Show", TextsIde.ScreenActionGroup),
                new ActionInfo("Start", "Alarms"), new ActionInfo("Last", TextsIde.RecentActionsGroupName) };
            actions.Sort(new RibbonGroupSortComparer());
            Console.WriteLine("Actions sorted:     " + string.Join(", ", actions.Cast<IActionInfo>().Select(a => a.GroupName + "/" + a.Name)));
        }

        private static void ComponentLibraryFilter()
        {
            var library = new StandardCategory(Path.GetTempPath());
            var files = new[] { "Logo.png", "Valve.svg", "Intro.mp4", "Beep.wav", "Manual.docx" };
            Console.WriteLine("Component library takes: " + string.Join(", ", files.Select(f => f + (library.IsSupportedFileFormat(f) ? " yes" : " no"))));
        }

        /// <summary>
        /// The dynamics editors stand on WPF (their data source selector), so where WPF is missing ColumnOrderSetup
        /// stands in the dynamics form; its buttons and the form's are pressed one after another.
        /// </summary>
        private static void ColumnOrderSetupInDynamicsForm()
        {
            // Where WPF is missing, creating the editor throws here and the example goes on with
            // ColumnOrderSetup.
            try
            {
                Console.WriteLine("RawDynamicsEditor: created, " + NewDynamicsEditor().Text);
            }
            catch (Exception e)
            {
                Console.WriteLine("RawDynamicsEditor: not created here ({0}: {1})", e.GetType().Name, e.Message);
            }

            var columns = new ColumnOrderSetup { AvailableColumns = new[] { "Time", "Text", "State", "Group" }, SelectedColumns = new ArrayList { "Time", "Text" } };
            var form = new DynamicsForm(new Point(40, 40));
            form.AddDynamicsEditor(columns);
            Console.WriteLine("DynamicsForm: '{0}', client {1}, visible columns {2}", form.Text, form.ClientSize, string.Join(", ", columns.SelectedColumns.Cast<string>()));
            // Controls are found by name through all nested controls. Single throws unless exactly
            // one matches.
            ListBox available = Find<ListBox>(columns, "_availableColumnsListBox"), visible = Find<ListBox>(columns, "_selectedColumnsListBox");
            var steps = new Queue<Action>(new Action[]
            {
                () => { available.SelectedItem = "Group"; Press(columns, "_addButton"); },
                () => { visible.SelectedItem = "Group"; Press(columns, "_moveUpButton"); },
                () => { visible.SelectedItem = "Time"; Press(columns, "_moveDownButton"); },
                () => { visible.SelectedItem = "Text"; Press(columns, "_removeButton"); },
                () => Press(form, "btn_OK"),
            });
            // A Forms timer ticks on this thread inside the dialog's message loop, so the steps
            // can touch the controls.
            var timer = new Timer { Interval = 700 };
            timer.Tick += (s, e) =>
            {
                steps.Dequeue()();
                Console.WriteLine("    visible columns " + string.Join(", ", columns.SelectedColumns.Cast<string>()));
            };
            // The steps start only once the form is on screen.
            form.Shown += (s, e) => timer.Start();
            Console.WriteLine("DynamicsForm: closed with " + form.ShowDialog());
            // The timer still runs, so a tick in the second dialog's loop presses Cancel. The step
            // has to be queued first, because Dequeue on an empty queue throws.
            steps.Enqueue(() => Press(form, "btn_Cancel"));
            Console.WriteLine("DynamicsForm: closed with " + form.ShowDialog());
            // Stopped after the last step, so no later message loop dequeues from the empty queue.
            timer.Stop();
        }

        /// <summary>
        /// Kept out of line so that a missing WPF assembly fails when this method is compiled,
        /// inside the caller's try, not when the caller is compiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Control NewDynamicsEditor() => new RawDynamicsEditor();

        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        private static void Press(Control parent, string button)
        {
            ((IButtonControl)Find<Control>(parent, button)).PerformClick();
            Console.WriteLine("  pressed {0}", button);
        }

        /// <summary>The host's undo manager: undoing a unit registers its redo unit, which Redo undoes in turn.</summary>
        private sealed class UndoManager : IUndoManager, IUndoService
        {
            private readonly Stack<IUndoUnit> m_Undo = new Stack<IUndoUnit>(), m_Redo = new Stack<IUndoUnit>();
            /// <summary>
            /// Set only during Run. A unit registered while another is undone goes to the opposite
            /// stack, so undoing fills redo and redoing fills undo.
            /// </summary>
            private Stack<IUndoUnit> m_Registering;

            public IUndoService ActiveUndoService => this;
            public string UndoDescription => m_Undo.Count > 0 ? m_Undo.Peek().UndoDescription : null;
            public string RedoDescription => m_Redo.Count > 0 ? m_Redo.Peek().UndoDescription : null;
            public bool IsUndoAvailable() => m_Undo.Count > 0;
            public bool IsRedoAvailable() => m_Redo.Count > 0;
            /// <summary>
            /// Outside Run, a new unit goes on the undo stack.
            /// </summary>
            public void RegisterUndoUnit(IUndoUnit undoUnit) => (m_Registering ?? m_Undo).Push(undoUnit);
            public void Undo() => Run(m_Undo, m_Redo);
            public void Redo() => Run(m_Redo, m_Undo);
            public void Undo(int count) { while (count-- > 0) Undo(); }
            public IList<string> UndoDescriptions() => m_Undo.Select(u => u.UndoDescription).ToList();
            /// <summary>
            /// Parent (grouped) units are not supported here.
            /// </summary>
            public IParentUndoUnit OpenParentUndo(string undoDescription) => throw new NotSupportedException();
            public void CloseParentUndo(IParentUndoUnit parentUndoUnit) => throw new NotSupportedException();

            private void Run(Stack<IUndoUnit> from, Stack<IUndoUnit> to)
            {
                m_Registering = to;
                // Popping an empty stack throws, so callers check IsUndoAvailable or
                // IsRedoAvailable first.
                from.Pop().Undo();
                m_Registering = null;
            }
        }

        private sealed class Screen : IScreen
        {
            public string Name => "Screen1";
            public string ScreenTitle { get; set; }
            public ushort? ScreenID { get; set; }
            public Point ScreenPosition { get; set; }
            public Size ScreenSize { get; set; }
            public bool ModalScreen { get; set; }
            public bool PopupScreen { get; set; }
            public SecurityGroups SecurityGroups { get; set; }
            public ITemplateScreen TemplateScreen { get; set; }
        }

        private sealed class NoGlobalObjects : IGlobalReferenceService
        {
            /// <summary>
            /// Every name resolves to null and Exists is always false.
            /// </summary>
            public T GetObject<T>(string fullName) where T : class => null;
            public T[] GetObjects<T>(bool includeUnavailable = true) where T : class => new T[0];
            public bool Exists(string fullName) => false;
        }

        private sealed class ActionInfo : IActionInfo
        {
            public ActionInfo(string name, string groupName) { Name = name; GroupName = groupName; }
            public string Name { get; }
            /// <summary>
            /// The action name is always its Name.
            /// </summary>
            public string ActionName => Name;
            public string GroupName { get; }
        }
    }
}
