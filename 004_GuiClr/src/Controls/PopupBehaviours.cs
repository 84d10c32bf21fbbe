using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;
using Ardalis.GuardClauses;

namespace GuiClr.Controls {
  /// <summary>
  /// Provides a set of attached properties for the common use of 'Popup' control's.
  /// </summary>
  public static class PopupBehaviours {
    #region "Public attached property set" 

    
    /// <summary>
    /// Attached DependencyProperty used for defining a 'Popup' control for a button.
    /// </summary>   
    public static readonly DependencyProperty ButtonPopupProperty =
      DependencyProperty.RegisterAttached(
        "ButtonPopup", typeof(Popup), typeof(PopupBehaviours),
        new UIPropertyMetadata(null, OnChanged_));
    /// <summary>
    /// Helper method for resolving the value of the 'ButtonPopup' attached property.
    /// </summary>
    /// <param name="obj">Instance of a Button control container.</param>
    /// <returns>The value of the 'ButtonPopup' attached property.</returns>
    public static Popup GetButtonPopup(DependencyObject obj) {
      // Guard.Against.Null throws ArgumentNullException for a null owner, as in the other
      // accessors.
      Guard.Against.Null(obj, nameof(obj));
      return (Popup)obj.GetValue(ButtonPopupProperty);
    }
    /// <summary>
    /// Helper method for assigning a value to 'ButtonPopup' attached property.
    /// </summary>
    /// <param name="obj">Instance of a Button control container.</param>
    /// <param name="value">Value of the 'ButtonPopup' attached property.</param>
    public static void SetButtonPopup(DependencyObject obj, Popup value) {
      Guard.Against.Null(obj, nameof(obj));
      obj.SetValue(ButtonPopupProperty, value);
    }
        

    /// <summary>
    /// Attached DependencyProperty used for defining an automatic 'Popup'.
    /// </summary>
    public static readonly DependencyProperty AutoPopupProperty =
      DependencyProperty.RegisterAttached(
        "AutoPopup", typeof(AutoPopup), typeof(PopupBehaviours),
        new UIPropertyMetadata(null, OnAutoPopupChanged_));
    /// <summary>
    /// Helper method for resolving the value of the 'AutoPopup' attached property.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <returns>The value of the 'AutoPopup' attached property.</returns>
    public static AutoPopup GetAutoPopup(DependencyObject obj) {
      Guard.Against.Null(obj, nameof(obj));
      return (AutoPopup)obj.GetValue(AutoPopupProperty);
    }
    /// <summary>
    /// Helper method for assigning a value to 'AutoPopup' attached property.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <param name="value">Value of the 'AutoPopup' attached property.</param>
    public static void SetAutoPopup(DependencyObject obj, AutoPopup value) {
      Guard.Against.Null(obj, nameof(obj));
      obj.SetValue(AutoPopupProperty, value);
    }
        
        
    /// <summary>
    /// Attached DependencyProperty used for defining a drop shadow effect for a 'Popup' control.
    /// </summary>
    public static readonly DependencyProperty DropShadowProperty =
      DependencyProperty.RegisterAttached(
        "DropShadow", typeof(Boolean), typeof(PopupBehaviours),
        new UIPropertyMetadata(false, OnDropShadowChanged_));
    /// <summary>
    /// Helper method for resolving the value of the 'DropShadow' attached property.
    /// </summary>
    /// <param name="obj">Instance of a 'Popup' control.</param>
    /// <returns>The value of the 'DropShadow' attached property.</returns>
    public static bool GetDropShadow(DependencyObject obj) {
      Guard.Against.Null(obj, nameof(obj));
      return (bool)obj.GetValue(DropShadowProperty);
    }
    /// <summary>
    /// Helper method for assigning a value to 'DropShadow' attached property.
    /// </summary>
    /// <param name="obj">Instance of a 'Popup' control.</param>
    /// <param name="value">Value of the 'DropShadow' attached property.</param>
    public static void SetDropShadow(DependencyObject obj, bool value) {
      Guard.Against.Null(obj, nameof(obj));
      obj.SetValue(DropShadowProperty, value);
    }
        
    /// <summary>
    /// Attached DependencyProperty used for defining a position for a 'Popup' control.
    /// </summary>
    public static readonly DependencyProperty PlacementProperty =
      DependencyProperty.RegisterAttached(
        "Placement", typeof(PopupPlacement), typeof(PopupBehaviours),
        new UIPropertyMetadata(PopupPlacement.None, OnPlacementChanged_));
    /// <summary>
    /// Helper method for resolving the value of the 'Placement' attached property.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <returns>The value of the 'Placement' attached property.</returns>
    public static PopupPlacement GetPlacement(DependencyObject obj) {
      Guard.Against.Null(obj, nameof(obj));
      return (PopupPlacement)obj.GetValue(PlacementProperty);
    }
    /// <summary>
    /// Helper method for assigning a value to 'Placement' attached property.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <param name="value">Value of the 'Placement' attached property.</param>
    public static void SetPlacement(DependencyObject obj, PopupPlacement value) {
      Guard.Against.Null(obj, nameof(obj));
      obj.SetValue(PlacementProperty, value);
    }

    /// <summary>
    /// Attached DependencyProperty used for defining a 'Popup' trigger.
    /// </summary>
    public static readonly DependencyProperty ButtonTriggerProperty =
      DependencyProperty.RegisterAttached(
        "ButtonTrigger", typeof(Button), typeof(PopupBehaviours),
        new UIPropertyMetadata(null, OnButtonTriggerChanged_));
    /// <summary>
    /// Helper method for resolving the value of the 'ButtonTrigger' attached property.
    /// </summary>
    /// <param name="obj">Instance of a 'Popup' control.</param>
    /// <returns>The value of the 'ButtonTrigger' attached property.</returns>
    public static Button GetButtonTrigger(DependencyObject obj) {
      Guard.Against.Null(obj, nameof(obj));
      return (Button)obj.GetValue(ButtonTriggerProperty);
    }
    /// <summary>
    /// Helper method for assigning a value to 'ButtonTrigger' attached property.
    /// </summary>
    /// <param name="obj">Instance of a 'Popup' control.</param>
    /// <param name="value">Value of the 'ButtonTrigger' attached property.</param>
    public static void SetButtonTrigger(DependencyObject obj, Button value) {
      Guard.Against.Null(obj, nameof(obj));
      obj.SetValue(ButtonTriggerProperty, value);
    }


    /// <summary>
    /// Attached DependencyProperty used for defining a 'Popup' control which auto-closes after losing focus.
    /// </summary>
    public static readonly DependencyProperty PopupFocusControlProperty =
      DependencyProperty.RegisterAttached(
        "PopupFocusControl", typeof(UIElement), typeof(PopupBehaviours),
        new UIPropertyMetadata(null, OnPopupFocusControlChanged_));
    /// <summary>
    /// Helper method for resolving the value of the 'PopupFocusControl' attached property.
    /// </summary>
    /// <param name="obj">Instance of a 'Popup' control.</param>
    /// <returns>The value of the 'PopupFocusControl' attached property.</returns>
    public static UIElement GetPopupFocusControl(DependencyObject obj) {
      Guard.Against.Null(obj, nameof(obj));
      return (UIElement)obj.GetValue(PopupFocusControlProperty);
    }
    /// <summary>
    /// Helper method for assigning a value to 'PopupFocusControl' attached property.
    /// </summary>
    /// <param name="obj">Instance of a 'Popup' control.</param>
    /// <param name="value">Value of the 'PopupFocusControl' attached property.</param>
    public static void SetPopupFocusControl(DependencyObject obj, UIElement value) {
      Guard.Against.Null(obj, nameof(obj));
      obj.SetValue(PopupFocusControlProperty, value);
    }
    #endregion
        
    #region "Object methods overrides"
    /// <summary>
    /// Handles PropertyChangedEvent event of attached properties.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <param name="e">Instance of DependencyPropertyChangedEventArgs class.</param>
    private static void OnChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {      
      //check the type of the owner, handling for Button type only
      if (!(obj is System.Windows.Controls.Button) || !(e.NewValue is Popup))
        return;

      //convert the dependency object to a Button
      System.Windows.Controls.Button b = (System.Windows.Controls.Button)obj;
      // The button becomes the placement target, so the popup is positioned relative to it.
      Popup popup = (Popup)e.NewValue;
      //in case the base class is UIElement, adjust the placement target 
      if (obj is UIElement)
        popup.PlacementTarget = (UIElement)obj;

      //handle the click event
      b.Click += delegate(object routedSender, RoutedEventArgs routedArgs) {
        // Each click toggles, so a second click on the same button closes the popup.
        popup.IsOpen = !popup.IsOpen;
      };
    }

    /// <summary>
    /// Handles PropertyChangedEvent event of attached properties.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <param name="e">Instance of DependencyPropertyChangedEventArgs class.</param>
    private static void OnAutoPopupChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
      //ignore it if the object is incompatible
      if (!(obj is Popup) || !(e.NewValue is AutoPopup)) return;

      //convert the dependency object to a Popup, 
      //the new value to an AutoPopup and configure it
      Popup popup = (Popup)obj;
      AutoPopup autoPopup = (AutoPopup)e.NewValue;
      // The popup that carries the property is handed to the AutoPopup value.
      autoPopup.Popup = popup;
    }

    /// <summary>
    /// Handles PropertyChangedEvent event of attached properties.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <param name="e">Instance of DependencyPropertyChangedEventArgs class.</param>
    private static void OnDropShadowChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
      //check the type of the owner, handling for Popup type only
      if (!(obj is Popup) || !((bool)e.NewValue == true))
        return;
      // Only a true value acts; the popup is then known to be a Popup.
      Popup popup = (Popup)obj;


      //the popup's predefined child should be a Grid control
      if (popup.Child is Grid) {
        // The shadow is applied only when the popup's direct child is a Grid; any other child
        // leaves the popup unchanged.
        Grid grdDropShadow = popup.Child as Grid;

        //add the drop shadow effect
        DropShadowEffect dropShadowEffect = new DropShadowEffect();
        dropShadowEffect.BlurRadius = 4;
        dropShadowEffect.Opacity = 0.2f;
        dropShadowEffect.ShadowDepth = 5;
        // Blur 4, opacity 0.2 and depth 5 give a faint shadow offset 5 units from the content.
        grdDropShadow.Effect = dropShadowEffect;

        //adjust the margin to cope with the drop shadow effect      
        grdDropShadow.Margin = new Thickness(5);
      }
    }

    /// <summary>
    /// Handles PropertyChangedEvent event of attached properties.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <param name="e">Instance of DependencyPropertyChangedEventArgs class.</param>
    private static void OnPlacementChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {            
      // The cast throws if the property is attached to anything other than a Popup.
      Popup popup = (Popup)obj;
      // The mode is captured by the callback below, so each change of this property adds a
      // callback for the new value.
      PopupPlacement mode = (PopupPlacement)e.NewValue;

      //uses none of the predefined enums
      popup.Placement = PlacementMode.Custom;
      // The callback returns candidate positions relative to the target's top-left corner; WPF
      // tries them in array order and uses the first that fits on screen, flipping along the given
      // primary axis when none fits.
      popup.CustomPopupPlacementCallback += delegate(Size popupSize, Size targetSize, Point offset) {
	      switch (mode) {
          case PopupPlacement.TopCenter: {
            // Centred horizontally above the target: with target width 100, popup width 60 and
            // zero offset, x = (100 - 60) / 2 = 20; y = -popupHeight puts the popup's bottom edge
            // on the target's top edge.
            CustomPopupPlacement cpp = new CustomPopupPlacement(new Point(((targetSize.Width -
                                popupSize.Width) / 2) + offset.X, -popupSize.Height + offset.Y),
                                PopupPrimaryAxis.Horizontal);

            return new CustomPopupPlacement[] { cpp };
          }
          case PopupPlacement.BottomCenter: {
            // Same horizontal centring as TopCenter, but y = targetHeight puts the popup's top
            // edge on the target's bottom edge.
            CustomPopupPlacement cpp = new CustomPopupPlacement(new Point(((targetSize.Width -
                                popupSize.Width) / 2) + offset.X, targetSize.Height + offset.Y),
                                PopupPrimaryAxis.Horizontal);

            return new CustomPopupPlacement[] { cpp };
          }
          case PopupPlacement.RightClockWise: {
            // Four candidates tried clockwise: right of the target with bottoms aligned, below it
            // with right edges aligned, left of it with bottoms aligned, then above it with right
            // edges aligned.
            CustomPopupPlacement[] cpp = new CustomPopupPlacement[] {
              new CustomPopupPlacement(new Point(targetSize.Width + offset.X, -popupSize.Height +
                                  targetSize.Height + offset.Y), PopupPrimaryAxis.Vertical),
              new CustomPopupPlacement(new Point(-popupSize.Width + targetSize.Width +
                                  offset.X, targetSize.Height + offset.Y),
                                  PopupPrimaryAxis.Vertical),
              new CustomPopupPlacement(new Point(-popupSize.Width + offset.X, -popupSize.Height +
                                  targetSize.Height + offset.Y), PopupPrimaryAxis.Vertical),
              new CustomPopupPlacement(new Point(-popupSize.Width + targetSize.Width +
                                  offset.X, -popupSize.Height + offset.Y), PopupPrimaryAxis.Vertical)
            };
            return cpp;
          }
          default: {
            //invisible
            CustomPopupPlacement[] cpp = new CustomPopupPlacement[1];

            return cpp;
          }
	      }
      };
    }
    /// <summary>
    /// Handles PropertyChangedEvent event of attached properties.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <param name="e">Instance of DependencyPropertyChangedEventArgs class.</param>
    private static void OnButtonTriggerChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
      // Convert the dependency object to a Popup, and the e.NewValue to a custom TriggerButton (inherits Button)
      Popup popup = (Popup)obj;
      // The popup is placed relative to the trigger button and toggled by its clicks.
      Button triggerButton = (Button)e.NewValue;

      // If object is inherited from UIElement, then set the PlacementTarget to the TriggerButton
      if (obj is UIElement) {
        popup.PlacementTarget = triggerButton;
      }

      // Subscribe to the Click-event of the button, showing the popup when clicked.
      if (triggerButton != null) {
        triggerButton.Click += delegate(object routedSender, RoutedEventArgs routedArgs) {
          // Each click toggles, so the trigger both opens and closes the popup.
          popup.IsOpen = !popup.IsOpen;
        };
      }
    }
    /// <summary>
    /// Handles PropertyChangedEvent event of attached properties.
    /// </summary>
    /// <param name="obj">Instance of an owner.</param>
    /// <param name="e">Instance of DependencyPropertyChangedEventArgs class.</param>
    private static void OnPopupFocusControlChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {            
      // The instance is kept reachable only through the handlers it subscribes to the popup's
      // Opened and Closed events.
      new PopupFocusInfo((Popup)obj, (UIElement)e.NewValue);
    }

    /// <summary>
    /// Helper class for the functionality of the attached property 'PopupFocusControlProperty'.
    /// </summary>
    private class PopupFocusInfo {
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="popup">Instance of a monitored 'Popup' control.</param>
      /// <param name="element">Instance of a monitored element.</param>
      public PopupFocusInfo(Popup popup, UIElement element) {
        // Weak references keep this helper from holding the popup and the element alive on its
        // own.
        m_popup = new WeakReference(popup);
        m_element = new WeakReference(element);
        
        popup.Opened += new EventHandler(OnOpened_);
        popup.Closed += new EventHandler(OnClosed_);
      }
      /// <summary>
      /// Handles popup's 'opened' event.
      /// </summary>
      /// <param name="sender">Instance of a 'Popup' control.</param>
      /// <param name="e">Instance of EventArgs class.</param>
      private void OnOpened_(object sender, EventArgs e) {
        // The element may already have been collected, in which case the target is null.
        UIElement element = m_element.Target as UIElement;
        //activate monitoring
        BeginMonitor_(element);
      }
      /// <summary>
      /// Handles popup's 'closed' event.
      /// </summary>
      /// <param name="sender">Instance of a 'Popup' control.</param>
      /// <param name="e">Instance of EventArgs class.</param>
      private void OnClosed_(object sender, EventArgs e) {
        //deactivate monitoring
        EndMonitor_();
      }
      /// <summary>
      /// Performs additional tasks for activating monitoring.
      /// </summary>
      /// <param name="element">Instance of a monitored element.</param>
      private void BeginMonitor_(UIElement element) {        
        //locate the parent window since we don't trust Window.Deactivated event
        m_monitoredElement = Utils.ControlOps.FindParentWindow(element);
        // Without a parent window nothing is monitored, so the popup stays open until closed some
        // other way.
        if (m_monitoredElement == null)
          return;

        //monitor parent element
        m_monitoredElement.PreviewMouseDown += new MouseButtonEventHandler(OnMouseDown_);
        //monitor app
        Application.Current.Deactivated += new EventHandler(OnDeactivated_);
        //monitor parent window
        if (m_monitoredElement is Window)
          ((Window)m_monitoredElement).Deactivated += new EventHandler(OnDeactivated_);
      }
      /// <summary>
      /// Performs additional tasks for deactivating monitoring.
      /// </summary>
      private void EndMonitor_() {
        // Closing without a matching successful BeginMonitor_ leaves nothing to release.
        if (m_monitoredElement == null)
          return;

        //release the monitored parent element
        m_monitoredElement.PreviewMouseDown -= new MouseButtonEventHandler(OnMouseDown_);
        //release the monitored app 
        Application.Current.Deactivated -= new EventHandler(OnDeactivated_);
        //release the monitored parent window
        if (m_monitoredElement is Window)
          ((Window)m_monitoredElement).Deactivated -= new EventHandler(OnDeactivated_);

        //release the parent window
        m_monitoredElement = null;
      }
      /// <summary>
      /// Hides popup when clicking an area that doesn't belong to the popup or to the popup's trigger.
      /// </summary>
      /// <param name="sender">Instance of an object which raised the event.</param>
      /// <param name="e">Instance of MouseEventArgs class.</param>
      private void OnMouseDown_(object sender, MouseEventArgs e) {
        Popup popup = m_popup.Target as Popup;
        UIElement element = m_element.Target as UIElement;

        // A click inside the popup must not close it.
        if (popup != null && popup.IsMouseOver == true)
          return;
        // A click on the monitored element is left alone so its own handling, such as a trigger's
        // toggle, does not race with this close.
        if (element != null && element.IsMouseOver == true)
          return;

        // Only an open popup that is still alive is closed; a collected popup is skipped.
        if (popup != null)
          popup.IsOpen = false;
      }
      /// <summary>
      /// Handles popup's 'deactivated' event.
      /// </summary>
      /// <param name="sender">Instance of a 'Popup' control.</param>
      /// <param name="e">Instance of EventArgs class.</param>
      private void OnDeactivated_(object sender, EventArgs e) {
        // The popup may have been collected; closing is then skipped.
        Popup popup = m_popup.Target as Popup;
        if (popup != null)
          popup.IsOpen = false;
      }

      /// <summary>
      /// A weak reference to the popup instance.
      /// </summary>
      private WeakReference m_popup = null;
      /// <summary>
      /// A weak reference for the monitored element's instance.
      /// </summary>
      private WeakReference m_element = null;
      /// <summary>
      /// The monitored element.
      /// </summary>
      private UIElement m_monitoredElement = null;
    }

    #endregion
  }
}
