using System;
using System.ComponentModel.Design;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// Picks an assembly file and, on OK, adds it to the project's references through the type resolution
    /// service, the one through which the designers reference their own assemblies.
    /// </summary>
    public class AddReferencedAssemblyEditorControl : UserControl, IUserControl
    {
        private readonly System.Windows.Forms.TextBox assemblyPath = new System.Windows.Forms.TextBox { Dock = DockStyle.Fill };
        private readonly System.Windows.Forms.Button browseButton = new System.Windows.Forms.Button { Dock = DockStyle.Right, Text = TextsIde.BrowseButtonText };

        public AddReferencedAssemblyEditorControl()
        {
            Text = CommandTextsIde.ReferencedAssemblies;
            Height = assemblyPath.Height;
            browseButton.Click += OnBrowseClick;
            Controls.Add(assemblyPath);
            Controls.Add(browseButton);
        }

        /// <summary>
        /// This control never raises SelectionDone, so subscriptions are ignored.
        /// </summary>
        event EventHandler IUserControl.SelectionDone
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Valid only when the path names a .NET assembly; anything else keeps the form open.
        /// </summary>
        bool IUserControl.Valid => GetAssemblyName() != null;

        void IUserControl.Apply()
        {
            var typeResolutionService = ServiceContainerCF.GetServiceSafe<ITypeResolutionService>();
            var assemblyName = GetAssemblyName();
            if (typeResolutionService != null && assemblyName != null)
            {
                typeResolutionService.ReferenceAssembly(assemblyName);
            }
        }

        void IUserControl.Cancel()
        {
        }

        private AssemblyName GetAssemblyName()
        {
            if (!File.Exists(assemblyPath.Text))
            {
                return null;
            }

            try
            {
                return AssemblyName.GetAssemblyName(assemblyPath.Text);
            }
            catch (BadImageFormatException)
            {
                return null;
            }
        }

        private void OnBrowseClick(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Assemblies (*.dll)|*.dll" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    assemblyPath.Text = dialog.FileName;
                }
            }
        }
    }
}
