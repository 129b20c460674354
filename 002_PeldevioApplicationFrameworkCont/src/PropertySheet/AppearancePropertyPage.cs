/*
 * Gives appearance property pages access to default stroke, fill and effects settings. Each of
 * these resolves to a global default when the page's PropertyObject is the primary selection, and
 * otherwise to the object's own appearance adapter. The adapter is looked up again on each access,
 * through the appearance command facade's adapter service. The current selection is read from the
 * global selection service when that service is available.
 */
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertySheet
{
    public class AppearancePropertyPage : PropertyPage
    {
        public AppearancePropertyPage()
        {
        }

        protected IAppearanceAdapter AppearanceAdapter
        {
            get
            {
                // No adapter is cached, so a changed PropertyObject is picked up on the next
                // access.
                return AppearanceCommandFacade.Instance.AppeareanceAdapterService.GetAppearanceAdapter(this.PropertyObject);
            }
        }

        private object CurrentPropertyObject
        {
            get
            {
                // With no selection service, this yields null, so for any non-null PropertyObject
                // the Default*Info members take the adapter path.
                var selectionService = ServiceContainerCF.GetServiceSafe<IGlobalSelectionService>();
                if (selectionService != null)
                    return selectionService.PrimarySelection;

                return null;
            }
        }

        protected IStrokeInfo DefaultStrokeInfo
        {
            get
            {
                // Example: the page shows object A while B is the primary selection, so the
                // defaults come from A's adapter rather than from the facade.
                if (this.CurrentPropertyObject != this.PropertyObject)
                    return this.AppearanceAdapter.GetDefaultInfo<IStrokeInfo>();

                return AppearanceCommandFacade.Instance.DefaultStrokeInfo;
            }

            set
            {
                // The global default is updated only for the primary selection, but the value is
                // always applied to the page object's adapter.
                if (this.CurrentPropertyObject == this.PropertyObject)
                    AppearanceCommandFacade.Instance.DefaultStrokeInfo = value;

                this.AppearanceAdapter.ApplyDefaultInfo(value);
            }
        }

        protected IFillInfo DefaultFillInfo
        {
            get
            {
                if (this.CurrentPropertyObject != this.PropertyObject)
                    return this.AppearanceAdapter.GetDefaultInfo<IFillInfo>();

                return AppearanceCommandFacade.Instance.DefaultFillInfo;
            }

            set
            {
                if (this.CurrentPropertyObject == this.PropertyObject)
                    AppearanceCommandFacade.Instance.DefaultFillInfo = value;

                this.AppearanceAdapter.ApplyDefaultInfo(value);
            }
        }

        protected internal IEffectsInfo DefaultEffectsInfo
        {
            get
            {
                if (this.CurrentPropertyObject != this.PropertyObject)
                    return this.AppearanceAdapter.GetDefaultInfo<IEffectsInfo>();

                return AppearanceCommandFacade.Instance.DefaultEffectsInfo;
            }

            set
            {
                if (this.CurrentPropertyObject == this.PropertyObject)
                    AppearanceCommandFacade.Instance.DefaultEffectsInfo = value;

                this.AppearanceAdapter.ApplyDefaultInfo(value);
            }
        }
    }
}
