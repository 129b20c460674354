/*
 * A WPF control that lets the user browse the items of an OPC DA server and reports whether the
 * current single selection can be used. Once the control is loaded, and again whenever OpcRootUrl
 * changes, it asks the controller manager service for a connected server. It builds the item
 * hierarchy from that server and puts it into the inner tree view. Selection changes set
 * HasValidSelection and InvalidSelectionMessage, and unloading disconnects and disposes the
 * server.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Core.Api;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Opc.Da;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView
{
public partial class OpcBrowseTreeView : UserControl, IDisposable
{
    /// <summary>
    /// Defaults to the empty string, and every change rebuilds the tree through
    /// OnOpcRootUrlChanged.
    /// </summary>
    public static readonly DependencyProperty OpcRootUrlProperty =
        DependencyProperty.Register(
            "OpcRootUrl" //$NON-NLS-1$
            ,
            typeof( string ),
            typeof( OpcBrowseTreeView ),
            new FrameworkPropertyMetadata(
                string.Empty,
                FrameworkPropertyMetadataOptions.AffectsArrange,
                OnOpcRootUrlChanged ) );

    /// <summary>
    /// Starts false and is set by OnSelectedItemChanged, or forced to true when MultiSelect is
    /// switched on.
    /// </summary>
    public static readonly DependencyProperty HasValidSelectionProperty =
        DependencyProperty.Register(
            "HasValidSelection" //$NON-NLS-1$
            ,
            typeof(bool),
            typeof( OpcBrowseTreeView ),
            new PropertyMetadata(false) );

    /// <summary>
    /// Null whenever no explanation is shown: after a group is selected or after a valid item is
    /// selected.
    /// </summary>
    public static readonly DependencyProperty InvalidSelectionMessageProperty =
        DependencyProperty.Register(
            "InvalidSelectionMessage" //$NON-NLS-1$
            ,
            typeof(string),
            typeof( OpcBrowseTreeView ),
            new PropertyMetadata( null ) );

    /// <summary>
    /// Filled lazily by ControllerManagerService; IsSelectionSupported reads the field directly, so
    /// it relies on the Server getter having run first, as it does when UpdateOpcItems fills the
    /// tree.
    /// </summary>
    private IControllerManagerServiceOpcDa m_OpcDaService;
    /// <summary>
    /// Owned by this control: it is replaced when the connection is lost and is disconnected and
    /// disposed on Unloaded.
    /// </summary>
    private Opc.Da.Server m_Server;

    public OpcBrowseTreeView()
    {
        // Bindings in the control's own markup resolve against its dependency properties.
        DataContext = this;
        InitializeComponent();
        Loaded += OnLoaded;
        m_OpcTreeView.SelectedItemChanged += OnSelectedItemChanged;
        // If the style resource is not found, the "as" cast yields null and the tree view keeps
        // its default style.
        var resourceLocater = new ComponentResourceKey( typeof(OpcTreeView), "PropertyGridBrowse" ); //$NON-NLS-1$
        m_OpcTreeView.Style = TryFindResource( resourceLocater ) as Style;
        Unloaded += OnUnloaded;
    }

    public string OpcRootUrl
    {
        get { return (string)GetValue( OpcRootUrlProperty ); }
        set { SetValue( OpcRootUrlProperty, value ); }
    }

    public bool HasValidSelection
    {
        get { return (bool)GetValue( HasValidSelectionProperty ); }
        set { SetValue( HasValidSelectionProperty, value ); }
    }

    public string InvalidSelectionMessage
    {
        get { return (string)GetValue( InvalidSelectionMessageProperty ); }
        set { SetValue( InvalidSelectionMessageProperty, value ); }
    }

    public ObservableCollection<OpcItem> OpcItems
    {
        get { return m_OpcTreeView.OpcItems; }
    }

    public bool MultiSelect
    {
        get { return m_OpcTreeView.MultiSelect; }
        // Switching multi-select off leaves HasValidSelection unchanged until the next selection
        // change.
        set
        {
            m_OpcTreeView.MultiSelect = value;
            if (MultiSelect)
                HasValidSelection = true;
        }
    }

    public IEnumerable<OpcItem> SelectedItems
    {
        get { return m_OpcTreeView.SelectedItems; }
    }

    static void OnOpcRootUrlChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        var opcBrowseTreeView = dependencyObject as OpcBrowseTreeView;
        if(opcBrowseTreeView == null)
            return;
        opcBrowseTreeView.UpdateOpcItems();
    }

    void OnUnloaded(object sender, RoutedEventArgs e)
    {
        DisconnectOpcServer();
    }

    void OnLoaded(object sender, RoutedEventArgs e)
    {
        UpdateOpcItems();
    }

    /// <summary>
    /// In multi-select mode no per-item check is made; HasValidSelection was already forced to true
    /// by MultiSelect.
    /// </summary>
    void OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
        if (MultiSelect)
            return;

        var selectedOpcItem = m_OpcTreeView.SelectedValue as OpcItem;
        Assert.IsNotNull( selectedOpcItem, "Selection should never be null!" ); //$NON-NLS-1$

        // A group node is not a selectable item, so it is marked invalid without any message.
        if (!selectedOpcItem.IsItem)
        {
            InvalidSelectionMessage = null;
            HasValidSelection = false;
            return;
        }

        if (!IsSelectionSupported( selectedOpcItem ))
        {
            // For example, an item whose data type the service rejects shows that item's
            // DisplayName inside the formatted text.
            InvalidSelectionMessage = string.Format(TextsIde.UnsupportedDataTypeOpcServerTag, selectedOpcItem.DisplayName);
            HasValidSelection = false;
            return;
        }

        InvalidSelectionMessage = null;
        HasValidSelection = true;
    }

    bool IsSelectionSupported(OpcItem selectedOpcItem)
    {
        return m_OpcDaService.IsTypeSupported( selectedOpcItem.ItemName, Server );
    }

    void UpdateOpcItems()
    {
        // Changes made before loading are ignored here, because OnLoaded rebuilds the tree anyway.
        if (!IsLoaded)
            return;

        m_OpcTreeView.OpcItems.Clear();

        // Reading Server may open a new connection; if that yields null, the tree stays empty.
        if (Server != null)
        {
            var opcItemHierarchyProvider = new OpcItemHierarchyFromOpcServerProvider( Server );
            m_OpcTreeView.OpcItems = opcItemHierarchyProvider.Provide();
        }
    }

    void DisconnectOpcServer()
    {
        if (m_Server != null)
        {
            // Disconnect is only called on a live connection, but the server is disposed in either
            // case; setting the field to null makes the next Server read reconnect.
            if (m_Server.IsConnected)
                m_Server.Disconnect();
            m_Server.Dispose();
            m_Server = null;
        }
    }

    IServer Server
    {
        get
        {
            // The cached connection is reused while it is connected, even if OpcRootUrl has
            // changed since it was opened.
            if (m_Server != null && m_Server.IsConnected)
                return m_Server;

            // The cast throws InvalidCastException if the service returns an IServer of another
            // type.
            m_Server = (Opc.Da.Server)ControllerManagerService.CreateConnectedOpcServer( OpcRootUrl );
            return m_Server;
        }
    }

    IControllerManagerServiceOpcDa ControllerManagerService
    {
        get
        {
            if (m_OpcDaService == null)
                m_OpcDaService = ServiceContainerCF.GetServiceSafe<IControllerManagerServiceOpcDa>();

            return m_OpcDaService;
        }
    }

    /// <summary>
    /// Only the inner tree view is disposed here; the server connection is released by OnUnloaded.
    /// </summary>
    protected virtual void Dispose()
    {
        m_OpcTreeView.Dispose();
    }

    /// <summary>
    /// Forwards to the protected virtual method so that subclasses can extend disposal.
    /// </summary>
    void IDisposable.Dispose()
    {
        Dispose();
    }
}
}
