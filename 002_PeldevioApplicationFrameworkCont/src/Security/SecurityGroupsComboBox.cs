/*
 * A checkable combo box that lists the groups from ISecurityService, one item per group. An item
 * is checked when its group is flagged in the SecurityGroups value. When the drop-down closes, the
 * displayed Text is converted back into SecurityGroups. The property-changed callback then calls
 * the WriteSecurityGroupsRequiredToSource hook and rebuilds the items. Derived classes can
 * override the two virtual hooks to choose where the flags are read from and written to.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Security;
using Peldevio.ApplicationFramework.Controls.Security;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Security
{
  /// <summary>
  /// Combo box that contains checkable combo box items including all available security groups.
  /// </summary>
  public class SecurityGroupsComboBox : CheckableComboBox
  {
    /// <summary>
    /// The default is SecurityGroups.None, and the property binds two-way by default, so a bound
    /// source receives the value parsed when the drop-down closes.
    /// </summary>
    public static readonly DependencyProperty SecurityGroupsProperty = DependencyProperty.Register("SecurityGroups", typeof (SecurityGroups), typeof (SecurityGroupsComboBox),
      new FrameworkPropertyMetadata(SecurityGroups.None, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSecurityGroupsPropertyChanged));

    public SecurityGroupsComboBox()
    {
      UnselectedText = TextsIde.SelectSecurityGroups;

      DropDownOpened += OnDropDownOpened;
      // This runs inside the constructor, so an override of GetSecurityGroupsRequired runs before
      // the constructor body of any derived class.
      UpdateSecurityGroupsContent();
      DropDownClosed += OnDropDownClosed;
    }

    /// <summary>
    /// Gets or sets the security groups.
    /// </summary>
    /// <value>The security groups.</value>
    public SecurityGroups SecurityGroups
    {
      get { return (SecurityGroups)GetValue(SecurityGroupsProperty); }
      set { SetValue(SecurityGroupsProperty, value); }
    }

    protected virtual SecurityGroups GetSecurityGroupsRequired()
    {
      return SecurityGroups;
    }

    protected virtual void WriteSecurityGroupsRequiredToSource()
    {
    }

    public void UpdateSecurityGroupsContent()
    {
      // If no security service is registered, the method returns early and the current items and
      // text are left as they are.
      var securityService = ServiceContainerCF.GetServiceSafe<ISecurityService>();
      if (securityService == null)
        return;

      var checkedTextItems = new List<CheckedTextItemInfo>();

      SecurityGroups securityGroups = GetSecurityGroupsRequired();

      foreach (var securityGroup in securityService.Groups)
      {
        CheckedTextItemInfo item = new CheckedTextItemInfo(securityGroup.GroupName, TextsIde.SecurityGroupNameDescription);

        // Example: with SecurityGroups.None, no item is expected to be checked.
        if (SecurityGroupHelper.IsAnyGroupFlagged(securityGroups, securityGroup.Group))
        {
          item.IsChecked = true;
        }

        checkedTextItems.Add(item);
      }
      // A new list replaces the items on every call. Checked states come only from the flags, not
      // from the previous items.
      ItemsSource = checkedTextItems;

      UpdateCheckedText();
    }

    private void OnDropDownOpened(object sender, System.EventArgs e)
    {
      // The items are rebuilt when the drop-down opens, so they reflect the service's current
      // groups and the current flags.
      UpdateSecurityGroupsContent();
    }

    private void OnDropDownClosed(object sender, System.EventArgs e)
    {
      TypeConverter converter = TypeDescriptor.GetConverter(typeof(SecurityGroups));
      // Assigning the property fires OnSecurityGroupsPropertyChanged only if the parsed value
      // differs from the current one.
      SecurityGroups = (SecurityGroups)converter.ConvertFrom(Text);
    }

    private static void OnSecurityGroupsPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
    {
      SecurityGroupsComboBox securityGroupsComboBox = (SecurityGroupsComboBox)o;

      // The value is written to the source before the items are rebuilt, so an overridden
      // GetSecurityGroupsRequired reads the updated value.
      securityGroupsComboBox.WriteSecurityGroupsRequiredToSource();
      securityGroupsComboBox.UpdateSecurityGroupsContent();
    }
  }
}
