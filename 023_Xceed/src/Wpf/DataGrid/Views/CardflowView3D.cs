/*
 * Exposes the settings of a 3D card-flow view as dependency properties, and defines an attached
 * Surfaces property and a flip command. Every view property is taken from CardflowItemsHost
 * through AddOwner, so the view and the items host share one property identifier and its metadata.
 * The CLR wrappers below only read or write those values on the view. The Surfaces attached
 * property is meant to be set on other objects, as the theme constructors do on each surface
 * configuration, to mark which card faces that configuration covers.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.DataGrid.Views.Surfaces;

namespace Xceed.Wpf.DataGrid.Views
{
  /// <summary>
  /// Adds no logic beyond MultiSurfaceViewBase except identifiers and wrappers, so a new instance
  /// reports the default values carried by the metadata inherited from CardflowItemsHost.
  /// </summary>
  public class CardflowView3D : MultiSurfaceViewBase
  {

    #region View Properties

    /// <summary>
    /// Each field below is marked ViewOnly and obtained with AddOwner, which returns the same
    /// identifier as the CardflowItemsHost field, so a value set on the view under either name is
    /// the same stored value.
    /// </summary>
    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty IsCardFlippingEnabledProperty = CardflowItemsHost.IsCardFlippingEnabledProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty ShowReflectionsProperty = CardflowItemsHost.ShowReflectionsProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty EmptySurfaceBrushProperty = CardflowItemsHost.EmptySurfaceBrushProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CardHeightToViewportRatioProperty = CardflowItemsHost.CardHeightToViewportRatioProperty.AddOwner( typeof( CardflowView3D ) );

    /// <summary>
    /// The wrapper for this property casts to int, so the value stored under this identifier has to
    /// be a boxed int for the unboxing in the getter to succeed.
    /// </summary>
    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty SideCardsCountProperty = CardflowItemsHost.SideCardsCountProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty SideCardsXOffsetProperty = CardflowItemsHost.SideCardsXOffsetProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty SideCardsXSpacingProperty = CardflowItemsHost.SideCardsXSpacingProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty SideCardsZOffsetProperty = CardflowItemsHost.SideCardsZOffsetProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty SideCardsZSpacingProperty = CardflowItemsHost.SideCardsZSpacingProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty SideCardsXAngleProperty = CardflowItemsHost.SideCardsXAngleProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty SideCardsYAngleProperty = CardflowItemsHost.SideCardsYAngleProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CenterCardXAngleProperty = CardflowItemsHost.CenterCardXAngleProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CenterCardYAngleProperty = CardflowItemsHost.CenterCardYAngleProperty.AddOwner( typeof( CardflowView3D ) );

    /// <summary>
    /// These camera placement settings are held on the view like the others; nothing in this class
    /// computes a camera position from them.
    /// </summary>
    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CameraXOffsetProperty = CardflowItemsHost.CameraXOffsetProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CameraYOffsetProperty = CardflowItemsHost.CameraYOffsetProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CameraZOffsetProperty = CardflowItemsHost.CameraZOffsetProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CameraLooksAtOriginOnXProperty = CardflowItemsHost.CameraLooksAtOriginOnXProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CameraLooksAtOriginOnYProperty = CardflowItemsHost.CameraLooksAtOriginOnYProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CameraRevolutionXAngleProperty = CardflowItemsHost.CameraRevolutionXAngleProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty CameraRevolutionYAngleProperty = CardflowItemsHost.CameraRevolutionYAngleProperty.AddOwner( typeof( CardflowView3D ) );

    [ViewProperty( ViewPropertyMode.ViewOnly )]
    public static readonly DependencyProperty FieldOfViewProperty = CardflowItemsHost.FieldOfViewProperty.AddOwner( typeof( CardflowView3D ) );

    #endregion View Properties

    #region Public Commands

    /// <summary>
    /// Routed command named FlipCenterCard with CardflowView3D as its owner type; this class
    /// attaches no handler or gesture to it.
    /// </summary>
    public static readonly RoutedCommand FlipCenterCard = new RoutedCommand( "FlipCenterCard", typeof( CardflowView3D ) );

    #endregion Public Commands

    #region DependencyProperties

    /// <summary>
    /// Registered as attached so the value can live on any DependencyObject, such as a surface
    /// configuration, not only on the view. Objects never given a value read None.
    /// ElementalBlackTheme combines values with a bitwise OR, as in Left | Right, to tag one
    /// configuration for two faces.
    /// </summary>
    public static readonly DependencyProperty SurfacesProperty = DependencyProperty.RegisterAttached(
      "Surfaces",
      typeof( CardflowView3DSurfaces ),
      typeof( CardflowView3D ),
      new UIPropertyMetadata( CardflowView3DSurfaces.None ) );

    #endregion

    #region Methods

    //Setter
    public static void SetSurfaces( DependencyObject obj, CardflowView3DSurfaces value )
    {
      // Stores the value on obj itself, so obj must not be null: SetValue is called on it directly
      // and a null obj throws NullReferenceException.
      obj.SetValue( SurfacesProperty, value );
    }

    //Getter
    public static CardflowView3DSurfaces GetSurfaces( DependencyObject obj )
    {
      // The unboxing cast holds because the property is registered with CardflowView3DSurfaces as
      // its type, so GetValue returns either a set value or the None default.
      return ( CardflowView3DSurfaces )obj.GetValue( SurfacesProperty );
    }

    #endregion

    /// <summary>
    /// Empty constructor; all state lives in the dependency properties declared above.
    /// </summary>
    public CardflowView3D()
    {
    }

    #region Properties

    /// <summary>
    /// This wrapper and several below pass the CardflowItemsHost identifier instead of the local
    /// field. Because AddOwner returned that same identifier, both forms reach one value.
    /// </summary>
    public bool IsCardFlippingEnabled
    {
      get
      {
        return ( bool )this.GetValue( CardflowItemsHost.IsCardFlippingEnabledProperty );
      }
      set
      {
        this.SetValue( CardflowItemsHost.IsCardFlippingEnabledProperty, value );
      }
    }

    public bool ShowReflections
    {
      get
      {
        return ( bool )this.GetValue( CardflowItemsHost.ShowReflectionsProperty );
      }
      set
      {
        this.SetValue( CardflowItemsHost.ShowReflectionsProperty, value );
      }
    }

    public Brush EmptySurfaceBrush
    {
      get
      {
        return ( Brush )this.GetValue( EmptySurfaceBrushProperty );
      }
      set
      {
        this.SetValue( EmptySurfaceBrushProperty, value );
      }
    }

    /// <summary>
    /// No range check or conversion is made here; the ratio is stored as given, subject only to the
    /// metadata registered by CardflowItemsHost.
    /// </summary>
    public double CardHeightToViewportRatio
    {
      get
      {
        return ( double )this.GetValue( CardHeightToViewportRatioProperty );
      }
      set
      {
        this.SetValue( CardHeightToViewportRatioProperty, value );
      }
    }

    public int SideCardsCount
    {
      get
      {
        return ( int )this.GetValue( SideCardsCountProperty );
      }
      set
      {
        this.SetValue( SideCardsCountProperty, value );
      }
    }

    public double SideCardsXOffset
    {
      get
      {
        return ( double )this.GetValue( SideCardsXOffsetProperty );
      }
      set
      {
        this.SetValue( SideCardsXOffsetProperty, value );
      }
    }

    public double SideCardsXSpacing
    {
      get
      {
        return ( double )this.GetValue( SideCardsXSpacingProperty );
      }
      set
      {
        this.SetValue( SideCardsXSpacingProperty, value );
      }
    }

    public double SideCardsZOffset
    {
      get
      {
        return ( double )this.GetValue( SideCardsZOffsetProperty );
      }
      set
      {
        this.SetValue( SideCardsZOffsetProperty, value );
      }
    }

    public double SideCardsZSpacing
    {
      get
      {
        return ( double )this.GetValue( SideCardsZSpacingProperty );
      }
      set
      {
        this.SetValue( SideCardsZSpacingProperty, value );
      }
    }

    public double SideCardsXAngle
    {
      get
      {
        return ( double )this.GetValue( SideCardsXAngleProperty );
      }
      set
      {
        this.SetValue( SideCardsXAngleProperty, value );
      }
    }

    public double SideCardsYAngle
    {
      get
      {
        return ( double )this.GetValue( SideCardsYAngleProperty );
      }
      set
      {
        this.SetValue( SideCardsYAngleProperty, value );
      }
    }

    public double CenterCardXAngle
    {
      get
      {
        return ( double )this.GetValue( CenterCardXAngleProperty );
      }
      set
      {
        this.SetValue( CenterCardXAngleProperty, value );
      }
    }

    public double CenterCardYAngle
    {
      get
      {
        return ( double )this.GetValue( CenterCardYAngleProperty );
      }
      set
      {
        this.SetValue( CenterCardYAngleProperty, value );
      }
    }

    /// <summary>
    /// The camera offsets go through the CardflowItemsHost identifiers, so they stay in step with
    /// values set through the view's own fields, such as CameraXOffsetProperty.
    /// </summary>
    public double CameraXOffset
    {
      get
      {
        return ( double )this.GetValue( CardflowItemsHost.CameraXOffsetProperty );
      }
      set
      {
        this.SetValue( CardflowItemsHost.CameraXOffsetProperty, value );
      }
    }

    public double CameraYOffset
    {
      get
      {
        return ( double )this.GetValue( CardflowItemsHost.CameraYOffsetProperty );
      }
      set
      {
        this.SetValue( CardflowItemsHost.CameraYOffsetProperty, value );
      }
    }

    public double CameraZOffset
    {
      get
      {
        return ( double )this.GetValue( CardflowItemsHost.CameraZOffsetProperty );
      }
      set
      {
        this.SetValue( CardflowItemsHost.CameraZOffsetProperty, value );
      }
    }

    public bool CameraLooksAtOriginOnX
    {
      get
      {
        return ( bool )this.GetValue( CardflowItemsHost.CameraLooksAtOriginOnXProperty );
      }
      set
      {
        this.SetValue( CardflowItemsHost.CameraLooksAtOriginOnXProperty, value );
      }
    }

    public bool CameraLooksAtOriginOnY
    {
      get
      {
        return ( bool )this.GetValue( CardflowItemsHost.CameraLooksAtOriginOnYProperty );
      }
      set
      {
        this.SetValue( CardflowItemsHost.CameraLooksAtOriginOnYProperty, value );
      }
    }

    public double CameraRevolutionXAngle
    {
      get
      {
        return ( double )this.GetValue( CameraRevolutionXAngleProperty );
      }
      set
      {
        this.SetValue( CameraRevolutionXAngleProperty, value );
      }
    }

    public double CameraRevolutionYAngle
    {
      get
      {
        return ( double )this.GetValue( CameraRevolutionYAngleProperty );
      }
      set
      {
        this.SetValue( CameraRevolutionYAngleProperty, value );
      }
    }

    /// <summary>
    /// Stored as a plain double; this wrapper neither converts units nor clamps the angle.
    /// </summary>
    public double FieldOfView
    {
      get
      {
        return ( double )this.GetValue( FieldOfViewProperty );
      }
      set
      {
        this.SetValue( FieldOfViewProperty, value );
      }
    }

    #endregion
  }
}
