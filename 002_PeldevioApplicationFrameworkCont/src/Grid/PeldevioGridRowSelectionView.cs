/*
 * Defines a single-row-selection variant of the protectable selection grid view, together with its
 * appearance and selection options. The view overrides factory methods so the base builds
 * PeldevioGridRowSelectionViewOptionsSelection, which turns MultiSelect off, and
 * PeldevioGridRowSelectionViewAppearances, which recolors the focused row. The constructors differ
 * only in whether a grid and a lazy protectable-item service are passed in. When no service is
 * given, one is fetched lazily from ServiceContainerCF.
 */
using Core.Api.Utilities;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls.Grid.ProtectableSelectView;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// RowSelection 기능을 제공하는 PeldevioGridView
    /// </summary>
    public class PeldevioGridRowSelectionView : PeldevioGridProtectableSelectionView
    {
        /// <summary>
        /// The name this view reports through its ViewName override.
        /// </summary>
        public const string PeldevioGridRowSelectionViewString = "PeldevioGridRowSelectionView";

        /// <summary>
        /// Uses a null grid and a lazy service reference from the service container when neither is
        /// supplied.
        /// </summary>
        public PeldevioGridRowSelectionView() : this(null, ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>())
        { }

        public PeldevioGridRowSelectionView(ILazy<IProtectableItemServiceIde> protectableItemService) : this(null, protectableItemService)
        { }

        public PeldevioGridRowSelectionView(GridControl grid) : this(grid, ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>())
        { }

        public PeldevioGridRowSelectionView(GridControl grid, ILazy<IProtectableItemServiceIde> protectableItemService) : base(grid, protectableItemService)
        { }

        protected override string ViewName
        {
            get { return PeldevioGridRowSelectionViewString; }
        }

        /// <summary>
        /// PeldevioGridView Custom Method
        /// </summary>
        /// <returns></returns>
        protected override ColumnViewOptionsSelection CreateOptionsSelection()
        {
            // Called when the view creates its selection options; returning this subclass makes
            // single-row selection the default.
            return new PeldevioGridRowSelectionViewOptionsSelection();
        }

        /// <summary>
        /// PeldevioGridView Custom Method
        /// </summary>
        /// <returns></returns>
        protected override BaseViewAppearanceCollection CreateAppearances()
        {
            return new PeldevioGridRowSelectionViewAppearances(this);
        }

        /// <summary>
        /// PeldevioGridView Row selection 방식 Style
        /// </summary>
        protected override void InitStyleAndBehaviour()
        {
        }
    }

    public class PeldevioGridRowSelectionViewAppearances : PeldevioAppearancesBase
    {
        /// <summary>
        /// PeldevioGridView Row selection 방식 Appearance
        /// </summary>
        /// <param name="view"></param>
        public PeldevioGridRowSelectionViewAppearances(BaseView view) : base(view)
        { }

        /// <summary>
        /// PeldevioGridView Row selection 방식 Appearance 생성 메서드
        /// </summary>
        protected override void CreateAppearances()
        {
            base.CreateAppearances();
            // Runs after base.CreateAppearances so that the focused-row color set here is not
            // replaced by the base defaults; it uses the end color of the mouse-over bottom
            // background from ColorTable.
            FocusedRow.BackColor = ColorTable.MouseOver.BottomBackground.End;
        }
    }

    public class PeldevioGridRowSelectionViewOptionsSelection : PeldevioOptionsSelectionBase
    {
        /// <summary>
        /// PeldevioGridView Row selection 방식의 option
        /// </summary>
        public PeldevioGridRowSelectionViewOptionsSelection()
        {
            // This constructor default matches the DefaultValue(false) attribute below, so
            // serialization treats false as the default value.
            MultiSelect = false;
        }

        /// <summary>
        /// The override exists only to attach the serialization and default-value attributes; get
        /// and set pass straight through to the base.
        /// </summary>
        [DevExpress.Utils.Serializing.XtraSerializableProperty()]
        [System.ComponentModel.DefaultValue(false)]
        public override bool MultiSelect
        {
            get
            {
                return base.MultiSelect;
            }
            set
            {
                base.MultiSelect = value;
            }
        }
    }
}
