/*
 * Defines a card-flow theme that supplies four default surface configurations along with
 * title-region and gradient settings. The class attributes list the surface configuration types
 * and the view the theme targets, and each region property is tagged with a presenter name. Its
 * settings are attached properties, so a value can be read from the theme itself or from one
 * surface configuration. The constructor uses this to give the right-hand surface its own title
 * layout while the left one keeps the defaults.
 */
using System.Windows;
using System.Windows.Media;
using Xceed.Wpf.DataGrid.Views;
using Xceed.Wpf.DataGrid.Views.Surfaces;

namespace Xceed.Wpf.DataGrid.Views
{
  /// <summary>
  /// Seven configuration types are listed as targets, but the constructor creates instances of only
  /// three of them: ImageAndTitle, Complete and Data.
  /// </summary>
  [TargetSurfaceConfiguration( typeof( ImageSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( ImageAndDataSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( ImageAndTitleSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( TitleAndDataSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( CompleteSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( TitleSurfaceConfiguration ) )]
  [TargetSurfaceConfiguration( typeof( DataSurfaceConfiguration ) )]
  [TargetView( typeof( CardflowView3D ) )]
  public class ChameleonTheme : MultiSurfaceTheme
  {
    #region public Properties
    /// <summary>
    /// Each region property is paired with a presenter name by its attribute. The auto-property has
    /// no initializer, so it stays null until something assigns it.
    /// </summary>
    [TargetRegionPresenterName( "REGION_Image" )]
    public RegionConfiguration DefaultImageRegionConfiguration { get; set; }

    [TargetRegionPresenterName( "REGION_Data" )]
    public RegionConfiguration DefaultDataRegionConfiguration { get; set; }

    [TargetRegionPresenterName( "REGION_Title" )]
    public RegionConfiguration DefaultTitleRegionConfiguration { get; set; }

    #endregion

    /// <summary>
    /// Attached so it can be set on each surface configuration; an object without its own value
    /// reads the default Upward.
    /// </summary>
    public static readonly DependencyProperty TitleRegionOrientationProperty = DependencyProperty.RegisterAttached(
      "TitleRegionOrientation",
      typeof( ChameleonTitleRegionOrientation ),
      typeof( ChameleonTheme ),
      new UIPropertyMetadata( ChameleonTitleRegionOrientation.Upward ) );

    public static ChameleonTitleRegionOrientation GetTitleRegionOrientation( DependencyObject obj )
    {
      return ( ChameleonTitleRegionOrientation )obj.GetValue( TitleRegionOrientationProperty );
    }

    public static void SetTitleRegionOrientation( DependencyObject obj, ChameleonTitleRegionOrientation value )
    {
      obj.SetValue( TitleRegionOrientationProperty, value );
    }

    /// <summary>
    /// The instance wrapper calls the static accessors with this, so setting it on the theme stores
    /// the value on the theme object and not on any surface configuration.
    /// </summary>
    public ChameleonTitleRegionOrientation TitleRegionOrientation
    {
      get
      {
        return GetTitleRegionOrientation( this );
      }
      set
      {
        SetTitleRegionOrientation( this, value );
      }
    }

    /// <summary>
    /// Defaults to Left, which is why the left surface built in the constructor needs no explicit
    /// position.
    /// </summary>
    public static readonly DependencyProperty TitleRegionPositionProperty = DependencyProperty.RegisterAttached(
      "TitleRegionPosition",
      typeof( ChameleonTitleRegionPosition ),
      typeof( ChameleonTheme ),
      new UIPropertyMetadata( ChameleonTitleRegionPosition.Left ) );

    public static ChameleonTitleRegionPosition GetTitleRegionPosition( DependencyObject obj )
    {
      return ( ChameleonTitleRegionPosition )obj.GetValue( TitleRegionPositionProperty );
    }

    public static void SetTitleRegionPosition( DependencyObject obj, ChameleonTitleRegionPosition value )
    {
      obj.SetValue( TitleRegionPositionProperty, value );
    }

    public ChameleonTitleRegionPosition TitleRegionPosition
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

    /// <summary>
    /// The default is fully opaque (alpha 255) with red 0, green 121 and blue 192. It is read per
    /// object like the other attached settings.
    /// </summary>
    public static readonly DependencyProperty GradientDarkColorProperty = DependencyProperty.RegisterAttached(
      "GradientDarkColor",
      typeof( Color ),
      typeof( ChameleonTheme ),
      new UIPropertyMetadata( Color.FromArgb( 255, 0, 121, 192 ) ) );

    public static Color GetGradientDarkColor( DependencyObject obj )
    {
      return ( Color )obj.GetValue( GradientDarkColorProperty );
    }

    public static void SetGradientDarkColor( DependencyObject obj, Color value )
    {
      obj.SetValue( GradientDarkColorProperty, value );
    }

    public Color GradientDarkColor
    {
      get
      {
        return GetGradientDarkColor( this );
      }
      set
      {
        SetGradientDarkColor( this, value );
      }
    }

    /// <summary>
    /// The default is alpha 255, red 0, green 220 and blue 255. A surface configuration may carry
    /// its own value that differs from the theme's.
    /// </summary>
    public static readonly DependencyProperty GradientLightColorProperty = DependencyProperty.RegisterAttached(
      "GradientLightColor",
      typeof( Color ),
      typeof( ChameleonTheme ),
      new UIPropertyMetadata( Color.FromArgb( 255, 0, 220, 255 ) ) );

    public static Color GetGradientLightColor( DependencyObject obj )
    {
      return ( Color )obj.GetValue( GradientLightColorProperty );
    }

    public static void SetGradientLightColor( DependencyObject obj, Color value )
    {
      obj.SetValue( GradientLightColorProperty, value );
    }

    public Color GradientLightColor
    {
      get
      {
        return GetGradientLightColor( this );
      }
      set
      {
        SetGradientLightColor( this, value );
      }
    }

    /// <summary>
    /// Builds the defaults in the order left, right, center, back. Each configuration is tagged
    /// with CardflowView3D.SetSurfaces before it is added to DefaultSurfaceConfigurations.
    /// </summary>
    public ChameleonTheme()
    {
      ImageAndTitleSurfaceConfiguration leftSurfaceConfiguration = new ImageAndTitleSurfaceConfiguration();
      // The left surface keeps the attached defaults, Left position and Upward orientation,
      // because none are set on it.
      CardflowView3D.SetSurfaces( leftSurfaceConfiguration, CardflowView3DSurfaces.Left );

      this.DefaultSurfaceConfigurations.Add( leftSurfaceConfiguration );

      ImageAndTitleSurfaceConfiguration rightSurfaceConfiguration = new ImageAndTitleSurfaceConfiguration();
      // The right surface mirrors the left one: its title is moved to the Right and turned
      // Downward, on this configuration only.
      SetTitleRegionPosition( rightSurfaceConfiguration, ChameleonTitleRegionPosition.Right );
      SetTitleRegionOrientation( rightSurfaceConfiguration, ChameleonTitleRegionOrientation.Downward );
      CardflowView3D.SetSurfaces( rightSurfaceConfiguration, CardflowView3DSurfaces.Right );

      this.DefaultSurfaceConfigurations.Add( rightSurfaceConfiguration );

      // The center face uses the complete configuration, while the back face below shows data
      // only.
      SurfaceConfiguration centerSurfaceConfiguration = new CompleteSurfaceConfiguration();
      CardflowView3D.SetSurfaces( centerSurfaceConfiguration, CardflowView3DSurfaces.Center );

      this.DefaultSurfaceConfigurations.Add( centerSurfaceConfiguration );

      SurfaceConfiguration backSurfaceConfiguration = new DataSurfaceConfiguration();
      CardflowView3D.SetSurfaces( backSurfaceConfiguration, CardflowView3DSurfaces.Back );

      this.DefaultSurfaceConfigurations.Add( backSurfaceConfiguration );
    }
  }
}
