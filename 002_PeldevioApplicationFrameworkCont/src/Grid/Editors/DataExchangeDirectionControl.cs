/*
 * Shows a dialog grid with one row per controller under the assigned global data item, each row
 * having two checkboxes for the from and to direction. On load the rows are rebuilt from the
 * item's current access rights. On close with a result other than Cancel, each row's checkboxes
 * are turned back into an access-rights value and written to the item. GlobalDataItem must be set
 * before the form loads, and when any right differs from before, a project item found by a fixed
 * identifier is told it changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Api.DataSource;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    public partial class DataExchangeDirectionControl : Form
    {
        /// <summary>
        /// Bound as the grid's data source in the constructor, so adding or clearing rows here
        /// updates the grid directly.
        /// </summary>
        private readonly BindingList<DataExchangeDirection> dataExchangeDirections;
        /// <summary>
        /// Filled from the service container on first use of ProjectItemFinder and reused
        /// afterwards.
        /// </summary>
        private IProjectItemFinder projectItemFinder;
        private IGlobalDataItem globalDataItem;

        public DataExchangeDirectionControl()
        {
            this.InitializeComponent();
            this.dataExchangeDirections = new BindingList<DataExchangeDirection>();
            this.repositoryItemCheckEdit.CheckedChanged += this.repositoryItemCheckEditCheckedChanged;
            this.m_Grid.DataSource = this.dataExchangeDirections;
        }

        public BindingList<DataExchangeDirection> DataExchangeDirections
        {
            get
            {
                return this.dataExchangeDirections;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IGlobalDataItem GlobalDataItem
        {
            get
            {
                return this.globalDataItem;
            }

            set
            {
                this.globalDataItem = value;
            }
        }

        protected IProjectItemFinder ProjectItemFinder
        {
            get
            {
                // Lazy lookup; if the service container returns null, the lookup is repeated on
                // the next access.
                if (this.projectItemFinder == null)
                {
                    this.projectItemFinder = ServiceContainerCF.GetService<IProjectItemFinder>();
                }

                return this.projectItemFinder;
            }
        }

        private void repositoryItemCheckEditCheckedChanged(object sender, EventArgs e)
        {
            // Commits the toggled checkbox into the bound DataExchangeDirection at once, instead
            // of waiting for the cell to lose focus, so the close handler reads current values.
            this.gridView.PostEditor();
        }

        private void dataExchangeDirectionControl_Load(object sender, EventArgs e)
        {
            // Without an assigned global data item the grid stays empty and nothing is written
            // back on close.
            if (this.GlobalDataItem == null)
            {
                return;
            }

            // Clearing first keeps rows from doubling if the form is loaded again.
            this.DataExchangeDirections.Clear();

            foreach (IDataItem controller in this.GlobalDataItem[0].DataItems)
            {
                DataExchangeDirection direction = new DataExchangeDirection(controller.DataSourceContainer.ID, controller.DataSourceContainer.Name);
                AccessRights accessRights = this.GlobalDataItem.GetAccessRight(controller);
                // Each flag is tested by its own mask, so rights holding both the FromDirection
                // and ToDirection bits check both boxes.
                direction.IsFromDirection = (accessRights & AccessRights.FromDirection) == AccessRights.FromDirection;
                direction.IsToDirection = (accessRights & AccessRights.ToDirection) == AccessRights.ToDirection;
                this.DataExchangeDirections.Add(direction);
            }
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            // For a modal form, setting DialogResult closes it and leads on to the FormClosed
            // handler.
            this.DialogResult = DialogResult.OK;
        }

        private void cancelbutton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dataExchangeDirectionControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            if (this.GlobalDataItem == null)
            {
                return;
            }

            // Set only when some row's new rights differ from the stored ones, so closing with no
            // real edits raises no notification.
            bool changed = false;

            foreach (DataExchangeDirection direction in this.DataExchangeDirections)
            {
                AccessRights accessRights = AccessRights.None;

                // Exactly one checked box maps to that single direction, both checked maps to
                // ReadAndWrite, and neither leaves None.
                if (direction.IsFromDirection && direction.IsToDirection == false)
                {
                    accessRights |= AccessRights.FromDirection;
                }

                if (direction.IsFromDirection == false && direction.IsToDirection)
                {
                    accessRights |= AccessRights.ToDirection;
                }

                if (direction.IsFromDirection && direction.IsToDirection)
                {
                    accessRights |= AccessRights.ReadAndWrite;
                }

                // Read before the assignment below so the old value can be compared with the new
                // one.
                AccessRights currentAccess = this.GlobalDataItem.GetAccessRight(direction.ControllerName);
                this.GlobalDataItem.AccessRights[direction.ControllerName] = accessRights;

                if (currentAccess != accessRights)
                {
                    changed = true;
                }
            }

            if (changed == false)
            {
                return;
            }

            this.FireItemChanged();
        }

        private void FireItemChanged()
        {
            // If no project item is found for this identifier, nobody is notified.
            IProjectItem item = this.ProjectItemFinder.GetProjectItem("{8EF67707-CEAC-4988-BDE0-0955F53836FF}");

            if (item == null)
            {
                return;
            }

            item.FireItemChanged();
        }

        private void dataExchangeDirectionControl_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            IHelpSystemService helpService = ServiceContainerCF.GetService<IHelpSystemService>();
            // Opens this dialog's help topic when the user asks for help, for example with F1.
            helpService.ShowHelp("Data_Exchange_Direction.htm");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                this.HelpRequested += this.dataExchangeDirectionControl_HelpRequested;
            }
            base.Dispose(disposing);
        }
    }
}
