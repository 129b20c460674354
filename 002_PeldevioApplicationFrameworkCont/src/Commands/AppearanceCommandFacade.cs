/*
 * Keeps one shared facade that forwards appearance work to the AppearanceCommands of a global
 * command service. That work includes reading and applying default fill, stroke, effects and font
 * info, committing or reverting edits, and changing font size. Questions about whether objects
 * have appearance go elsewhere: they are sent to an adapter service fetched from the active
 * designer host of CommandFacade. Two pieces of state are cached: the facade instance, and the
 * command service once it has been resolved. The adapter service is looked up again on every
 * query, so answers follow whichever designer is active.
 */
using System.Collections;
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Commands
{
    public class AppearanceCommandFacade
    {
        /// <summary>
        /// Created on the first read of Instance and returned on every later read.
        /// </summary>
        static AppearanceCommandFacade _instance = null;

        /// <summary>
        /// Stays null until CommandService first resolves it. If the container returns null, the
        /// next access tries again.
        /// </summary>
        private IGlobalCommandService _commandService = null;

        public static AppearanceCommandFacade Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AppearanceCommandFacade();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Resolves IGlobalCommandService from ServiceContainerCF on first use and caches it for
        /// every later call.
        /// </summary>
        private IGlobalCommandService CommandService
        {
            get
            {
                if (_commandService == null)
                {
                    _commandService = ServiceContainerCF.GetService<IGlobalCommandService>();
                }
                return _commandService;
            }
        }

        /// <summary>
        /// Returns null when no designer host is active, or when the host has no
        /// IAppearanceAdapterService. The "as" cast also yields null for a service of another type.
        /// </summary>
        public IAppearanceAdapterService AppeareanceAdapterService
        {
            get
            {
                if (CommandFacade.Instance.ActiveDesignerHost == null)
                {
                    return null;
                }
                return CommandFacade.Instance.ActiveDesignerHost.GetService(typeof(IAppearanceAdapterService)) as IAppearanceAdapterService;
            }
        }

        #region FillInfo

        /// <summary>
        /// Returns the command service's own list, not a copy made here.
        /// </summary>
        public List<IFillInfo> FillInfoList
        {
            get
            {
                return CommandService.AppearanceCommands.FillInfoList;
            }
        }

        /// <summary>
        /// The type argument alone selects which category of default info the command service reads
        /// or applies. The other Default*Info properties follow the same pattern.
        /// </summary>
        public IFillInfo DefaultFillInfo
        {
            get
            {
                return GetDefaultInfo<IFillInfo>();
            }
            set
            {
                ApplyDefaultInfo<IFillInfo>(value);
            }
        }
        #endregion FillInfo

        #region StrokeInfo

        public IStrokeInfo DefaultStrokeInfo
        {
            get
            {
                return GetDefaultInfo<IStrokeInfo>();
            }
            set
            {
                ApplyDefaultInfo<IStrokeInfo>(value);
            }
        }
        #endregion StrokeInfo

        #region EffectsInfo

        public IEffectsInfo DefaultEffectsInfo
        {
            get
            {
                return GetDefaultInfo<IEffectsInfo>();
            }
            set
            {
                ApplyDefaultInfo<IEffectsInfo>(value);
            }
        }
        #endregion EffectsInfo

        #region IEffectsInfo

        public IEffectInfo DefaultEffectInfo
        {
            get
            {
                return GetDefaultInfo<IEffectInfo>();
            }
            set
            {
                ApplyDefaultInfo<IEffectInfo>(value);
            }
        }
        #endregion IEffectsInfo

        #region FontInfo

        public IFontInfo DefaultFontInfo
        {
            get
            {
                return GetDefaultInfo<IFontInfo>();
            }
            set
            {
                ApplyDefaultInfo<IFontInfo>(value);
            }
        }
        #endregion FontInfo

        #region AppearanceAdapter

        public IAppearanceAdapter SelectedAppearanceAdapter
        {
            get
            {
                return CommandService.AppearanceCommands.SelectedAppearanceAdapter;
            }
        }
        #endregion AppearanceAdapter

        #region Methods
        /// <summary>
        /// Returns false rather than throwing when there is no active designer host.
        /// </summary>
        public bool HasAppearance(object obj)
        {
            if (AppeareanceAdapterService == null)
            {
                return false;
            }
            return AppeareanceAdapterService.HasAppearance(obj);
        }

        /// <summary>
        /// True only if every element has appearance, and it stops at the first that does not. For
        /// example, [a, b] where b fails returns false without checking further. An empty
        /// collection returns true.
        /// </summary>
        public bool HasAppearance(ICollection objectList)
        {
            foreach (object obj in objectList)
            {
                if (HasAppearance(obj) == false)
                {
                    return false;
                }
            }
            return true;
        }

        public bool HasFontAppearance(object obj)
        {
            if (AppeareanceAdapterService == null)
            {
                return false;
            }
            return AppeareanceAdapterService.HasFontAppearance(obj);
        }

        /// <summary>
        /// Same rule as the collection overload of HasAppearance: an empty collection is true and
        /// the first failure ends the loop.
        /// </summary>
        public bool HasFontAppearance(ICollection objectList)
        {
            foreach (object obj in objectList)
            {
                if (HasFontAppearance(obj) == false)
                {
                    return false;
                }
            }
            return true;
        }

        public List<IAppearanceAdapter> GetSelectedAppearanceAdapters()
        {
            return CommandService.AppearanceCommands.GetSelectedAppearanceAdapters();
        }

        /// <summary>
        /// The constraint limits T to reference types that implement IAppearanceInfo, matching what
        /// the command service accepts.
        /// </summary>
        public T GetDefaultInfo<T>()
            where T : class, IAppearanceInfo
        {
            return CommandService.AppearanceCommands.GetDefaultInfo<T>();
        }

        public T GetInfo<T>(string propertyName)
            where T : class, IAppearanceInfo
        {
            return CommandService.AppearanceCommands.GetDefaultInfo<T>();
        }

        public void ApplyDefaultInfo<T>(T modifiedInfo)
            where T : class, IAppearanceInfo
        {
            CommandService.AppearanceCommands.ApplyDefaultInfo<T>(modifiedInfo);
        }

        /// <summary>
        /// The property name and modified info pass straight to the command service, which decides
        /// how they are applied.
        /// </summary>
        public void ApplyInfo<T>(string propertyName, T modifiedInfo)
            where T : class, IAppearanceInfo
        {
            CommandService.AppearanceCommands.ApplyInfo<T>(propertyName,modifiedInfo);
        }

        /// <summary>
        /// Invokes an UndoActionManager. Adds command to the UndoList.
        /// Commands in the UndoList are undone when the user invokes an Undo command
        /// </summary>
        /// <param name="undoText">Text to be displayed in Undo text box.</param>
        public void CommitAppearance(string undoText)
        {
            CommandService.AppearanceCommands.CommitAppearance(undoText);
        }


        /// <summary>
        /// Restore the baseline Appearance Information
        /// </summary>
        public void RevertAppearance()
        {
            CommandService.AppearanceCommands.RevertAppearance();
        }

        /// <summary>
        /// Increases the font size of the selected control by the user defined shortcut value 
        /// defined in the project setup dialog. This setting is per project.
        /// </summary>
        public void IncreaseFontSize()
        {
            CommandService.AppearanceCommands.IncreaseFontSize();
        }

        /// <summary>
        /// Decreases the font size of the selected control by the user defined shortcut value 
        /// defined in the project setup dialog.
        /// </summary>
        public void DecreaseFontSize()
        {
            CommandService.AppearanceCommands.DecreaseFontSize();
        }
        #endregion Methods
    }
}
