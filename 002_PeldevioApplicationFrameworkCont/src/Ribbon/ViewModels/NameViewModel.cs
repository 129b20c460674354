using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;
using System.Linq.Expressions;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// Ribbon group that shows the primary selection's name and renames it when exactly one
    /// renameable object is selected.
    /// </summary>
    public class NameViewModel : RibbonGroupViewModel
    {
        #region Construction

        public NameViewModel()
        {
            Title = CommandTextsIde.NameGroupTitle;
            LargeImage = new System.Uri("/ControlsIde;component/Resources/Images/Ribbon/Object_Name_32Rop.png", System.UriKind.Relative);
            FontIcon = "\uee08";
        }
        #endregion

        #region Properties
        public string Name
        {
            get { return m_Name; }
            set
            {
                if (m_Name == value)
                {
                    return;
                }

                m_Name = value;
                //Dont use the RaisePropertyChanged as it will trigger the NameChanged event! 
                FirePropertyChanged(() => (Name));

                // When the rename fails, the field reverts, so the name shown always matches the
                // object's actual name, never the rejected text.
                if (!SetName(value))
                {
                    RevertToObjectName();
                }
            }
        }

        public bool IsRenameSupported
        {
            get { return isRenameSupported; }
            private set
            {
                if (isRenameSupported == value)
                {
                    return;
                }

                isRenameSupported = value;
                FirePropertyChanged(() => (IsRenameSupported));
            }
        }
        #endregion

        #region Properties
        private INameService NameService
        {
            get
            {
                // The service is looked up lazily and cached once found; while it is missing,
                // UpdateContent does nothing.
                if (nameService == null)
                {
                    nameService = ServiceContainerCF.GetServiceSafe<INameService>();
                }

                return nameService;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns true if the object already has the new name or the rename succeeded.
        /// </summary>
        private bool SetName(string newName)
        {
            if (NameService.GetObjectName(PrimarySelection) == newName)
            {
                // already the name don't need to be changed
                return true;
            }

            // Because of multiple names with multiple selection exist,
            // RenameObject() will always fail! Therefore we dont execute it at all.
            if (!IsRenameSupported)
            {
                return false;
            }

            NameService.RenameObject(PrimarySelection, newName, null);

            // RenameObject reports nothing, so success is judged by reading the name back; a name
            // the service adjusted or refused counts as a failure.
            return newName == NameService.GetObjectName(PrimarySelection);
        }

        private void RevertToObjectName()
        {
            var objectName = string.Empty;

            if (IsRenameSupported)
            {
                objectName = NameService.GetObjectName(PrimarySelection);
            }

            // With no single renameable selection the field shows an empty string; returning early
            // avoids a redundant change notification.
            if (objectName == m_Name)
            {
                return;
            }

            // The field is written directly, not through the Name setter, so reverting never
            // starts another rename attempt.
            m_Name = objectName;
            //Dont use the RaisePropertyChanged as it will trigger the NameChanged event! 
            FirePropertyChanged(() => (Name));
        }

        // Must only be allowed if a single control is selected
        private bool IsMultipleSelectionAllowed()
        {
            if (NameService == null)
            {
                return false;
            }

            // With several objects selected there is no single name, so renaming is disabled
            // rather than attempted.
            if (IsMultipleSelectionAvailable)
            {
                return false;
            }

            return NameService.IsRenameAllowed(PrimarySelection);
        }
        #endregion

        #region Overrides
        protected override void UpdateContent()
        {
            if (NameService == null)
            {
                return;
            }

            // Must run before RevertToObjectName, which reads the name only when renaming is
            // supported for the current selection.
            IsRenameSupported = IsMultipleSelectionAllowed();

            base.UpdateContent();

            RevertToObjectName();
        }
        #endregion

        #region Private fields
        private string m_Name;
        private bool isRenameSupported;
        private INameService nameService;
        #endregion
    }
}
