/*
 * Attached properties let XAML give a Window a chrome description, turn its close, minimize and
 * maximize abilities on or off, and point caption Buttons at a window's commands. Each Window gets
 * one private WindowInstance, created on first use and kept in a static registry until the window
 * closes. That instance owns the three commands and the Can* flags. It keeps the commands'
 * Available state and the native caption-button style bits in step with those flags and with the
 * window's ResizeMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using Ardalis.GuardClauses;
using GuiClr.Win32;

namespace GuiClr.Behaviours
{
    public static class WindowBehaviours
    {
        /// <summary>
        /// Defaults to null. A change on a Window is handed to WindowChromeInstance.BindChrome; a
        /// change on any other element has no effect.
        /// </summary>
        public static readonly DependencyProperty WindowChromeProperty =
            DependencyProperty.RegisterAttached("WindowChrome", typeof(WindowChrome), typeof(WindowBehaviours),
                                       new UIPropertyMetadata(null, OnWindowChromeChanged_));

        public static WindowChrome GetWindowChrome(DependencyObject obj)
        {
            Guard.Against.Null(obj);
            return (WindowChrome)obj.GetValue(WindowChromeProperty);
        }

        public static void SetWindowChrome(DependencyObject obj, WindowChrome value)
        {
            Guard.Against.Null(obj);
            obj.SetValue(WindowChromeProperty, value);
        }

        private static void OnWindowChromeChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Only Windows take chrome, so the value is ignored when set on other elements.
            if (obj is null || obj is not Window) { return; }
            if (e.NewValue is not null && e.NewValue is not WindowChrome) { return; }
            // Skips the bind when the same chrome object is assigned again.
            if (e.NewValue == e.OldValue) { return; }

            var window = obj as Window;
            // A cleared value comes through as null and is still passed to BindChrome.
            var windowChrome = e.NewValue as WindowChrome;
            WindowChromeInstance.BindChrome(window, windowChrome);
        }

        /// <summary>
        /// Set on a Button, with the target Window as value; the change callback gives the Button
        /// that window's MinimizeCommand.
        /// </summary>
        public static readonly DependencyProperty MinimizeCommandWindowProperty =
            DependencyProperty.RegisterAttached("MinimizeCommandWindow", typeof(Window), typeof(WindowBehaviours),
                                       new UIPropertyMetadata(null, OnMinimizeCommandWindowChanged_));

        public static Window GetMinimizeCommandWindow(DependencyObject obj)
        {
            Guard.Against.Null(obj);
            return (Window)obj.GetValue(MinimizeCommandWindowProperty);
        }

        public static void SetMinimizeCommandWindow(DependencyObject obj, Window value)
        {
            Guard.Against.Null(obj);
            obj.SetValue(MinimizeCommandWindowProperty, value);
        }

        public static void OnMinimizeCommandWindowChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Acts only for a Button given a non-null Window, so clearing the value leaves the
            // Button's current Command in place.
            if (obj is not Button || e.NewValue is not Window) { return; }
            Button button = (Button)obj;
            Window window = (Window)e.NewValue;
            // Instance creates the window's tracker on first use; the command is read once here,
            // not re-read later.
            button.Command = WindowInstance.Instance(window).MinimizeCommand;
        }

        public static readonly DependencyProperty MaximizeCommandWindowProperty =
            DependencyProperty.RegisterAttached("MaximizeCommandWindow", typeof(Window), typeof(WindowBehaviours),
                                       new UIPropertyMetadata(null, OnMaximizeCommandWindowChanged_));

        public static Window GetMaximizeCommandWindow(DependencyObject obj)
        {
            Guard.Against.Null(obj);
            return (Window)obj.GetValue(MaximizeCommandWindowProperty);
        }

        public static void SetMaximizeCommandWindow(DependencyObject obj, Window value)
        {
            Guard.Against.Null(obj);
            obj.SetValue(MaximizeCommandWindowProperty, value);
        }

        public static void OnMaximizeCommandWindowChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is not Button || e.NewValue is not Window) { return; }
            Button button = (Button)obj;
            Window window = (Window)e.NewValue;
            button.Command = WindowInstance.Instance(window).MaximizeCommand;
        }

        public static readonly DependencyProperty CloseCommandWindowProperty =
            DependencyProperty.RegisterAttached("CloseCommandWindow", typeof(Window), typeof(WindowBehaviours),
                                       new UIPropertyMetadata(null, OnCloseCommandWindowChanged_));

        public static Window GetCloseCommandWindow(DependencyObject obj)
        {
            Guard.Against.Null(obj);
            return (Window)obj.GetValue(CloseCommandWindowProperty);
        }

        public static void SetCloseCommandWindow(DependencyObject obj, Window value)
        {
            Guard.Against.Null(obj);
            obj.SetValue(CloseCommandWindowProperty, value);
        }

        /// <summary>
        /// Reads CloseCommand at this moment, so SetCancelOnClose must run before this property is
        /// set, or the Button keeps the earlier close command.
        /// </summary>
        public static void OnCloseCommandWindowChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is not Button || e.NewValue is not Window) { return; }
            Button button = (Button)obj;
            Window window = (Window)e.NewValue;
            button.Command = WindowInstance.Instance(window).CloseCommand;
        }

        /// <summary>
        /// Defaults to true; the callback runs only when the value actually changes, so a window
        /// that never sets it false gets no tracker from this property.
        /// </summary>
        public static readonly DependencyProperty CanCloseProperty =
            DependencyProperty.RegisterAttached("CanClose", typeof(bool), typeof(WindowBehaviours),
                                       new UIPropertyMetadata(true, OnCanCloseChanged_));

        public static bool GetCanClose(DependencyObject obj)
        {
            Guard.Against.Null(obj);
            return (bool)obj.GetValue(CanCloseProperty);
        }

        public static void SetCanClose(DependencyObject obj, bool value)
        {
            Guard.Against.Null(obj);
            obj.SetValue(CanCloseProperty, value);
        }

        public static void OnCanCloseChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is not Window || e.NewValue is not bool) { return; }
            bool canClose = (bool)e.NewValue;
            // Forwards to the tracker, which updates the close command and the native system menu.
            WindowInstance.Instance((Window)obj).CanClose = canClose;
        }

        public static readonly DependencyProperty CanMinimizeProperty =
            DependencyProperty.RegisterAttached("CanMinimize", typeof(bool), typeof(WindowBehaviours),
                                       new UIPropertyMetadata(true, OnCanMinimizeChanged_));

        public static bool GetCanMinimize(DependencyObject obj)
        {
            Guard.Against.Null(obj);
            return (bool)obj.GetValue(CanMinimizeProperty);
        }

        public static void SetCanMinimize(DependencyObject obj, bool value)
        {
            Guard.Against.Null(obj);
            obj.SetValue(CanMinimizeProperty, value);
        }

        public static void OnCanMinimizeChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is not Window || e.NewValue is not bool) { return; }
            bool canMinimize = (bool)e.NewValue;
            WindowInstance.Instance((Window)obj).CanMinimize = canMinimize;
        }

        public static readonly DependencyProperty CanMaximizeProperty =
            DependencyProperty.RegisterAttached("CanMaximize", typeof(bool), typeof(WindowBehaviours),
                                       new UIPropertyMetadata(true, OnCanMaximizeChanged_));

        public static bool GetCanMaximize(DependencyObject obj)
        {
            Guard.Against.Null(obj);
            return (bool)obj.GetValue(CanMaximizeProperty);
        }

        public static void SetCanMaximize(DependencyObject obj, bool value)
        {
            Guard.Against.Null(obj);
            obj.SetValue(CanMaximizeProperty, value);
        }

        public static void OnCanMaximizeChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is not Window || e.NewValue is not bool) { return; }
            bool canMaximize = (bool)e.NewValue;
            WindowInstance.Instance((Window)obj).CanMaximize = canMaximize;
        }

        /// <summary>
        /// Swaps the window's close command for one that runs cancelOnCloseCommand. If a close
        /// command already exists, a new Command is built around cancelOnCloseCommand.Execute and
        /// copies the old command's Enabled, Available, Image, AutomationId, Selected, Text and
        /// ToolTip. A null command argument does nothing.
        /// </summary>
        public static void SetCancelOnClose(Window window, Command cancelOnCloseCommand)
        {
            var instance = WindowInstance.Instance(window);
            if (instance is null || cancelOnCloseCommand is null) { return; }

            Command closeCommand;
            if (instance.CloseCommand is not null)
            {
                // The replacement runs cancelOnCloseCommand.Execute in place of closing the
                // window, but keeps the look and state of the command it replaces.
                closeCommand = new Command((VoidHandler?)null, new ActionWithArgsHandler(cancelOnCloseCommand.Execute),
                                           (IsValidHandler?)null, (string?)null, (ImageSource?)null, (string?)null, (DrawingGroup?)null)
                {
                    Enabled = instance.CloseCommand.Enabled,
                    Available = instance.CloseCommand.Available,
                    Image = instance.CloseCommand.Image,
                    AutomationId = instance.CloseCommand.AutomationId,
                    Selected = instance.CloseCommand.Selected,
                    Text = instance.CloseCommand.Text,
                    ToolTip = instance.CloseCommand.ToolTip
                };
            }
            else
            {
                closeCommand = cancelOnCloseCommand;
            }
            // The CanClose setter and UpdateAvailability_ write to this replacement from now on.
            instance.CloseCommand = closeCommand;
        }

        ///////////////////////////////////////////////////////////////////////

        private class WindowInstance
        {
            /// <summary>
            /// Hooks the window's key, closing, closed and source-initialized events and ResizeMode
            /// changes, then sets the commands' availability at once. At this point no native
            /// handle may exist yet.
            /// </summary>
            public WindowInstance(Window window)
            {
                m_window = window;

                m_window.KeyDown += OnWindowKeyDown_;
                m_window.Closed += OnWindowClosed_;
                m_window.Closing += OnWindowClosing_;
                m_window.SourceInitialized += OnSourceInitialized_;

                // ResizeMode has no change event of its own, so a property descriptor supplies the
                // notification.
                DependencyPropertyDescriptor.FromProperty(Window.ResizeModeProperty, typeof(Window))
                                            .AddValueChanged(window, OnWindowResizableChanged_);

                m_minimizeCommand = new Command(OnMinimize_);
                m_maximizeCommand = new Command(OnMaximize_);
                m_closeCommand = new Command(OnClose_);

                // Resizing counts as allowed only for CanResize and CanResizeWithGrip. CanMinimize
                // and NoResize both count as not resizable.
                m_bCanResize = m_window.ResizeMode == ResizeMode.CanResize || m_window.ResizeMode == ResizeMode.CanResizeWithGrip;
                UpdateAvailability_();
            }

            /// <summary>
            /// Returns the single tracker for a window, creating and registering it on first
            /// request. Every attached-property callback goes through here, so all properties of
            /// one window share state.
            /// </summary>
            public static WindowInstance Instance(Window window)
            {
                if (!ms_windows.TryGetValue(window, out var instance))
                {
                    instance = new WindowInstance(window);
                    ms_windows[window] = instance;
                }
                return instance;
            }

            public ICommand MinimizeCommand { get { return m_minimizeCommand; } }
            public ICommand MaximizeCommand { get { return m_maximizeCommand; } }
            public Command CloseCommand { get { return m_closeCommand; } set { m_closeCommand = value; } }

            private bool m_bCanClose = true;
            public bool CanClose { get { return m_bCanClose; }
                                   // Also sets the close command's Enabled, so bound Buttons
                                   // disable together with the system menu.
                                   set { if (m_bCanClose == value) { return; } m_bCanClose = value; CloseCommand.Enabled = value; UpdateAvailability_(); }
            }

            private bool m_bCanMinimize = true;
            public bool CanMinimize { get { return m_bCanMinimize; } 
                                      set { if (m_bCanMinimize == value) { return; } m_bCanMinimize = value; UpdateAvailability_(); }
            }

            private bool m_bCanMaximize = true;
            public bool CanMaximize { get { return m_bCanMaximize; } 
                                      set { if (m_bCanMaximize == value) { return; } m_bCanMaximize = value; UpdateAvailability_(); }
            }

            private bool m_bCanResize = true;

            /// <summary>
            /// The native handle first exists here, so the style bits computed before it can now be
            /// written.
            /// </summary>
            private void OnSourceInitialized_(object? sender, EventArgs e)
            {
                UpdateAvailability_();
            }

            private void OnMinimize_()
            {
                if (m_window is not null)
                {
                    m_window.WindowState = WindowState.Minimized;
                }
            }

            private void OnMaximize_()
            {
                if (m_window is not null)
                {
                    // Toggles between maximized and normal; from minimized it goes to maximized.
                    m_window.WindowState = m_window.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
                }
            }

            private void OnClose_()
            {
                if (m_window is not null)
                {
                    m_window.Close();
                }
            }

            /// <summary>
            /// Recomputes resizability the same way as the constructor and refreshes only when the
            /// result flips, for example CanResize to CanResizeWithGrip causes no refresh.
            /// </summary>
            private void OnWindowResizableChanged_(object? sender, EventArgs e)
            {
                bool canResize = m_window!.ResizeMode == ResizeMode.CanResize 
                              || m_window.ResizeMode == ResizeMode.CanResizeWithGrip;
                if (canResize == m_bCanResize) { return; }
                m_bCanResize = canResize;
                UpdateAvailability_();
            }

            private void OnWindowKeyDown_(object sender, KeyEventArgs e)
            {
                // While Alt is held, WPF reports F4 in SystemKey rather than Key.
                if (e.SystemKey == Key.F4 && Keyboard.Modifiers.HasFlag(ModifierKeys.Alt))
                {
                    // Marking the key handled stops its routing when closing is disallowed.
                    // OnWindowClosing_ also cancels any close that still starts.
                    if (!m_bCanClose) { e.Handled = true; }
                }
            }

            /// <summary>
            /// Derives each button's availability from the user flags and ResizeMode, then mirrors
            /// it into the window's native style when a handle exists.
            /// </summary>
            private void UpdateAvailability_()
            {
                if (m_window is null) { return; }

                bool bCanMaximize = m_bCanMaximize && m_bCanResize;
                // With ResizeMode CanMinimize and both flags true, maximize becomes false and
                // minimize stays true. With NoResize both become false.
                bool bCanMinimize = m_bCanMinimize && (m_bCanResize || m_window.ResizeMode == ResizeMode.CanMinimize);
                m_closeCommand.Available = m_bCanClose;
                m_maximizeCommand.Available = bCanMaximize;
                m_minimizeCommand.Available = bCanMinimize;

                // The handle is zero before SourceInitialized; then only the command flags change,
                // and OnSourceInitialized_ repeats this step later.
                var handle = (new WindowInteropHelper(m_window)).Handle;
                if (handle != IntPtr.Zero)
                {
                    // Reads the window's GWL_STYLE bits, sets or clears the system-menu,
                    // maximize-box and minimize-box bits, and writes them back.
                    var style = User32.GetWindowLong(handle, GWL.STYLE);
                    SetFlag_(ref style, User32.WS_SYSMENU, m_bCanClose);
                    SetFlag_(ref style, User32.WS_MAXIMIZEBOX, bCanMaximize);
                    SetFlag_(ref style, User32.WS_MINIMIZEBOX, bCanMinimize);
                    User32.SetWindowLong(handle, GWL.STYLE, style);
                }
            }

            /// <summary>
            /// Sets or clears the given bits in place. For example, flags 1010 with value 0010 and
            /// bSet false gives 1000, and with bSet true gives 1010.
            /// </summary>
            private static void SetFlag_(ref int flags, int value, bool bSet)
            {
                if (bSet)
                {
                    flags |= value;
                }
                else
                {
                    flags &= ~value;
                }
            }

            /// <summary>
            /// Detaches from the closed window and drops its registry entry. A later Instance call
            /// for the same Window builds a fresh tracker.
            /// </summary>
            private void OnWindowClosed_(object? sender, EventArgs e)
            {
                if (m_window is null) { return; }
                m_window.Closed -= OnWindowClosed_;
                m_window.Closing -= OnWindowClosing_;
                DependencyPropertyDescriptor.FromProperty(Window.ResizeModeProperty, typeof(Window))
                                            .RemoveValueChanged(m_window, OnWindowResizableChanged_);

                ms_windows.Remove(m_window);
                m_window = null;
            }

            private void OnWindowClosing_(object? sender, CancelEventArgs e)
            {
                // Cancels every close attempt, including a Close() from OnClose_, while CanClose
                // is false.
                e.Cancel = !m_bCanClose;
            }

            private Window? m_window;

            private Command m_minimizeCommand;
            private Command m_maximizeCommand;
            private Command m_closeCommand;

            /// <summary>
            /// Holds each tracked Window until its Closed event removes it.
            /// </summary>
            private static Dictionary<Window, WindowInstance> ms_windows = new Dictionary<Window, WindowInstance>();
        }
    }
}
