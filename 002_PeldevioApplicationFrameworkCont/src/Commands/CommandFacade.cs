/*
 * Gives one shared access point to designer-environment services and wraps selection, active
 * screen, undo and property operations around them. Most members look the needed service up
 * through ServiceContainerCF on each access and return null or an empty value when it is absent.
 * The project service, screen editor options and property facade are kept once obtained. Property
 * writes go from the current selection into PropertyFacade with an optional undo description.
 * Changing ScreenSize registers an undo unit before it changes the active screen.
 */
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Commands
{
    /// <summary>
    /// Provides a facade for the access to the common used services and properties
    /// </summary>
    /// <remarks>
    /// This class uses the singleton pattern, with the Instance property as the access point.
    /// </remarks>
    public class CommandFacade
    {
        /// <summary>
        /// The sign between a property name and its value in a property text; an undo description shows the name without it.
        /// </summary>
        public const string PropertyEquals = "=";

        /// <summary>
        /// Created on first access to Instance and returned from then on.
        /// </summary>
        private static CommandFacade _instance;
        private IProjectManager _projectService;
        private ScreenEditorOptions _screenEditorOption;
        private PropertyFacade _propertyFacade;
        private ISystemSettings _systemSettings;


        public CommandFacade()
        {
            // Each instance gets its settings here, and the private setter keeps outside code from
            // replacing them.
            SystemSettings = new RuntimeSystemSettings();
        }

        public static CommandFacade Instance
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // The first read creates the instance and every later read returns that same
                // object.
                if (_instance == null)
                {
                    _instance = new CommandFacade();
                }
                return _instance;
            }
        }

        public PropertyFacade PropertyFacade
        {
            get
            {
                // Created lazily and reused, so every caller shares one PropertyFacade.
                if (_propertyFacade == null)
                {
                    _propertyFacade = new PropertyFacade();
                }
                return _propertyFacade;
            }
        }

        public ISystemSettings SystemSettings
        {
            get { return _systemSettings; }
            private set { _systemSettings = value; }
        }

        /// <summary>
        /// gets the current project service
        /// </summary>
        private IProjectManager ProjectService
        {
            get
            {
                // Only a non-null result is kept, so while the service is missing the lookup is
                // retried on every access.
                if (_projectService == null)
                {
                    _projectService = ServiceContainerCF.GetServiceSafe<IProjectManager>();
                }

                return _projectService;
            }
        }

        public object PrimarySelection
        {
            get
            {
                // Looked up on every read rather than cached, so the value follows the current
                // selection service.
                var selService = ServiceContainerCF.GetServiceSafe<IGlobalSelectionService>();

                if (selService != null)
                {
                    return selService.PrimarySelection;
                }

                return null;
            }
        }

        public ICollection SelectedComponents
        {
            get
            {
                var selService = ServiceContainerCF.GetServiceSafe<IGlobalSelectionService>();

                if (selService != null)
                {
                    return selService.GetSelectedComponents();
                }

                // An empty array instead of null lets callers enumerate the result without a null
                // check.
                return (new Object[0]);
            }
        }
        public ScreenEditorOptions ScreenEditorOptions
        {
            get
            {
                // The options are only kept once a non-null value is obtained, so a missing
                // options service leads to a new attempt on the next read.
                if (_screenEditorOption == null)
                {
                    IIDEOptionsService optionsService = ServiceContainerCF.GetServiceSafe<IIDEOptionsService>();

                    if (optionsService != null)
                    {
                        _screenEditorOption = optionsService.GetOption<ScreenEditorOptions>(true);
                    }
                }
                return _screenEditorOption;
            }
        }

        public void FireProjectChanged()
        {
            var objectNotificationSrv = ServiceContainerCF.GetServiceSafe<IObjectNotificationService>();

            if (objectNotificationSrv != null)
            {
                objectNotificationSrv.NotifyObjectChanged(true);
            }
        }
        public void SaveProject()
        {
            // Passes null to the project service's SaveProject.
            ProjectService.SaveProject(null);
        }

        private void RegisterScreenPropertyUndo(string description, IScreen screen)
        {
            // Does nothing when there is no screen or no undo service, so the change then proceeds
            // without an undo entry.
            if (screen != null)
            {
                IUndoService undoService = UndoService;

                if (undoService != null)
                {
                    // The unit is created and registered while the screen still holds its old
                    // values, because the caller assigns the new value only afterwards.
                    IUndoUnit unit = new UndoScreenProperties(description, screen);

                    undoService.RegisterUndoUnit(unit);
                }
            }
        }

        #region IScreen properties

        public System.Drawing.Size ScreenSize
        {
            get
            {
                IScreen screen = ActiveScreen;

                if (screen != null)
                {
                    return screen.ScreenSize;
                }
                return System.Drawing.Size.Empty;
            }
            set
            {
                // ActiveScreen is a computed property that repeats the service lookups on each
                // access, so this setter evaluates it several times.
                if (ActiveScreen == null)
                {
                    return;
                }

                // An unchanged size returns early, so assigning the current value adds no undo
                // entry.
                if (ActiveScreen.ScreenSize == value)
                {
                    return;
                }

                RegisterScreenPropertyUndo(Resources.Texts.TextsIde.ScreenSizeUndoText, ActiveScreen);

                ActiveScreen.ScreenSize = value;
            }
        }
        #endregion

        public IScreen ActiveScreen
        {
            get
            {
                // A selected screen takes precedence over the screen of the active designer.
                IScreen screen = PrimarySelection as IScreen;

                if (screen != null)
                {
                    return screen;
                }
                else
                {
                    if (ActiveDesignerHost == null)
                    {
                        return null;
                    }

                    // When the root designer is not an IScreenRootDesigner there is no screen to
                    // return, and null is the result.
                    IScreenRootDesigner root = ActiveDesignerHost.RootDesigner as IScreenRootDesigner;

                    if (root != null)
                    {
                        return root.ScreenWindow;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        public virtual IDynamicsService ActiveDynamicsService
        {
            get
            {
                if (ActiveDesignerHost == null)
                {
                    return null;
                }

                // The dynamics service comes from the active designer host, not from the global
                // service container, so it belongs to the document being edited.
                return ActiveDesignerHost.GetService<IDynamicsService>();
            }

        }
        /// <summary>
        /// Gets the current designer host.
        /// </summary>
        /// <value>The current designer host.</value>
        public virtual Core.Component.Api.Design.IPeldevioDesignerHost ActiveDesignerHost
        {
            get
            {
                IDesignerEventService det = ServiceContainerCF.GetServiceSafe<IDesignerEventService>();

                if (det != null)
                {
                    // Null when the active designer is not an IPeldevioDesignerHost.
                    return det.ActiveDesigner as Core.Component.Api.Design.IPeldevioDesignerHost;
                }
                else
                {
                    return null;
                }
            }
        }

        internal IUndoManager UndoManager
        {
            get { return ServiceContainerCF.GetServiceSafe<IUndoManager>(); }
        }

        internal IUndoService UndoService
        {
            // This is the same IUndoManager service as UndoManager, cast to IUndoService, and it
            // is null when that service does not implement IUndoService.
            get { return ServiceContainerCF.GetServiceSafe<IUndoManager>() as IUndoService; }
        }

        #region Property operations

        public void SetProperty(string propertyName, object value)
        {
            SetProperty(propertyName, value, null);
        }

        public void SetProperty(string propertyName, object value, string undoDescription)
        {
            // With object as the type every non-null selected item is kept, so the property is
            // written to the whole selection. An empty selection gives an empty list, which is
            // still passed on.
            List<object> objects = GetSelectedComponentList<object>();
            PropertyFacade.SetProperty(objects, propertyName, value, undoDescription);
        }

        public object GetProperty(string propertyName, object defaultValue)
        {
            // Reads only from the primary selection, while SetProperty writes to every selected
            // component.
            return GetProperty(PrimarySelection, propertyName, defaultValue);
        }

        public object GetProperty(object propertyObject, string propertyName, object defaultValue)
        {
            return PropertyFacade.GetProperty(propertyObject, propertyName, defaultValue);
        }

        /// <summary>
        /// Returns a list of the typed selected components, otherwise an empty list
        /// </summary>
        /// <typeparam name="T0">The type of the requested components</typeparam>
        /// <returns>A list of the typed selected components, otherwise an empty list</returns>
        private List<T0> GetSelectedComponentList<T0>() where T0 : class
        {
            List<T0> rc = new List<T0>();

            // SelectedComponents does a new service lookup on each access, once for the check and
            // once for the loop. For example, a selection of a screen, a null entry and a button
            // gives a list of the screen and the button when T0 is object.
            if (SelectedComponents != null)
            {
                foreach (object component in SelectedComponents)
                {
                    // The as cast drops items that are not T0 instead of throwing.
                    T0 bitmap = component as T0;

                    if (bitmap != null)
                    {
                        rc.Add(bitmap);
                    }
                }
            }
            return rc;
        }

        #endregion
    }
}
