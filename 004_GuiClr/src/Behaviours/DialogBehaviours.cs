/*
 * Turns ordinary WPF buttons and input fields into dialog controls through attached properties.
 * Marking a Button as OK, secondary OK or Cancel hooks its Click to a shared handler. That handler
 * walks up to the enclosing Window and sets its DialogResult, or closes the window when that
 * assignment throws. FirstFocus and SelectAll hook Loaded and GotKeyboardFocus to place focus and
 * select text once the element is live. Title, the sizing flags and the size values have no change
 * callback here; they only carry values for whatever reads them. Each change callback ignores
 * targets of the wrong type, so setting these properties on other elements stores the value but
 * has no visible effect.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using GuiClr.Utils;

namespace GuiClr.Behaviours;

public static class DialogBehaviours {
   //DEPENDENCY PROPERTIES ///////////////////////////////////////////////
   #region DEPENDENCY_PROPERTIES

   public static readonly DependencyProperty OkButtonProperty =
      DependencyProperty.RegisterAttached(
         "OkButton",
         typeof(Boolean),
         typeof(Button),
         new UIPropertyMetadata(false, OnOkButtonPropertyChanged_));



   /// <summary>
   /// Hooks the same accept handler as OkButton but leaves IsDefault alone, so several buttons can
   /// close the dialog with true while only the OkButton becomes the default button.
   /// </summary>
   public static readonly DependencyProperty SecondaryOkButtonProperty =
      DependencyProperty.RegisterAttached(
         "SecondaryOkButton",
         typeof(Boolean),
         typeof(Button),
         new UIPropertyMetadata(false, OnSecondaryOkButtonPropertyChanged_));



   /// <summary>
   /// Cancel counterpart of OkButton: it hooks the handler that sets DialogResult to false and
   /// makes the button the cancel button.
   /// </summary>
   public static readonly DependencyProperty CancelButtonProperty =
      DependencyProperty.RegisterAttached(
         "CancelButton",
         typeof(Boolean),
         typeof(Button),
         new UIPropertyMetadata(false, OnCancelButtonPropertyChanged_));



   /// <summary>
   /// Focus is taken on Loaded rather than when the value is set, because the element has to be in
   /// the visual tree before it can take keyboard focus.
   /// </summary>
   public static readonly DependencyProperty FirstFocusProperty =
      DependencyProperty.RegisterAttached(
         "FirstFocus",
         typeof(Boolean),
         typeof(FrameworkElement),
         new UIPropertyMetadata(false, OnFirstFocusChanged_));



   /// <summary>
   /// Only TextBox targets react, and the selection is redone on every keyboard focus, not just the
   /// first.
   /// </summary>
   public static readonly DependencyProperty SelectAllProperty =
      DependencyProperty.RegisterAttached(
         "SelectAll",
         typeof(Boolean),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(false, OnSelectAllChanged_));



   /// <summary>
   /// Setting this or any of the properties below does nothing by itself; there is no change
   /// callback, so the values only matter to code that reads them.
   /// </summary>
   public static readonly DependencyProperty TitleProperty =
      DependencyProperty.RegisterAttached(
         "Title",
         typeof(String),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(null));



   /// <summary>
   /// The metadata default is true, but GetShowTitle returns false when given a null object.
   /// </summary>
   public static readonly DependencyProperty ShowTitleProperty =
      DependencyProperty.RegisterAttached(
         "ShowTitle",
         typeof(Boolean),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(true));



   public static readonly DependencyProperty CenterOnResizeProperty =
      DependencyProperty.RegisterAttached(
         "CenterOnResize",
         typeof(Boolean),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(false));



   public static readonly DependencyProperty CanResizeProperty =
      DependencyProperty.RegisterAttached(
         "CanResize",
         typeof(Boolean),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(false));



   /// <summary>
   /// The NaN default marks an unset monitor size. GetMonitorWidth returns that NaN for an object
   /// with no value, and 0.0 only for a null object.
   /// </summary>
   public static readonly DependencyProperty MonitorWidthProperty =
      DependencyProperty.RegisterAttached(
         "MonitorWidth",
         typeof(Double),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(double.NaN));



   public static readonly DependencyProperty MonitorHeightProperty =
      DependencyProperty.RegisterAttached(
         "MonitorHeight",
         typeof(Double),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(double.NaN));



   /// <summary>
   /// These are attached properties with their own owner type, so they are separate from
   /// FrameworkElement.MinWidth and MinHeight.
   /// </summary>
   public static readonly DependencyProperty MinWidthProperty =
      DependencyProperty.RegisterAttached(
         "MinWidth",
         typeof(Double),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(0.0));



   public static readonly DependencyProperty MinHeightProperty =
      DependencyProperty.RegisterAttached(
         "MinHeight",
         typeof(Double),
         typeof(DialogBehaviours),
         new UIPropertyMetadata(0.0));

   #endregion

   //-------------------------------------------------------------------------
   #region DEPENDENCY_PROPERTY_ACCESSORS

   public static Boolean GetOkButton(DependencyObject obj) {
      // A null obj yields null here, and the pattern below turns both null and any non-Boolean
      // value into false.
      var val = obj?.GetValue(OkButtonProperty);
      return val is Boolean valb && valb;
   }



   public static void SetOkButton(DependencyObject obj, Boolean value) {
      // A null obj is ignored without error.
      obj?.SetValue(OkButtonProperty, value);
   }



   public static Boolean GetSecondaryOkButton(DependencyObject obj) {
      var val = obj?.GetValue(SecondaryOkButtonProperty);
      return val is Boolean valb && valb;
   }



   public static void SetSecondaryOkButton(DependencyObject obj, Boolean value) {
      obj?.SetValue(SecondaryOkButtonProperty, value);
   }



   public static Boolean GetCancelButton(DependencyObject obj) {
      var val = obj?.GetValue(CancelButtonProperty);
      return val is Boolean valb && valb;
   }



   public static void SetCancelButton(DependencyObject obj, Boolean value) {
      obj?.SetValue(CancelButtonProperty, value);
   }



   public static Boolean GetFirstFocus(DependencyObject obj) {
      var val = obj?.GetValue(FirstFocusProperty);
      return val is Boolean valb && valb;
   }



   public static void SetFirstFocus(DependencyObject obj, Boolean value) {
      obj?.SetValue(FirstFocusProperty, value);
   }



   public static Boolean GetSelectAll(DependencyObject obj) {
      var val = obj?.GetValue(SelectAllProperty);
      return val is Boolean valb && valb;
   }



   public static void SetSelectAll(DependencyObject obj, Boolean value) {
      obj?.SetValue(SelectAllProperty, value);
   }



   public static String GetTitle(DependencyObject obj) {
      // Returns an empty string both for a null object and for an unset title, never null.
      return obj?.GetValue(TitleProperty) as String ?? String.Empty;
   }



   public static void SetTitle(DependencyObject obj, String value) {
      obj?.SetValue(TitleProperty, value);
   }



   public static Boolean GetShowTitle(DependencyObject obj) {
      var val = obj?.GetValue(ShowTitleProperty);
      return val is Boolean valb && valb;
   }



   public static void SetShowTitle(DependencyObject obj, Boolean value) {
      obj?.SetValue(ShowTitleProperty, value);
   }



   public static Boolean GetCenterOnResize(DependencyObject obj) {
      var val = obj?.GetValue(CenterOnResizeProperty);
      return val is Boolean valb && valb;
   }



   public static void SetCenterOnResize(DependencyObject obj, Boolean value) {
      obj?.SetValue(CenterOnResizeProperty, value);
   }



   public static Boolean GetCanResize(DependencyObject obj) {
      var val = obj?.GetValue(CanResizeProperty);
      return val is Boolean valb && valb;
   }



   public static void SetCanResize(DependencyObject obj, Boolean value) {
      obj?.SetValue(CanResizeProperty, value);
   }

   public static Double GetMonitorWidth(DependencyObject obj) {
      var val = obj?.GetValue(MonitorWidthProperty);
      return val is Double ret ? ret : 0.0;
   }



   public static void SetMonitorWidth(DependencyObject obj, Double value) {
      obj?.SetValue(MonitorWidthProperty, value);
   }



   public static Double GetMonitorHeight(DependencyObject obj) {
      var val = obj?.GetValue(MonitorHeightProperty);
      return val is Double ret ? ret : 0.0;
   }



   public static void SetMonitorHeight(DependencyObject obj, Double value) {
      obj?.SetValue(MonitorHeightProperty, value);
   }



   public static Double GetMinWidth(DependencyObject obj) {
      var val = obj?.GetValue(MinWidthProperty);
      return val is Double ret ? ret : 0.0;
   }



   public static void SetMinWidth(DependencyObject obj, Double value) {
      obj?.SetValue(MinWidthProperty, value);
   }



   public static Double GetMinHeight(DependencyObject obj) {
      var val = obj?.GetValue(MinHeightProperty);
      return val is Double ret ? ret : 0.0;
   }



   public static void SetMinHeight(DependencyObject obj, Double value) {
      obj?.SetValue(MinHeightProperty, value);
   }

   #endregion

   //-------------------------------------------------------------------------
   #region DEPENDENCY_PROPERTY_CALLBACK_FUNCS

   private static void OnOkButtonPropertyChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
      // A value set on a non-Button element, or a non-Boolean value, is stored but wires nothing.
      if (obj is not Button || e.NewValue is not Boolean)
         return;

      var button = (Button)obj;
      var newval = (Boolean)e.NewValue;
      // True subscribes and false unsubscribes. Removing a handler that was never added has no
      // effect, so false on a fresh button is harmless.
      if (newval)
         button.Click += OnAcceptButtonClicked_;
      else
         button.Click -= OnAcceptButtonClicked_;

      // IsDefault makes Enter click this button, so accepting from the keyboard runs the same
      // handler as a mouse click.
      button.IsDefault = newval;
   }



   private static void OnSecondaryOkButtonPropertyChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
      if (obj is not Button || e.NewValue is not Boolean)
         return;

      var button = (Button)obj;
      if ((Boolean)e.NewValue) {
         button.Click += OnAcceptButtonClicked_;
      }
      else {
         button.Click -= OnAcceptButtonClicked_;
      }
   }



   private static void OnAcceptButtonClicked_(Object sender, RoutedEventArgs e) {
      if (sender is not DependencyObject)
         return;

      // The Button that raised Click takes focus before the window is looked up. An element that
      // commits its value when focus leaves it, such as a TextBox binding with the default
      // LostFocus trigger, then does so before the dialog closes.
      var button = e.OriginalSource as Button;
      button?.Focus();
      // Walks up from the sender to the nearest Window; the predicate accepts any match.
      var target = ControlOps.FindParent<Window>((DependencyObject)sender, c => { return true; });
      if (target != null) {
         // Setting DialogResult closes a window shown with ShowDialog. On a window shown any other
         // way WPF throws, and the catch falls back to a plain Close.
         try {
            target.DialogResult = true;
         }
         catch (Exception) {
            target.Close();
         }
      }
   }



   private static void OnCancelButtonPropertyChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
      if (obj is not Button || e.NewValue is not Boolean)
         return;

      var button = (Button)obj;
      var newval = (Boolean)e.NewValue;
      if (newval) {
         button.Click += OnCancelButtonClicked_;
      }
      else
         button.Click -= OnCancelButtonClicked_;

      // IsCancel makes Escape click this button.
      button.IsCancel = newval;
   }



   private static void OnCancelButtonClicked_(Object sender, RoutedEventArgs e) {
      if (sender is not DependencyObject)
         return;

      var target = ControlOps.FindParent<Window>((DependencyObject)sender, c => { return true; });
      if (target != null) {
         try {
            // Same fallback as the accept handler, with false as the result.
            target.DialogResult = false;
         }
         catch (Exception) {
            target.Close();
         }
      }
   }



   private static void OnFirstFocusChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
      if (obj is not FrameworkElement || e.NewValue is not Boolean)
         return;

      var element = (FrameworkElement)obj;
      if ((Boolean)e.NewValue) {
         element.Loaded += (sender, args) => {
            Keyboard.Focus(element);
            // SelectAll is queued on the dispatcher so it runs after the current focus processing
            // has finished.
            if (element is TextBox)
               element.Dispatcher.BeginInvoke((Action)(() => { ((TextBox)element).SelectAll(); }));
         };
      }
   }



   private static void OnSelectAllChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
      if (obj is not TextBox || e.NewValue is not Boolean)
         return;

      var element = (TextBox)obj;
      if ((Boolean)e.NewValue) {
         element.GotKeyboardFocus += (sender, args) => {
            // Queued for the same reason: a mouse click that gives focus places the caret after
            // this event, which would otherwise drop the selection.
            element.Dispatcher.BeginInvoke((Action)(() => { element.SelectAll(); }));
         };
      }
   }

   #endregion
}
