/*
 * Keeps IsAxisAvailable in step with whether any series of the selected ChartHost uses the Y axis
 * passed to the constructor. The check runs on every UpdateContent and on each UserIdle event from
 * the application service, which is subscribed in the constructor and unsubscribed on
 * Dispose(true). The service is resolved from the container on first access and cached.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using Core.Api.Service;

using Peldevio.ApplicationFramework.Controls.Chart;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Chart
{
   /// <summary>
   /// YAxisViewModelBase, derived from AxisViewModelBase
   /// </summary>
   public abstract class YAxisViewModelBase : AxisViewModelBase
   {
      #region Fields

      private readonly YAxisTypes yAxisType;
      private IApplicationService applicationService;

      #endregion

      #region Constructor
      /// <summary>
      /// YAxisViewModelBase
      /// </summary>
      /// <param name="yAxisType">The Y axis this view model handles</param>
      public YAxisViewModelBase(YAxisTypes yAxisType)
      {
         this.yAxisType= yAxisType;
         // If the container yields no service, no idle handler is attached and availability
         // changes only through UpdateContent.
         if (this.ApplicationService is not null)
         {
            this.ApplicationService.UserIdle += OnUserIdle;
         }
      }

      #endregion

      #region Methods
      /// <summary>
      /// Dispose
      /// </summary>
      /// <param name="disposing"></param>
      protected override void Dispose(bool disposing)
      {
         // Detaches the handler added in the constructor so the service stops calling into a
         // disposed view model.
         if (disposing && this.ApplicationService is not null)
         {
            this.ApplicationService.UserIdle -= OnUserIdle;
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// OnUserIdle
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      protected virtual void OnUserIdle(object sender, EventArgs e)
      {
         UpdateIsVisible();
      }

      /// <summary>
      /// UpdateIsVisible
      /// </summary>
      private void UpdateIsVisible()
      {
         // When the selection is not a ChartHost, IsAxisAvailable keeps its previous value rather
         // than being reset.
         if (this.PrimarySelection is not ChartHost chartHost)
         {
            return;
         }
         var visible = false;
         // Example: series using axes {A, B} with this view model built for B gives true at the
         // second series and stops; no series gives false.
         foreach (var series in chartHost.Series)
         {
            if (series.YAxisType == yAxisType)
            {
               visible = true;
               break;
            }
         }
         this.IsAxisAvailable = visible;
      }

      /// <summary>
      /// ApplicationService
      /// </summary>
      public IApplicationService ApplicationService
      {
         get
         {
            if (applicationService == null)
            {
               applicationService= ServiceContainerCF.GetServiceSafe<IApplicationService>();
            }
            return applicationService;
         }
      }
      #endregion

      /// <summary>
      /// UpdateContent
      /// </summary>
      protected override void UpdateContent()
      {
         // Availability is recomputed first, then the base refresh runs.
         this.UpdateIsVisible();
         base.UpdateContent();
      }
   }
}
