/*
 * Shows a drop-down color picker's sub-items as a flat panel that can act as the popup of a
 * DevExpress popup container editor. The private constructor subscribes to the picker's events and
 * builds the panel by copying the picker's sub-items. The public constructor then wraps the panel
 * in a popup container control and attaches it to the editor. When the picker reports a new color
 * or brush, the panel re-raises the event with itself as sender, rebuilds its copies and closes
 * the editor's popup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Controls.RibbonContent;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
	public class ColorPickerPopup : ItemPanel
	{
		private readonly IContainer components;

		private readonly PeldevioDropDownColorPicker peldevioColorPicker_;

		private readonly RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_;

		/// <summary>
		/// Shared by all instances: a blank 11 by 11 image given to copied buttons that have no
		/// image of their own.
		/// </summary>
		private static readonly Image arrowImage = new Bitmap(11, 11);

        public event EventHandler SelectedBrushChanged;

		public event EventHandler EndBrushPreview;

		public event EventHandler SelectedColorChanged;

		private ColorPickerPopup(PeldevioDropDownColorPicker peldevioColorPicker)
		{
			components = new Container();
			peldevioColorPicker_ = peldevioColorPicker;
			peldevioColorPicker_.OwnerWindow = this;
			peldevioColorPicker_.SelectedColorChanged += peldevioColorPicker__SelectedColorChanged;
			peldevioColorPicker_.SelectedBrushChanged += peldevioColorPicker__SelectedBrushChanged;
			peldevioColorPicker_.EndBrushPreview += peldevioColorPicker__EndBrushPreview;
			LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAE74FD1E02C";
			CreateColorPicker();
		}

		public ColorPickerPopup(PeldevioDropDownColorPicker peldevioColorPicker, RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit)
			: this(peldevioColorPicker)
		{
			repositoryItemPopupContainerEdit_ = repositoryItemPopupContainerEdit;
			if (repositoryItemPopupContainerEdit_ != null)
			{
				PopupContainerControl popupContainerControl = new PopupContainerControl();
				// CreateColorPicker has already set Size to 154 by 155 in the private constructor,
				// so the container gets that size.
				popupContainerControl.Size = base.Size;
				popupContainerControl.Controls.Add(this);
				// Registered in components so that Dispose releases it along with this panel.
				components.Add(popupContainerControl);
				repositoryItemPopupContainerEdit_.PopupControl = popupContainerControl;
				// Clicks outside the popup leave it open; the selection handlers below close it
				// instead.
				repositoryItemPopupContainerEdit_.CloseOnOuterMouseClick = false;
                
                repositoryItemPopupContainerEdit.QueryDisplayText += delegate (object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
                {
                    // A brush value shows no text in the editor's box.
                    if (e.EditValue is BrushCF)
                    {
                        e.DisplayText = string.Empty;
                    }
                };

				repositoryItemPopupContainerEdit_.PopupSizeable = false;
			}
		}

		public virtual System.Windows.Media.Brush SelectedBrush
		{
			get { return peldevioColorPicker_.SelectedBrush; }
		}

		public bool HasGradients
		{
			get { return peldevioColorPicker_.HasGradients; }
			set { peldevioColorPicker_.HasGradients = value; }
		}

		public Color SelectedColor
		{
			get { return peldevioColorPicker_.SelectedColor; }
			set { peldevioColorPicker_.SelectedColor = value; }
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
			{
				BringToFront();
			}
			base.OnVisibleChanged(e);
		}

		private void peldevioColorPicker__SelectedColorChanged(object sender, EventArgs e)
		{
			// The event is raised before the rebuild, so subscribers run while the old copies are
			// still in place.
			FireColorChanged();
			peldevioColorPicker_.UpdateButtons();
			// The panel holds copies taken at build time, so they are cleared and copied again to
			// pick up the updated buttons.
			Items.Clear();
			CreateColorPicker();
			// The popup edit may be null when none was supplied. The popup is closed only while
			// it is attached to an editor.
			if (repositoryItemPopupContainerEdit_ != null && repositoryItemPopupContainerEdit_.PopupControl.OwnerEdit != null)
			{
				((PopupBaseEdit)repositoryItemPopupContainerEdit_.PopupControl.OwnerEdit).ClosePopup();
			}
		}

		private void peldevioColorPicker__SelectedBrushChanged(object sender, EventArgs e)
		{
			FireBrushChanged();
			peldevioColorPicker_.UpdateButtons();
			Items.Clear();
			CreateColorPicker();
			// Uses the same closing rule as the color handler; OwnerEdit is cast to PopupBaseEdit
			// to call ClosePopup.
			if (repositoryItemPopupContainerEdit_ != null && repositoryItemPopupContainerEdit_.PopupControl.OwnerEdit != null)
			{
				((PopupBaseEdit)repositoryItemPopupContainerEdit_.PopupControl.OwnerEdit).ClosePopup();
			}
		}

		private void peldevioColorPicker__EndBrushPreview(object sender, EventArgs e)
		{
			// Re-raised with this panel as sender.
			FireEndGradientPreview();
		}

		private void CreateColorPicker()
		{
			// Reading Handle forces the window handle to be created before layout and child
			// controls are set up.
			IntPtr handle = Handle;
			Size = new Size(154, 155);
			AutoSize = false;
			LayoutOrientation = eOrientation.Vertical;
			Dock = DockStyle.Bottom;
			ItemPanel itemPanel = new ItemPanel();
			itemPanel.LicenseKey = "FD3022AD-8BBA-4B53-BC60-B44E1342A888";
			try
			{
				// Placed at 156,156, just outside the 154 by 155 bounds set above.
				itemPanel.Location = new Point(156, 156);
				Controls.Add(itemPanel);
				// The picker is hosted in a temporary panel and kept expanded only while its
				// sub-items are copied.
				itemPanel.Items.Add(peldevioColorPicker_);
				peldevioColorPicker_.Expanded = true;
				foreach (BaseItem current in peldevioColorPicker_.SubItems)
				{
					BaseItem baseItem = current.Copy();
					if (baseItem is ButtonItem buttonItem)
					{
						// Copied buttons show both image and text and open their sub-menus to the
						// right.
						buttonItem.ButtonStyle = eButtonStyle.ImageAndText;
						buttonItem.PopupSide = ePopupSide.Right;
						if (buttonItem.SubItems.Count > 0)
						{
							buttonItem.AutoExpandOnClick = true;
							buttonItem.AutoCollapseOnClick = true;
							// Buttons with sub-items also expand on hover; buttons that are
							// already expanded are left as they are.
							buttonItem.MouseHover += delegate (object sender, EventArgs e)
							{
								if (sender is ButtonItem buttonItem2 && !buttonItem2.Expanded)
								{
									buttonItem2.Expanded = true;
								}
							};
						}
						if (buttonItem.Image == null)
						{
							buttonItem.Image = arrowImage;
						}
					}
					base.Items.Add(baseItem);
				}
				// The picker is collapsed and detached again, so only the copies remain in this
				// panel.
				peldevioColorPicker_.Expanded = false;
				itemPanel.Items.Remove(peldevioColorPicker_);
				Controls.Remove(itemPanel);
			}
			finally
			{
				// The temporary panel is disposed even if copying throws.
				if (itemPanel != null)
				{
					((IDisposable)itemPanel).Dispose();
				}
			}
		}

		protected void FireEndGradientPreview()
		{
			// Each Fire method raises its event only when it has subscribers and passes
			// EventArgs.Empty.
			if (this.EndBrushPreview != null)
			{
                this.EndBrushPreview(this, System.EventArgs.Empty);
            }
		}

		private void FireBrushChanged()
		{
			if (this.SelectedBrushChanged != null)
            {
                this.SelectedBrushChanged(this, System.EventArgs.Empty);
            }
		}

		private void FireColorChanged()
		{
			if (this.SelectedColorChanged != null)
            {
                this.SelectedColorChanged(this, System.EventArgs.Empty);
            }
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the popup container that the public constructor registered, if one was
			// created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
