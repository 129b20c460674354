/*
 * Provides a ribbon group's two color-dynamics commands, one for fill and one for outline. Each
 * command is built lazily on first access, wired to a Create handler that opens a
 * ColorDynamicsEditor and a CanCreate handler that asks the base class whether dynamics are
 * supported for IFillInfo or IStrokeInfo. UpdateCommand, from the base class, refreshes a command
 * against a list of dependency property names and a caption; it runs when a command is created,
 * from UpdateContent, and after ShowDynamicsEditor returns true. Editors are created fresh for
 * every opening from the default fill or stroke info of GlobalCommandService.AppearanceCommands,
 * and are passed to DisposeDialog afterwards and again on Dispose.
 */
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.Ribbon.Resources;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// The ViewModel for the ColorDynamicsControl.
    /// </summary>
    public class ColorDynamicsViewModel : DynamicsViewModelBase
    {
        private const string LineColorDependencyProperty = "LineColor";

        #region Fields

        /// <summary>
        /// Property names handed to UpdateCommand for each command; LineColor is grouped with
        /// Stroke and BorderBrush on the outline side.
        /// </summary>
        private readonly List<string> fillWithDynamicsApplicationDependencyProperty;
        private readonly List<string> outlineWithDynamicsApplicationDependencyProperty;

        /// <summary>
        /// Filled on first read of the matching public getter and reused from then on.
        /// </summary>
        private LocalDelegateCommand<object> fillDynamicsCommand;
        private LocalDelegateCommand<object> outlineDynamicsCommand;
        /// <summary>
        /// Each editor is needed only during one Show call; afterwards the field still refers to an
        /// editor that has been passed to DisposeDialog.
        /// </summary>
        private ColorDynamicsEditor fillColorDynamicsEditor;
        private ColorDynamicsEditor outlineColorDynamicsEditor;

        #endregion Fields

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorDynamicsViewModel"/> class.
        /// </summary>
        public ColorDynamicsViewModel()
        {
            Title = CommandTextsIde.ColorDynamicsGroupTitle;
            LargeImage = ImageUris.Dynamics;

            // Fill and Background are the names grouped under the fill command.
            fillWithDynamicsApplicationDependencyProperty = new List<string>
            {
                "Fill",
                "Background",
            };

            outlineWithDynamicsApplicationDependencyProperty = new List<string>
            {
                "Stroke",
                "BorderBrush",
                "LineColor",
            };
        }

        /// <summary>
        /// Gets the Fill ColorDynamicsCommand.
        /// </summary>
        public LocalDelegateCommand<object> FillDynamicsCommand
        {
            get
            {
                // Built once, on first read, so bindings share one instance; UpdateCommand runs
                // before the getter returns so the new command is refreshed with the Fill caption.
                if (fillDynamicsCommand == null)
                {
                    fillDynamicsCommand = new LocalDelegateCommand<object>(this, CreateFillColorDynamics, CanCreateFillColorDynamics)
                    {
                        SmallImageUri = ImageUris.DynamicColorFillSmall16,
                        FontIcon = "\uEB50",
                    };

                    UpdateCommand(fillDynamicsCommand, fillWithDynamicsApplicationDependencyProperty, CommandTextsIde.Fill);
                }

                return fillDynamicsCommand;
            }
        }

        /// <summary>
        /// Gets the Outline ColorDynamicsCommand.
        /// </summary>
        public LocalDelegateCommand<object> OutlineDynamicsCommand
        {
            get
            {
                // Same lazy pattern as the fill command, using the outline name list and the
                // Outline caption.
                if (outlineDynamicsCommand == null)
                {
                    outlineDynamicsCommand = new LocalDelegateCommand<object>(this, CreateOutlineColorDynamics, CanCreateOutlineColorDynamics)
                    {
                        SmallImageUri = ImageUris.DynamicColorOutlineSmall16,
                        FontIcon = "\uEB92",
                    };
                    UpdateCommand(outlineDynamicsCommand, outlineWithDynamicsApplicationDependencyProperty, CommandTextsIde.Outline);
                }

                return outlineDynamicsCommand;
            }
        }

        #region Protected methods

        /// <inheritdoc />
        protected override void UpdateContent()
        {
            // Refreshes both commands before base.UpdateContent runs, each with its own name list
            // and caption.
            UpdateCommand(fillDynamicsCommand, fillWithDynamicsApplicationDependencyProperty, CommandTextsIde.Fill);
            UpdateCommand(outlineDynamicsCommand, outlineWithDynamicsApplicationDependencyProperty, CommandTextsIde.Outline);

            base.UpdateContent();
        }

        #endregion Protected methods

        #region Private methods

        private void ShowFillColorDynamicsEditor(object parameter)
        {
            // A new editor is made on every opening, so it is set up from the default fill info as
            // it stands at that moment.
            CreateFillColorDynamicsEditor();

            // The command is refreshed only when ShowDynamicsEditor returns true; the editors are
            // disposed in either case.
            if (ShowDynamicsEditor(parameter, fillColorDynamicsEditor))
            {
                UpdateCommand(fillDynamicsCommand, fillWithDynamicsApplicationDependencyProperty, CommandTextsIde.Fill);
            }

            // Passes both editor fields to DisposeDialog, whichever one was just shown.
            DisposeColorDynamicsEditors();
        }

        private void ShowOutlineColorDynamicsEditor(object parameter)
        {
            CreateOutlineColorDynamicsEditor();

            if (ShowDynamicsEditor(parameter, outlineColorDynamicsEditor))
            {
                UpdateCommand(outlineDynamicsCommand, outlineWithDynamicsApplicationDependencyProperty, CommandTextsIde.Outline);
            }

            DisposeColorDynamicsEditors();
        }

        private void CreateFillColorDynamicsEditor()
        {
            // DependencyProperty and BrushInfo both come from DefaultFillInfo; SetupControls runs
            // only after these initializers have set them.
            fillColorDynamicsEditor = new ColorDynamicsEditor()
            {
                DependencyProperty = GlobalCommandService.AppearanceCommands.DefaultFillInfo.DependencyProperty,
                BrushInfo = GlobalCommandService.AppearanceCommands.DefaultFillInfo,
                Text = CommandTextsIde.FillColorDynamicsEditorText,
            };

            fillColorDynamicsEditor.SetupControls();
        }

        private void CreateOutlineColorDynamicsEditor()
        {
            // Mirror of the fill editor, configured from DefaultStrokeInfo and the outline editor
            // text.
            outlineColorDynamicsEditor = new ColorDynamicsEditor()
            {
                DependencyProperty = GlobalCommandService.AppearanceCommands.DefaultStrokeInfo.DependencyProperty,
                BrushInfo = GlobalCommandService.AppearanceCommands.DefaultStrokeInfo,
                Text = CommandTextsIde.OutlineColorDynamicsEditorText,
            };

            outlineColorDynamicsEditor.SetupControls();
        }

        private void DisposeColorDynamicsEditors()
        {
            DisposeDialog(fillColorDynamicsEditor);
            DisposeDialog(outlineColorDynamicsEditor);
        }

        #endregion Private methods

        #region Dispose
        /// <summary>
        /// Support for IDisposable. Clean-up objects here.
        /// </summary>
        /// <param name="disposing">True if resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Editors are disposed only on the disposing path; base.Dispose runs afterward in both
            // cases.
            if (disposing)
            {
                DisposeColorDynamicsEditors();
            }

           base.Dispose(disposing);
        }

        #endregion Dispose

        #region CommandHandler
        private void CreateFillColorDynamics(object parameter)
        {
            ShowFillColorDynamicsEditor(parameter);
        }

        /// <summary>
        /// Fill command is enabled only when IsDynamicsSupported reports support for IFillInfo.
        /// </summary>
        private bool CanCreateFillColorDynamics(object parameter)
        {
            return IsDynamicsSupported<Interfaces.IFillInfo>();
        }

        private void CreateOutlineColorDynamics(object parameter)
        {
            ShowOutlineColorDynamicsEditor(parameter);
        }

        private bool CanCreateOutlineColorDynamics(object parameter)
        {
            // Outline command is enabled only when IsDynamicsSupported reports support for
            // IStrokeInfo.
            return IsDynamicsSupported<Interfaces.IStrokeInfo>();
        }

        #endregion
    }
}
