/*
 * Models a named, grouped script item that belongs to a project, so it can be listed in grouped
 * views and copied between projects. Expression keeps its group, script and visibility in private
 * fields and its project link in ProjectGuid. Explicit IGroupItem, IExpression and
 * IGroupItemCollapsible members forward to the public or protected members, so callers reach the
 * same state through any interface. CloneToCurrentProject copies an item through the virtual Clone
 * and then rebinds the copy to the project that the IProjectManager service reports as current.
 */
using Peldevio.ApplicationFramework.Attributes;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using Core.Component.Api.ComponentModel;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    public class Expression : ImageTextItemInfo, IExpression, IGroupItem, ICloneable, IProtectableItem, IPublic, IProjectGuid, IGroupItemCollapsible
    {
        #region ------------------------------ public fields ---------------------------------

        public const bool DefaultIsPublicValue = true;

        #endregion ----------------------------- public fields ---------------------------------

        /// <summary>
        /// Chains with empty name, description and group, hidden, and with Guid.Empty as the
        /// project, so a default instance belongs to no project until ProjectGuid is set.
        /// </summary>
        public Expression()
            : this(String.Empty, String.Empty, String.Empty, false, Guid.Empty)
        {
        }

        /// <summary>
        /// Script is not assigned here and stays null, and IsPublic is set to true whatever the
        /// caller wants.
        /// </summary>
        public Expression(string name, string description, string group, bool isVisible, Guid guid)
            : base(name, description)
        {
            this.Group = group;
            this.IsVisible = isVisible;
            this.IsPublic = true;
            this.ProjectGuid = guid;
        }

        /// <summary>
        /// Shorthand for the six-argument constructor with IsPublic set to true.
        /// </summary>
        public Expression(string name, string description, string group, string script, Guid guid)
            :this(name, description, group, script, guid, true)
        {
        }

        /// <summary>
        /// The script constructors do not touch IsVisible, so items built this way start with
        /// visibility false for IGroupItemCollapsible.
        /// </summary>
        public Expression(string name, string description, string group, string script, Guid guid, bool isPublic)
            : base(name, description)
        {
            Group = group;
            Script = script;
            IsPublic = isPublic;
            ProjectGuid = guid;
        }

        #region ------------------------------ public properties ---------------------------------

        /// <summary> The GUID of the project that this expression belongs to.</summary>
        public static Guid ExpressionGuidCurrentProject
        {
            get
            {
                // Resolves the project manager on every read rather than caching it, so the value
                // follows whichever project is current at call time; it assumes the service and
                // its Project are available then.
                return ServiceContainerCF.GetService<IProjectManager>().Project.Guid;
            }
        }

        public string Group
        {
            get
            {
                return group;
            }
            set
            {
                group = value;
            }
        }

        public string Script
        {
            get
            {
                return script;
            }
            set
            {
                script = value;
            }
        }
        #endregion ------------------------------ public properties ---------------------------------

        #region ------------------------------ private fields ---------------------------------
        private string group;
        private string script;
        private bool isVisible;
        #endregion

        #region ------------------------------ protected properties ---------------------------------
        /// <summary>
        /// Shared copy step for ICloneable.Clone and CloneToCurrentProject; it goes through the
        /// script constructor, copying name, description, group, script and project GUID, and a
        /// derived override decides what both paths return.
        /// </summary>
        protected virtual IExpression Clone()
        {
            return new Expression(Name, Description, Group, Script, ProjectGuid);
        }

        /// <summary>
        /// Protected and virtual; the explicit IGroupItemCollapsible.IsVisible forwards here, so an
        /// override also changes what collapsible group views read and write.
        /// </summary>
        protected virtual bool IsVisible
        {
            get
            {
                return isVisible;
            }
            set
            {
                isVisible = value;
            }
        }

        
        #endregion

        #region ------------------------------ explicit interface implementations ---------------------------------
        /// <summary>
        /// explicit implementation of the IGroupItem interface
        /// <see cref="IGroupItem.Name"/></summary>
        string IGroupItem.Name
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this.Name; }
            [System.Diagnostics.DebuggerStepThrough]
            set { this.Name = value; }
        }

        /// <summary>
        /// explicit implementation of the IGroupItem interface
        /// <see cref="IGroupItem.Group"/></summary>
        string IGroupItem.Group
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this.Group; }
            [System.Diagnostics.DebuggerStepThrough]
            set { this.Group = value; }
        }

        /// <summary>
        /// explicit implementation of the IExpression interface
        /// <see cref="IExpression.Script"/></summary>
        string IExpression.Script
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this.Script; }
            [System.Diagnostics.DebuggerStepThrough]
            set { this.Script = value; }
        }

        /// <summary>
        /// explicit implementation of the IExpression interface
        /// <see cref="IExpression.Description"/></summary>
        string IExpression.Description
        {
            // Uses base.Description explicitly, so a Description redefined in a derived class is
            // bypassed when accessed through IExpression.
            [System.Diagnostics.DebuggerStepThrough]
            get { return base.Description; }
            [System.Diagnostics.DebuggerStepThrough]
            set { base.Description = value; }
        }

        public IExpression CloneToCurrentProject()
        {
            // The copy is cast to IProjectGuid so its project can be replaced; an override of
            // Clone returning a type without IProjectGuid would throw InvalidCastException here.
            IExpression clonedItem = this.Clone();
            ((IProjectGuid)clonedItem).ProjectGuid = ExpressionGuidCurrentProject;

            return clonedItem;
        }

        object ICloneable.Clone()
        {
            // Returns the same copy as Clone, keeping the source's project GUID, unlike
            // CloneToCurrentProject.
            return Clone();
        }

        bool IGroupItemCollapsible.IsVisible
        {
            get { return IsVisible; }
            set { IsVisible = value; }
        }

        #endregion ---------------------------------- explicit interface implementations ---------------------------------

        /// <summary>GUID of the project, that currently includes this item</summary>
        [PeldevioBrowsable(false)]
        [PeldevioDesignerSerializationVisibility(PeldevioDesignerSerializationVisibility.Hidden)]
        [ForceProjectSerialization]
        public Guid ProjectGuid { get; set; }

        #region ------------------------------ IPublic implementation ------------------------------

        /// <summary>
        /// Set by every constructor: true, or the caller's value through the six-argument script
        /// constructor.
        /// </summary>
        public bool IsPublic { get; set; }

        #endregion ------------------------------- IPublic implementation --------------------------
    }
}
