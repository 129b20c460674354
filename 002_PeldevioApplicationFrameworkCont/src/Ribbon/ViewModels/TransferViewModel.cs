namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
	using global::System;
	using global::Core.Api.Service;
	using global::Core.Api.Utilities;
	using global::Peldevio.ApplicationFramework.Common.Utilities.Assertion;
	using global::Peldevio.ApplicationFramework.Interfaces;
	using global::Peldevio.ApplicationFramework.Resources.Texts;
	using global::Peldevio.ApplicationFramework.Resources.Fonts;
    using System.Windows.Media;

	/// <summary>
	/// ViewModel for the transfer group on the ribbon.
	/// </summary>
	public class TransferViewModel : RibbonGroupViewModel
	{

		private readonly ILazy<IProjectBuilder> projectBuilderLazy;
		private bool isDropDownOpen;
		private bool isTransferDropDownOpen;

		/// <summary>
		/// Initializes a new instance of the <see cref="TransferViewModel" /> class.
		/// </summary>
		public TransferViewModel()
			: this(ServiceContainerCF.GetServiceLazy<IProjectBuilder>())
		{
            // Title, image and icon are set here rather than in the private constructor, which
            // only stores the builder.
            Title = CommandTextsIde.TransferGroupTitle;
            LargeImage = new Uri("pack://application:,,,/Controls;component/Resources/TransferLarge.png");
            FontIcon = FontIconCharacters.TV_SENDTO24_REGULAR;
        }

		private TransferViewModel(ILazy<IProjectBuilder> projectBuilder)
		{
			// The builder is held lazily, so it is resolved only when a drop-down getter first
			// runs while open.
			Assert.IsNotNull(projectBuilder, "ProjectBuild is not available for transfer view model.");

			projectBuilderLazy = projectBuilder;
		}

        public Boolean IsVisibleForVNext
        {
            get { return true; }
        }

        /// <summary>
        /// Flag if the drop down of the transfer button is open or not.
        /// </summary>
        public Boolean IsTransferDropDownOpen
        {
            get
            {
                // Reading the flag while the drop-down is open also switches the builder to
                // "TransferGroup" mode; this works only because the binding reads the getter after
                // the drop-down opens.
                if (isTransferDropDownOpen)
                {
                    projectBuilderLazy.Value.TransferOrExportMode = "TransferGroup";
                }
                return isTransferDropDownOpen;
            }
            set
            {
                // Setting the flag does not raise a change notification and does not reset the
                // builder mode when the drop-down closes.
                isTransferDropDownOpen = value;
            }
        }

        /// <summary>
        /// Flag if the drop down is open or not.
        /// </summary>
        public Boolean IsDropDownOpen
        {
            get
            {
                if (isDropDownOpen)
                {
                    // Same side effect for the export drop-down: while it is open, every read sets
                    // the mode to "ExportGroup".
                    projectBuilderLazy.Value.TransferOrExportMode = "ExportGroup";
                }
                return isDropDownOpen;
            }
            set
            {
                isDropDownOpen = value;
            }
        }
	}
}
