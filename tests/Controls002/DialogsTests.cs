using System;
using System.Collections.Generic;
using Core.Api.Feature;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Controls.DatabaseImportExport;
using Peldevio.ApplicationFramework.Controls.DatabaseImportExport.ViewModels;
using Peldevio.ApplicationFramework.Controls.Dialogs.InformationProgress;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Storage;
using Peldevio.ApplicationFramework.Resources.Texts;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>The dialogs' view models: the progress task behind the progress window, the import/export table choice.</summary>
    public class DialogsTests : IDisposable
    {
        /// <summary>
        /// Removes the feature service the table test registers, so it can't reach another test.
        /// </summary>
        public void Dispose()
        {
            ServiceContainerCF.RemoveService<IFeatureSecurityServiceIde>();
        }

        [Fact]
        public void AProgressTaskAbortsOnceIfAbortableAndSaysSoAndEndsWhenDisposed()
        {
            var told = new List<string>();
            IProgressTask task = new ProgressTask("Saving");
            task.Aborted += (s, e) => told.Add("aborted " + task.Message);
            task.Finished += (s, e) => told.Add("finished " + task.HasEnded);

            using (task)
            {
                task.Abort();
                // A second Abort raises Aborted no more. By the time Aborted is raised, Message
                // already holds the aborting text.
                task.Abort();
                Assert.True(task.IsAborting);
            }
            // Exactly one "aborted" entry despite two calls. Finished comes on Dispose, with
            // HasEnded already true when it is raised.
            Assert.Equal(new[] { "aborted " + TextsIde.AbortingMessage, "finished True" }, told);

            // With false the task can't be aborted: Abort neither raises Aborted nor sets
            // IsAborting, so told keeps its two entries.
            IProgressTask fixedTask = new ProgressTask("Saving", false);
            fixedTask.Aborted += (s, e) => told.Add("aborted");
            fixedTask.Abort();
            Assert.False(fixedTask.IsAborting);
            Assert.Equal(2, told.Count);
        }

        [Fact]
        public void ChoosingATableByNameSelectsItsSourceAndOffersItsOptions()
        {
            // With this feature registered, IsShowMillisecondsVisible follows the CsvFileInRoot
            // flag of the selected table.
            ServiceContainerCF.AddService<IFeatureSecurityServiceIde>(new ComponentLibraryTests.Features(typeof(ShowMillisecondsInAlarmViewerFeature)));
            var alarms = Source("AlarmHistory", "Alarms.db", true);
            var recipes = Source("Recipes", "Recipes.db", false);
            var action = new DatabaseActionBaseViewModel();

            action.DatabaseTableNames = new[] { alarms };
            // With only the alarms table, overwrite is not offered. Adding the recipes table turns
            // it on.
            Assert.False(action.OverwriteSupported);
            action.DatabaseTableNames = new[] { alarms, recipes };
            Assert.True(action.OverwriteSupported);

            // Setting TableName finds the source by table name. FileName then takes the table name
            // and DatabaseName the table's database.
            action.TableName = "Recipes";
            Assert.Same(recipes, action.SelectedStorageSource);
            Assert.Equal(("Recipes", "Recipes.db", false), (action.FileName, action.DatabaseName, action.IsShowMillisecondsVisible));
            action.TableName = "AlarmHistory";
            Assert.Equal(("AlarmHistory", "Alarms.db", true), (action.FileName, action.DatabaseName, action.IsShowMillisecondsVisible));
        }

        private static IStorageSourceItemInfo Source(string table, string database, bool csvFileInRoot) =>
            new StorageSourceItemInfo(new Table { TableName = table, DatabaseName = database, CsvFileInRoot = csvFileInRoot }, typeof(object));

        private sealed class Table : IStorageTableSourceIde
        {
            public string TableName { get; set; }
            public string Description => null;
            public string DisplayGroup => null;
            public string FolderName => null;
            public string DatabaseName { get; set; }
            public bool CsvFileInRoot { get; set; }
        }
    }
}
