/*
 * Saves and restores a docking panel's layout as XML. The file records each float container and,
 * for each of its forms, the docking target, zone, sizes, location, visibility, minimized state
 * and active tab, plus the selected document. Saving briefly shows hidden forms and restores
 * minimized ones so their real geometry can be read. After writing, it minimizes and hides them
 * again. Loading first parses the whole file into FloatContainerParams and DockFormParams arrays,
 * so a malformed file throws before the panel is touched; LoadContent then creates, docks and
 * sizes the forms. Both directions set the static SubstrateContainer.SuspendBounds flag and clear
 * it again in finally blocks.
 */
using ValdaRo.Controls.Metods;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using ValdaRo.Controls.STD;
using ValdaRo.Docking;

namespace ValdaRo.Controls.Docking
{
  /// <summary>
  /// The public methods take a file name and open the stream; the private stream overloads do the
  /// actual writing and reading.
  /// </summary>
  internal static class Persistor
  {
    /// <summary>
    /// Written as the FormatVersion attribute of the root element; on load a file passes only if
    /// its version equals this or appears in CompatibleConfigFileVersions.
    /// </summary>
    private const string _ConfigFileVersion = "1.0.0";
    /// <summary>
    /// Name of the root element; the loader skips elements until it reaches one with this name.
    /// </summary>
    private const string _ConfigFileID = "RsDockingForms";
    /// <summary>
    /// Holds the attributes of one saved Form element. The parser fills array elements in place
    /// through indexing (DockFormParams[j].X = ...), which works on a struct because an array
    /// element is a variable rather than a copy.
    /// </summary>
    private struct DockFormParams
    {
      private string mID;
      /// <summary>
      /// Saved ID of the form this one was docked against; LoadContent looks it up with FormByID,
      /// and when nothing is found the form docks to the panel itself, or is not docked at all if
      /// its container floats.
      /// </summary>
      private string mTargetID;
      private DockStyle mDockZone;
      private bool mIsMinimize;
      private bool mIsFloat;
      private Size mFloatingSize;
      private Size mSize;
      /// <summary>
      /// Size the form had while minimized; it is reapplied after Minimize on load.
      /// </summary>
      private Size mMinimizeSize;
      private string mName;
      private Point mLocation;
      private bool mVisible;
      private bool mIsActiveTabbed;
      /// <summary>
      /// Size of the SubstrateContainer two levels up, recorded only when that container has
      /// exactly three controls; otherwise Size.Empty, which tells LoadContent to leave the
      /// container's size alone.
      /// </summary>
      private Size mSubstrateSize;
      /// <summary>
      /// Minimized forms are re-minimized in ascending order of this value, both after saving and
      /// after loading.
      /// </summary>
      private int mMinimizeZOrder;

      /// <summary> Имя формы в проекте
      /// </summary>
      public string Name
      {
        get { return mName; }
        set { mName = value; }
      }

      /// <summary> Уникальный номер формы
      /// </summary>
      public string ID
      {
        get { return mID; }
        set { mID = value; }
      }

      /// <summary> Уникальный номер формы цели
      /// </summary>
      public string TargetID
      {
        get { return mTargetID; }
        set { mTargetID = value; }
      }

      /// <summary> Положение относительно родительской формы
      /// </summary>
      public DockStyle DockZone
      {
        get { return mDockZone; }
        set { mDockZone = value; }
      }

      /// <summary> Форма свернута
      /// </summary>
      public bool IsMinimize
      {
        get { return mIsMinimize; }
        set { mIsMinimize = value; }
      }

      /// <summary> Форма отстыкована
      /// </summary>
      public bool IsFloat
      {
        get { return mIsFloat; }
        set { mIsFloat = value; }
      }

      /// <summary>
      /// Docked size; set before DockTo only for non-floating forms, and set again for active
      /// tabbed forms once their whole container has been placed.
      /// </summary>
      public Size Size
      {
        get { return mSize; }
        set { mSize = value; }
      }

      public Size FloatingSize
      {
        get { return mFloatingSize; }
        set { mFloatingSize = value; }
      }

      public Size MinimizeSize
      {
        get { return mMinimizeSize; }
        set { mMinimizeSize = value; }
      }

      /// <summary> Координаты окна на плоскости DockingPanel
      /// </summary>
      public Point Location
      {
        get { return mLocation; }
        set { mLocation = value; }
      }

      /// <summary>
      /// Saved visibility; every loaded form is shown during placement, and those with false here
      /// are hidden at the end.
      /// </summary>
      public bool Visible
      {
        get { return mVisible; }
        set { mVisible = value; }
      }

      public bool IsActiveTabbed
      {
        get { return mIsActiveTabbed; }
        set { mIsActiveTabbed = value; }
      }

      public Size SubstrateSize
      {
        get { return mSubstrateSize; }
        set { mSubstrateSize = value; }
      }

      public int MinimizeZOrder
      {
        get { return mMinimizeZOrder; }
        set { mMinimizeZOrder = value; }
      }
    }

    /// <summary>
    /// Holds one FloatContainer element together with its Form entries, in the order they appear in
    /// the file.
    /// </summary>
    private struct FloatContainerParams
    {
      private string mID;
      private Size mSize;
      private Point mLocation;
      private bool mIsFloat;
      /// <summary>
      /// PanelRegion and DockZone are used only for a non-floating container whose form has no
      /// target found, when the form docks directly to the panel.
      /// </summary>
      private DockPanelRegion mPanelRegion;
      private DockStyle mDockZone;
      private DockFormParams[] mDockFormParams;

      public string ID
      {
        get { return mID; }
        set { mID = value; }
      }

      public Size Size
      {
        get { return mSize; }
        set { mSize = value; }
      }

      public Point Location
      {
        get { return mLocation; }
        set { mLocation = value; }
      }

      public bool IsFloat
      {
        get { return mIsFloat; }
        set { mIsFloat = value; }
      }

      public DockPanelRegion PanelRegion
      {
        get { return mPanelRegion; }
        set { mPanelRegion = value; }
      }

      public DockStyle DockZone
      {
        get { return mDockZone; }
        set { mDockZone = value; }
      }

      public DockFormParams[] DockFormParams
      {
        get { return mDockFormParams; }
        set { mDockFormParams = value; }
      }
    }


    /// <summary>
    /// Versions accepted besides _ConfigFileVersion; with the array empty, only an exact match
    /// loads.
    /// </summary>
    private static string[] CompatibleConfigFileVersions = {};

    /// <summary>
    /// FileMode.Create truncates an existing file; the stream is closed even if writing throws, so
    /// a failed save can leave a partial file.
    /// </summary>
    public static void SaveAsXml( SoldarenDockingPanel dockPanel, string fileName, Encoding encoding )
    {

      FileStream fs = new FileStream( fileName, FileMode.Create );
      try
      {
        SaveAsXml( dockPanel, fs, encoding );
      }
      finally
      {
        fs.Close();
      }
    }

    /// <summary>
    /// Existence is checked first so a missing file surfaces as an ArgumentException with a
    /// formatted message rather than an exception from FileStream.
    /// </summary>
    public static void LoadFromXml( SoldarenDockingPanel dockPanel, string fileName, DeserializeDockContent deserializeContent )
    {
      if ( !File.Exists( fileName ) ) throw new ArgumentException( string.Format( Strings.ErrConfigFileNoExists, fileName ) );

      FileStream fs = new FileStream( fileName, FileMode.Open, FileAccess.Read );
      try
      {
        LoadFromXml( dockPanel, fs, deserializeContent );
      }
      finally
      {
        fs.Close();
      }
    }

    /// <summary>
    /// Works in three stages: prepare the forms (show hidden ones, restore minimized ones), write
    /// the XML, then undo the preparation. The finally block re-hides forms and resumes layout and
    /// drawing even when writing fails.
    /// </summary>
    private static void SaveAsXml( SoldarenDockingPanel dockPanel, Stream stream, Encoding encoding )
    {
      List <FloatContainer> floatContainerList = new List <FloatContainer>();
      FloatContainer fc;
      // Forms that were minimized and restored here for measuring; they are minimized again after
      // the document is written.
      DockFormCollection minimizeForm = new DockFormCollection();
      // Forms that were hidden at the start and shown silently so they can be measured; the outer
      // finally hides them again.
      DockFormCollection reloadagn = new DockFormCollection();
      SoldarenDockingForm dockingForm;
      SoldarenDockingForm focusedForm = null;
      dockPanel.SuspendLayout();
      for ( int i = 0; i < dockPanel.DockingForms.Count; i++ )
      {
        dockingForm = dockPanel.DockingForms[i];
        // The original visibility is recorded before ShowSilent changes it; it is used to restore
        // the form later and as the saved Visible value for minimized forms.
        dockingForm.PersistVisible = dockingForm.Visible;

        if ( !dockingForm.Visible )
        {
          reloadagn.Add( dockingForm );
          dockingForm.ShowSilent();
        }

        if ( dockingForm.Focused ) focusedForm = dockingForm;
      }

      // Drawing and substrate bounds stay suspended until the outer finally, so the temporary show
      // and restore steps do not appear on screen.
      NativeMetods.SuspendDrawing( dockPanel );
      SubstrateContainer.SuspendBounds = true;
      // Returns a new collection sorted by ZOrder: the ZOrder of each form's FloatContainer when
      // floatCont is true, otherwise the form's own ZOrder. OrderBy is stable, so ties keep their
      // collection order.
      Func <DockFormCollection, bool,  DockFormCollection> FlowWindowsForPositions = ( c, floatCont ) =>
                   {
                     DockFormCollection res = new DockFormCollection();
                     var n = c.OrderBy( f => floatCont ? ( f.FloatContainer as FloatContainer ).ZOrder : f.ZOrder );
                     foreach ( SoldarenDockingForm form in n ) 
                        res.Add( form );
                     return res;
                   };
      try
      {
        for ( int i = 0; i < dockPanel.DockingForms.Count; i++ )
        {
          dockingForm = dockPanel.DockingForms[i];

          // A form holding an ActiveControl overrides the earlier Focused choice; if several forms
          // qualify, the last one in the loop wins.
          if ( dockingForm.ActiveControl != null ) focusedForm = dockingForm;

          // Insert minimize documents to up list
          if ( dockingForm.IsMinimize )
          {
            // The size is captured before RestoreSilent changes it and is written as MinimizeSize.
            dockingForm.PersistMinimizeSize = dockingForm.Size;
            dockingForm.RestoreSilent();
            minimizeForm.Add( dockingForm );
          }
        }
        // Containers are collected in the Z-order of their forms, each only once. For example,
        // forms whose containers have ZOrder 2, 0, 2 give the list [container 0, container 2].
        DockFormCollection winsFlow = FlowWindowsForPositions( dockPanel.DockingForms, true );  
        for ( int i = 0; i < winsFlow.Count; i++ )
        {
          fc = (winsFlow[i].FloatContainer as FloatContainer);
          if ( !floatContainerList.Contains( fc ) )
            floatContainerList.Add( fc );
        }

        XmlTextWriter xmlOut = new XmlTextWriter( stream, encoding );

        try
        {
          xmlOut.Formatting = Formatting.Indented;

          xmlOut.WriteStartDocument();
          xmlOut.WriteComment( Strings.StrComments );
          xmlOut.WriteComment( Strings.StrNoModify );

          xmlOut.WriteStartElement( _ConfigFileID );

          xmlOut.WriteAttributeString( "FormatVersion", _ConfigFileVersion );

          xmlOut.WriteStartElement( "FloatContainers" );
          // The Count attributes let the loader size its arrays; it reads exactly that many child
          // elements and then expects the next expected element.
          xmlOut.WriteAttributeString( "Count", floatContainerList.Count.ToString( System.Globalization.CultureInfo.InvariantCulture ) );

          SizeConverter sizeConverter = new SizeConverter();
          PointConverter pointConverter = new PointConverter();

          string activeDocumentID = string.Empty;
          // Write FloatContainer
          foreach ( FloatContainer container in floatContainerList )
          {
            xmlOut.WriteStartElement( "FloatContainer" );

            // The container's Name is saved as its ID, and LoadContent assigns it back to
            // FloatContainer.Name.
            xmlOut.WriteAttributeString( "ID", container.Name );
            xmlOut.WriteAttributeString( "Size", sizeConverter.ConvertToString( container.Size ) );
            xmlOut.WriteAttributeString( "Location", pointConverter.ConvertToString( container.Location ) );
            xmlOut.WriteAttributeString( "IsFloat", container.IsFloat.ToString( System.Globalization.CultureInfo.InvariantCulture ) );
            xmlOut.WriteAttributeString( "PanelRegion", container.DockPanelRegion.ToString() );
            xmlOut.WriteAttributeString( "DockZone", container.Dock.ToString() );

            xmlOut.WriteStartElement( "Forms" );
            // Write DockForm
            xmlOut.WriteAttributeString( "Count", container.DockingForms.Count.ToString( System.Globalization.CultureInfo.InvariantCulture ) );

            DockFormCollection winOfContainFLow = FlowWindowsForPositions(container.DockingForms, false);
            for ( int j = 0; j < winOfContainFLow.Count; j++ )
            {
              dockingForm = winOfContainFLow[j];

              xmlOut.WriteStartElement( "Form" );

              xmlOut.WriteAttributeString( "Name", dockingForm.Name );
              xmlOut.WriteAttributeString( "ID", dockingForm.ID );
              xmlOut.WriteAttributeString( "TargetID", dockingForm.TargetID );
              xmlOut.WriteAttributeString( "DockZone", dockingForm.DockZone.ToString() );
              // Membership in minimizeForm is used instead of the form's IsMinimize, because every
              // such form has already been restored at this point.
              bool isMinimize = minimizeForm.Contains( dockingForm );
              xmlOut.WriteAttributeString( "IsMinimize", isMinimize.ToString( System.Globalization.CultureInfo.InvariantCulture ) );
              xmlOut.WriteAttributeString( "MinimizeZOrder", dockingForm.MinimizeZOrder.ToString( System.Globalization.CultureInfo.InvariantCulture ) );
              xmlOut.WriteAttributeString( "IsFloat", dockingForm.IsFloat.ToString( System.Globalization.CultureInfo.InvariantCulture ) );
              xmlOut.WriteAttributeString( "Size", sizeConverter.ConvertToString( dockingForm.Size ) );
              xmlOut.WriteAttributeString( "MinimizeSize", sizeConverter.ConvertToString( dockingForm.PersistMinimizeSize ) );
              xmlOut.WriteAttributeString( "FloatingSize", sizeConverter.ConvertToString( dockingForm.FloatingSize ) );
              xmlOut.WriteAttributeString( "Location", pointConverter.ConvertToString( dockingForm.Location ) );
              bool v = reloadagn.Contains( dockingForm );
              // Minimized forms store their recorded PersistVisible. Other forms store false only
              // if they were in reloadagn; for example, a hidden, non-minimized form gives v =
              // true, so Visible is written as False.
              bool vis = isMinimize ? dockingForm.PersistVisible : !v;
              xmlOut.WriteAttributeString( "Visible", vis.ToString( System.Globalization.CultureInfo.InvariantCulture ) );
              xmlOut.WriteAttributeString( "IsActiveTabbed", dockingForm.IsActiveTabbed.ToString( System.Globalization.CultureInfo.InvariantCulture ) );

              // SizeConverter writes Size.Empty as a zero size, and on load that value reads back
              // as Size.Empty, which LoadContent treats as "do not resize".
              Size siz = Size.Empty;
              if ( dockingForm.Parent != null && dockingForm.Parent.Parent is SubstrateContainer )
                if ( dockingForm.Parent.Parent.Controls.Count == 3 ) siz = dockingForm.Parent.Parent.Size;

              xmlOut.WriteAttributeString( "SubstrateSize", sizeConverter.ConvertToString( siz ) );

              xmlOut.WriteEndElement();

              // activeDocumentID ends as the ID of the last document form whose page is selected,
              // or an empty string if there is none.
              if ( dockingForm.IsDocument )
              {
                SoldarenPage page = dockPanel.PageFromForm( dockingForm );
                if ( page != null && page.IsSelected ) activeDocumentID = dockingForm.ID;
              }
            }

            xmlOut.WriteEndElement();
            xmlOut.WriteEndElement();
          }

          xmlOut.WriteEndElement();

          // The ActiveDocument element follows FloatContainers because the loader checks elements
          // in exactly this order.
          xmlOut.WriteStartElement( "ActiveDocument" );
          xmlOut.WriteStartElement( "Form" );
          xmlOut.WriteAttributeString( "ID", activeDocumentID );
          xmlOut.WriteEndElement();
          xmlOut.WriteEndElement();

          xmlOut.WriteEndElement();

          xmlOut.WriteEndDocument();

          // Once the document is complete, the restored forms are minimized again in ascending
          // MinimizeZOrder, and their recorded visibility and minimized size are put back.
          var winsOrderByTimeLastMin = minimizeForm.OrderBy( f => f.MinimizeZOrder );
          foreach ( SoldarenDockingForm form in winsOrderByTimeLastMin )
          {
            form.Minimize();
            form.Visible = form.PersistVisible;
            form.Size = form.PersistMinimizeSize;
          }
        }
        finally
        {
          xmlOut.Close();
        }

      }
      finally
      {
        // Hides, in reverse order, the forms that ShowSilent revealed, and restores their recorded
        // visibility.
        for ( int i = reloadagn.Count - 1; i != -1; i-- )
        {
          dockingForm = reloadagn[i];
          dockingForm.HideSilent();
          dockingForm.Visible = dockingForm.PersistVisible;
        }
        dockPanel.ResumeLayout( false );
        NativeMetods.ResumeDrawing( dockPanel );
        SubstrateContainer.SuspendBounds = false;

        // Focus is given back last, after drawing has resumed, to the form chosen during the first
        // loop.
        if ( focusedForm != null )
        {
          focusedForm.Focus();
          focusedForm.Refresh();
        }
      }
    }

    /// <summary>
    /// Validates and reads the whole file into parameter arrays, and only then calls LoadContent,
    /// so any structural error throws before the panel changes.
    /// </summary>
    private static void LoadFromXml( SoldarenDockingPanel dockPanel, Stream stream, DeserializeDockContent deserializeContent )
    {
      XmlTextReader xmlIn = new XmlTextReader( stream );
      // With no resolver, external resources such as DTDs or entities referenced by the file are
      // not fetched.
      xmlIn.XmlResolver = null;

      try
      {
        try
        {
          xmlIn.WhitespaceHandling = WhitespaceHandling.None;

          // MoveToContent skips the XML declaration and the two leading comments written by
          // SaveAsXml, landing on the root element.
          xmlIn.MoveToContent();

          while ( xmlIn.Name != _ConfigFileID )
            if ( !MoveToNextElement( xmlIn ) ) throw new ArgumentException( Strings.ErrNoConfigFile );

          string formatVersion = xmlIn.GetAttribute( "FormatVersion" );
          if ( !IsFormatVersionValid( formatVersion ) ) throw new ArgumentException( Strings.ErrorConfigFileVersion );

          if ( !MoveToNextElement( xmlIn ) || xmlIn.Name != "FloatContainers" )
          {
            throw new ArgumentException( Strings.ErrorConfigFile );
          }
          // Create FloatContainers
          int floatContainerCnt = Convert.ToInt32( xmlIn.GetAttribute( "Count" ), System.Globalization.CultureInfo.InvariantCulture );
          FloatContainerParams[] floatContainerParams = new FloatContainerParams[floatContainerCnt];

          SizeConverter sizeConverter = new SizeConverter();
          PointConverter pointConverter = new PointConverter();

          // Create float containers
          for ( int  i = 0; i < floatContainerCnt; i++ )
          {
            if ( !MoveToNextElement( xmlIn ) || xmlIn.Name != "FloatContainer" )
            {
              throw new ArgumentException( Strings.ErrorConfigFile);
            }
            floatContainerParams[i].ID = xmlIn.GetAttribute( "ID" );
            floatContainerParams[i].IsFloat = Convert.ToBoolean( xmlIn.GetAttribute( "IsFloat" ),
                                                               System.Globalization.CultureInfo.InvariantCulture );
            // Enum.Parse is called with ignoreCase true, so the names written by ToString load
            // back whatever their case.
            floatContainerParams[i].DockZone = (DockStyle)Enum.Parse( typeof( DockStyle ), xmlIn.GetAttribute( "DockZone" ), true );
            floatContainerParams[i].PanelRegion = (DockPanelRegion)Enum.Parse( typeof( DockPanelRegion ), xmlIn.GetAttribute( "PanelRegion" ), true );
            floatContainerParams[i].Size = ( Size )sizeConverter.ConvertFromString( xmlIn.GetAttribute( "Size" ) );
            floatContainerParams[i].Location = ( Point )pointConverter.ConvertFromString( xmlIn.GetAttribute( "Location" ) );

            // Start DockForm of floatContainer
            if ( !MoveToNextElement( xmlIn ) || xmlIn.Name != "Forms" )
            {
              throw new ArgumentException( Strings.ErrorConfigFile);
            }
            // Create DockForm
            int dockFormCnt = Convert.ToInt32( xmlIn.GetAttribute( "Count" ), System.Globalization.CultureInfo.InvariantCulture );
            floatContainerParams[i].DockFormParams = new DockFormParams[dockFormCnt];
            // Each Form element must carry every attribute SaveAsXml writes; they are converted
            // here in one pass.
            for ( int j = 0; j < dockFormCnt; j++ )
            {
              if ( !MoveToNextElement( xmlIn ) || xmlIn.Name != "Form" )
              {
                throw new ArgumentException( Strings.ErrorConfigFile );
              }

              floatContainerParams[i].DockFormParams[j].DockZone = (DockStyle) Enum.Parse( typeof( DockStyle ), xmlIn.GetAttribute( "DockZone" ), true );
              floatContainerParams[i].DockFormParams[j].FloatingSize = ( Size )sizeConverter.ConvertFromString( xmlIn.GetAttribute( "FloatingSize" ) );
              floatContainerParams[i].DockFormParams[j].ID = xmlIn.GetAttribute( "ID" );
              floatContainerParams[i].DockFormParams[j].IsFloat = Convert.ToBoolean( xmlIn.GetAttribute( "IsFloat" ), System.Globalization.CultureInfo.InvariantCulture );
              floatContainerParams[i].DockFormParams[j].IsMinimize = Convert.ToBoolean( xmlIn.GetAttribute( "IsMinimize" ), System.Globalization.CultureInfo.InvariantCulture );
              floatContainerParams[i].DockFormParams[j].MinimizeZOrder = int.Parse( xmlIn.GetAttribute( "MinimizeZOrder" ) );
              floatContainerParams[i].DockFormParams[j].Location = ( Point )pointConverter.ConvertFromString( xmlIn.GetAttribute( "Location" ) );
              floatContainerParams[i].DockFormParams[j].Name = xmlIn.GetAttribute( "Name" );
              floatContainerParams[i].DockFormParams[j].Size = ( Size )sizeConverter.ConvertFromString( xmlIn.GetAttribute( "Size" ) );
              floatContainerParams[i].DockFormParams[j].TargetID = xmlIn.GetAttribute( "TargetID" );
              floatContainerParams[i].DockFormParams[j].Visible = Convert.ToBoolean( xmlIn.GetAttribute( "Visible" ), System.Globalization.CultureInfo.InvariantCulture );
              floatContainerParams[i].DockFormParams[j].IsActiveTabbed = Convert.ToBoolean( xmlIn.GetAttribute( "IsActiveTabbed" ), System.Globalization.CultureInfo.InvariantCulture );
              floatContainerParams[i].DockFormParams[j].SubstrateSize = ( Size )sizeConverter.ConvertFromString( xmlIn.GetAttribute( "SubstrateSize" ) );
              floatContainerParams[i].DockFormParams[j].MinimizeSize = ( Size )sizeConverter.ConvertFromString( xmlIn.GetAttribute( "MinimizeSize" ) );
            }
          }

          // ActiveDocument and its Form child must come directly after the last container; the
          // child's ID is handed to LoadContent.
          if ( !MoveToNextElement( xmlIn ) || xmlIn.Name != "ActiveDocument" )
          {
            throw new ArgumentException( Strings.ErrorConfigFile );
          }
          if ( !MoveToNextElement( xmlIn ) || xmlIn.Name != "Form" )
          {
            throw new ArgumentException( Strings.ErrorConfigFile );
          }

          LoadContent( dockPanel, floatContainerParams, deserializeContent, xmlIn.GetAttribute( "ID" ) );
        }
        catch
        {
          throw;
        }
      }
      finally
      {
        xmlIn.Close();
      }
    }

    /// <summary>
    /// Reads one node and then skips closing tags, returning false at the end of the stream. Other
    /// node kinds are not skipped, so this relies on whitespace being off. For example, after a
    /// container's last empty Form, the closing tags of Forms and FloatContainer are skipped and
    /// the reader stops on the next FloatContainer.
    /// </summary>
    private static bool MoveToNextElement( XmlTextReader xmlIn )
    {
      if ( !xmlIn.Read() ) return false;

      while ( xmlIn.NodeType == XmlNodeType.EndElement ) if ( !xmlIn.Read() ) return false;

      return true;
    }
    
    /// <summary>
    /// Compares versions exactly; a missing attribute (null) matches neither check and is rejected.
    /// </summary>
    private static bool IsFormatVersionValid( string formatVersion )
    {
      if ( formatVersion == _ConfigFileVersion ) return true;

      foreach ( string ver in CompatibleConfigFileVersions )
        if ( ver == formatVersion ) return true;

      return false;
    }

    /// <summary>
    /// Recreates the saved forms container by container. Each form is created through
    /// deserializeContent, shown, and, unless floating, docked to its target or to the panel.
    /// Minimizing, hiding and activating the saved document are deferred to the finally block so
    /// they happen after all forms are placed.
    /// </summary>
    private static void LoadContent( SoldarenDockingPanel dockPanel,
                    FloatContainerParams[] floatContainerParams,
                    DeserializeDockContent deserializeContent, string activeDocumentID )
    {
      SoldarenDockingForm dockingForm, targetForm;
      // Holds the form's loaded FloatingSize so it can be assigned again after DockTo, keeping the
      // loaded value as the final one.
      Size floatingSize = Size.Empty;
      DockFormCollection minimizeForms = new DockFormCollection();
      // Holds forms saved with Visible false; they are hidden once placement is finished.
      DockFormCollection visibleForms = new DockFormCollection();

      // Forms that were the active tab in the current container, mapped to their saved size; the
      // map is cleared for each container.
      Dictionary<SoldarenDockingForm, Size> tabbedForms = new Dictionary<SoldarenDockingForm, Size>();

      NativeMetods.SuspendDrawing( dockPanel );
      dockPanel.BeginUpdate();
      SubstrateContainer.SuspendBounds = true;

      try
      {
        foreach ( FloatContainerParams containerParams in floatContainerParams )
        {
          tabbedForms.Clear();
          foreach ( DockFormParams formParams in containerParams.DockFormParams )
          {
            // A null result skips the entry. Forms targeting a skipped form then find no target:
            // they dock to the panel if their container is not floating.
            dockingForm = deserializeContent( formParams.Name );
            if ( dockingForm != null )
            {
              if ( formParams.IsActiveTabbed && !tabbedForms.ContainsKey( dockingForm ) )
                tabbedForms.Add( dockingForm, formParams.Size );

              dockingForm.Show( dockPanel );
              dockingForm.Location = formParams.Location;
              dockingForm.FloatingSize = floatingSize = formParams.FloatingSize;
              // Restores the container's saved ID as its Name, so a later save writes the same ID.
              dockingForm.FloatContainer.Name = containerParams.ID;
              dockingForm.ID = formParams.ID;
              if ( !formParams.Visible )
              {
                visibleForms.Add( dockingForm );
              }

              // Floating forms skip docking and keep only their location, floating size and
              // container geometry.
              if ( !formParams.IsFloat )
              {
                dockingForm.Size = formParams.Size;
                // LoadFromPersistor is true only while docking; the inner finally clears it even
                // if DockTo throws.
                dockingForm.LoadFromPersistor = true;

                try
                {
                  // The target is found by the ID assigned earlier in this loop, so the lookup
                  // depends on the target having been processed before this form.
                  targetForm = dockPanel.FormByID( formParams.TargetID );

                  if ( targetForm != null && !targetForm.IsActiveTabbed )
                    targetForm.Activate();

                  // In a floating container, a form with no target found is left undocked where
                  // Show placed it.
                  if ( containerParams.IsFloat )
                  {
                    if ( targetForm != null ) dockingForm.DockTo( targetForm, formParams.DockZone, DockPanelRegion.Empty );
                  }
                  else
                  {
                    if (targetForm != null)
                      dockingForm.DockTo(targetForm, formParams.DockZone, DockPanelRegion.Empty);
                    else
                      dockingForm.DockTo(dockPanel, containerParams.DockZone, containerParams.PanelRegion);
                  }

                  dockingForm.FloatingSize = floatingSize;
                  // The substrate size is applied only when the save recorded one, meaning the
                  // substrate had three controls.
                  if ( dockingForm.Parent != null && dockingForm.Parent.Parent is SubstrateContainer &&
                    formParams.SubstrateSize != Size.Empty )
                    dockingForm.Parent.Parent.Size = formParams.SubstrateSize;

                  // Minimized forms are only collected here; they are minimized in the finally
                  // block after every form has been docked.
                  if ( formParams.IsMinimize )
                  {
                    dockingForm.MinimizeZOrder = formParams.MinimizeZOrder;
                    dockingForm.PersistMinimizeSize = formParams.MinimizeSize;
                    minimizeForms.Add( dockingForm );
                  }
                }
                finally
                {
                  dockingForm.LoadFromPersistor = false;
                }
              }
              // Every loaded form, floating or not, sets its container's saved size and location.
              dockingForm.FloatContainer.Size = containerParams.Size;
              dockingForm.FloatContainer.Location = containerParams.Location;
            }
          }
          // Active tabs are activated after their whole container is placed, and their saved size
          // is applied again after activation.
          foreach ( var tabForm in tabbedForms.Keys )
          {
            tabForm.Activate();
            tabForm.Size = tabbedForms[tabForm];
          }
          tabbedForms.Clear(); 
        }
      }
      finally
      {
        // Updates end before minimizing, so the minimized forms work against the final docked
        // layout.
        dockPanel.EndUpdate();
        SubstrateContainer.SuspendBounds = false;

        // As after saving, forms are minimized in ascending MinimizeZOrder, with visibility
        // captured before Minimize and put back after it.
        var winsOrderByTimeLastMin = minimizeForms.OrderBy( f => f.MinimizeZOrder );
        foreach ( SoldarenDockingForm form in winsOrderByTimeLastMin )
        {
          form.PersistVisible = form.Visible;
          form.Minimize();
          form.Visible = form.PersistVisible;
          form.Size = form.PersistMinimizeSize;
        }

        for ( int i = 0; i < visibleForms.Count; i++ ) visibleForms[i].Visible = false;

        NativeMetods.ResumeDrawing( dockPanel );
        dockPanel.Parent.Refresh();
        dockPanel.FindForm().Activate();

        // The saved active document is activated last, after the host form, so it ends up
        // selected; an empty ID skips this step.
        if ( activeDocumentID != string.Empty )
        {
          SoldarenDockingForm doc = dockPanel.FormByID( activeDocumentID );
          if (doc != null) doc.Activate();
        }
      }
    }
  }
}
