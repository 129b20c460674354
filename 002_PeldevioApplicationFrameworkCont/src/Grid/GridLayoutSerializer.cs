/*
 * Saves and restores a banded grid view's band and column layout through the file settings
 * service. SaveLayout takes a snapshot of the view in a ViewSettings object, with one entry per
 * band and one per column, sorts the columns by visible position, and hands the snapshot to the
 * service. LoadLayout reads a snapshot back and applies it only when the stored name matches the
 * view's name. Each public call builds its own serializer instance, so calls share no state.
 */
using System.Collections.Generic;
using System;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Members;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;
using WinGrid = DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class GridLayoutSerializer
    {
        public static void SaveLayout(PeldevioGridViewBase view, string path)
        {
            // A null view saves nothing.
            if (view == null)
                return;
            GridLayoutSerializer serializer = new GridLayoutSerializer();
            ViewSettings result = serializer.SerializeInViewSettings(view);
            serializer.SerializeViewSettingsInFile(path, result);
        }

        public static void LoadLayout(PeldevioGridViewBase view, string path)
        {
            // A null view, an empty path, a missing service or a file that does not hold
            // ViewSettings all end the load with the view left as it was.
            if (view == null || string.IsNullOrEmpty(path))
                return;
            GridLayoutSerializer serializer = new GridLayoutSerializer();
            ViewSettings result = serializer.DeserializeViewSettingsFromFile(path);
            if (result == null)
                return;
            serializer.DeserializeViewSettings(view, result);
        }

        ViewSettings SerializeInViewSettings(PeldevioGridViewBase view)
        {
            ViewSettings result = new ViewSettings();
            result.Name = view.Name;

            result.Bands = new List<GridBandSettings>();
            foreach (GridBand band in view.Bands)
            {
                GridBandSettings bandSetting = new GridBandSettings(band);
                
                result.Bands.Add(bandSetting);
            }

            result.Columns = new List<ColumnSettings>();
            foreach (BandedGridColumn column in view.Columns)
            {
                ColumnSettings columnSetting = new ColumnSettings(column);
                result.Columns.Add(columnSetting);
            }

            // Columns are ordered by visible position, so loading later applies them from left to
            // right.
            result.Columns.Sort(SortCompName);

            return result;
        }        

        /// <summary>
        /// Comparison for List.Sort, where a negative result puts x first. For example, indexes 1
        /// and 3 give -2, so the column at 1 comes before the column at 3.
        /// </summary>
        int SortCompName(ColumnSettings x, ColumnSettings y)
        {
            return x.VisibleIndex - y.VisibleIndex;
        }        

        void SerializeViewSettingsInFile(string path, ViewSettings viewSettings)
        {
            // When no IFileSettingsService is available, the layout is not saved and no error is
            // raised.
            IFileSettingsService service = ServiceContainerCF.GetServiceSafe<IFileSettingsService>();

            if (service == null)
                return;

            service.SaveUserSettings(viewSettings, path);
        }

        ViewSettings DeserializeViewSettingsFromFile(string path)
        {
            IFileSettingsService service = ServiceContainerCF.GetServiceSafe<IFileSettingsService>();

            if (service == null)
                return null;

            // The as cast yields null for a file holding some other type, and LoadLayout treats
            // that null as nothing to load.
            return service.LoadUserSettings(path) as ViewSettings;
        }

        void DeserializeViewSettings(PeldevioGridViewBase view, ViewSettings vSettings)
        {
            // A layout saved from a view with a different name is ignored, so one file cannot
            // rearrange another grid.
            if (vSettings == null || view.Name != vSettings.Name)
                return ;
            
            foreach (GridBandSettings bSettings in vSettings.Bands)
            {
                // Bands that are not in the current view are skipped.
                GridBand band = view.Bands[bSettings.Name];
                if (band != null)
                {
                    band.Visible = bSettings.Visible;
                    // Bands are moved in their stored order, each one to its saved index.
                    view.Bands.MoveTo(bSettings.VisibleIndex, band);
                    band.Width = bSettings.Width;
                }
            }

            foreach (ColumnSettings cSettings in vSettings.Columns)
            {
                WinGrid.Columns.GridColumn column = view.Columns.ColumnByName(cSettings.Name);

                // When the saved column name is not found, the column is matched by field name
                // instead, and a column matched by neither is skipped.
                if (column == null)
                {
                    column = view.Columns[cSettings.FieldName];
                    if (column == null)
                        continue;
                }

                column.VisibleIndex = cSettings.VisibleIndex;
                column.Visible = cSettings.Visible;
                column.Width = cSettings.Width;
            }
        }
    }
}
