/*
 * Defines a card-flow theme for CardflowView3D that supplies three default surface configurations
 * and one attached setting for the title region's position, which defaults to Bottom. The two side
 * faces share one image-only configuration. The center shows image and title, and the back uses
 * the complete configuration.
 */
using Xceed.Wpf.DataGrid.Views.Surfaces;
using Xceed.Wpf.DataGrid.Views;
using System.Windows;

namespace Xceed.Wpf.DataGrid.Views
{
  [TargetSurfaceConfiguration( typeof( ImageSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( TitleSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( DataSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( ImageAndDataSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( ImageAndTitleSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( TitleAndDataSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( CompleteSurfaceConfiguration ) )]
  [TargetView( typeof( CardflowView3D ) )]
  public class ElementalBlackTheme : MultiSurfaceTheme
  {
    #region public Properties
    [TargetRegionPresenterName( "REGION_Image" )]
    public RegionConfiguration DefaultImageRegionConfiguration { get; set; }

    [TargetRegionPresenterName( "REGION_Data" )]
    public RegionConfiguration DefaultDataRegionConfiguration { get; set; }

    [TargetRegionPresenterName( "REGION_Title" )]
    public RegionConfiguration DefaultTitleRegionConfiguration { get; set; }

    #endregion

    /// <summary>
    /// This is separate from ChameleonTheme's property of the same name: it is registered on
    /// ElementalBlackTheme with its own enum type, so the two never share values.
    /// </summary>
    public static readonly DependencyProperty TitleRegionPositionProperty = DependencyProperty.RegisterAttached(
      "TitleRegionPosition",
      typeof( ElementalTitleRegionPosition ),
      typeof( ElementalBlackTheme ),
      new UIPropertyMetadata( ElementalTitleRegionPosition.Bottom ) );

    public static ElementalTitleRegionPosition GetTitleRegionPosition( DependencyObject obj )
    {
      return ( ElementalTitleRegionPosition )obj.GetValue( TitleRegionPositionProperty );
    }

    public static void SetTitleRegionPosition( DependencyObject obj, ElementalTitleRegionPosition value )
    {
      obj.SetValue( TitleRegionPositionProperty, value );
    }

    /// <summary>
    /// Stored on the theme object through the static accessors. The constructor never sets it on a
    /// configuration, so each one reads the default Bottom until a value is assigned.
    /// </summary>
    public ElementalTitleRegionPosition TitleRegionPosition
    {
      get
      {
        return GetTitleRegionPosition( this );
      }
      set
      {
        SetTitleRegionPosition( this, value );
      }
    }

    public ElementalBlackTheme()
    {
      // Left & Right Surfaces
      SurfaceConfiguration LeftRightSurfaceConfiguration = new ImageSurfaceConfiguration();
      // A single configuration tagged with both Left and Right through a bitwise OR serves both
      // side faces, so changing it affects both.
      CardflowView3D.SetSurfaces( LeftRightSurfaceConfiguration, CardflowView3DSurfaces.Left | CardflowView3DSurfaces.Right );
      this.DefaultSurfaceConfigurations.Add( LeftRightSurfaceConfiguration );

      // Center Surface
      SurfaceConfiguration centerSurfaceConfiguration = new ImageAndTitleSurfaceConfiguration();
      CardflowView3D.SetSurfaces( centerSurfaceConfiguration, CardflowView3DSurfaces.Center );
      this.DefaultSurfaceConfigurations.Add( centerSurfaceConfiguration );

      // Back Surface
      SurfaceConfiguration backSurfaceConfiguration = new CompleteSurfaceConfiguration();
      // The back face gets the complete configuration, the reverse of ChameleonTheme, where the
      // center is complete and the back is data only.
      CardflowView3D.SetSurfaces( backSurfaceConfiguration, CardflowView3DSurfaces.Back );
      this.DefaultSurfaceConfigurations.Add( backSurfaceConfiguration );
    }
  }
}
