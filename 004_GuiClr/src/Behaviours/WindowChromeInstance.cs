/*
 * Gives a borderless WPF window custom chrome, replacing the system caption and frame with
 * behaviour driven by a WindowChrome object. BindChrome keeps at most one instance per window in a
 * static map and drops any earlier one first. The instance strips the caption style once the
 * native handle exists, then hooks the window procedure to turn the whole window into client area,
 * hit-test borders and caption itself, clip the window to a rounded or monitor-sized region, and
 * bound maximize size. Full-screen toggles save and restore window placement, and closing the
 * window or rebinding unhooks everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

using GuiClr.Utils;
using GuiClr.Win32;

namespace GuiClr.Behaviours
{
	//==============================================================================
	internal class WindowChromeInstance
	{
		//--------------------------------------------------------------------------
		public static void BindChrome( Window window, WindowChrome chrome )
		{
			// A null chrome only unbinds the existing instance, so passing null is how chrome is
			// removed from a window.
			WindowChromeInstance instance;
			if( ms_windowChromes.TryGetValue( window, out instance ) )
			{
				instance.UnbindFromWindow_();
			}

			if( chrome != null )
			{
				ms_windowChromes[ window ] = new WindowChromeInstance( window, chrome );
			}
		}

		//--------------------------------------------------------------------------
		private WindowChromeInstance( Window window, WindowChrome windowChrome )
		{
			m_window = window;
			m_chrome = windowChrome;

			// Handle-dependent work is deferred to SourceInitialized because no HWND exists yet
			// while the window is being constructed.
			m_chrome.FullScreenChanged += OnChromeFullScreenChanged_;
			m_window.SourceInitialized += OnSourceInitialized_;
			m_window.Closed += ( e, s ) => UnbindFromWindow_();
			m_defaultBorderSize = new Thickness( SystemParameters.BorderWidth );

			m_window.WindowStyle = WindowStyle.None;
			// ResizeMode has no change event, so a property descriptor listener keeps
			// m_bAllowResizing in step with it.
			DependencyPropertyDescriptor.FromProperty( Window.ResizeModeProperty, typeof( Window ) ).AddValueChanged( window, OnWindowResized_ );
			UpdateResizeFlag_();
		}

		//--------------------------------------------------------------------------
		private void UnbindFromWindow_()
		{
			// Fields are nulled at the end, so a second call skips every unhook step and only
			// resets the fields again.
			if( m_window != null )
			{
				m_window.Closed -= ( e, s ) => UnbindFromWindow_();
				m_window.SourceInitialized -= OnSourceInitialized_;
				ms_windowChromes.Remove( m_window );
				DependencyPropertyDescriptor.FromProperty( Window.ResizeModeProperty, typeof( Window ) ).RemoveValueChanged( m_window, OnWindowResized_ );
			}

			if( m_hwndSource != null )
				m_hwndSource.RemoveHook( WndProc_ );

			if( m_chrome != null )
				m_chrome.FullScreenChanged -= OnChromeFullScreenChanged_;

			m_window = null;
			m_chrome = null;
			m_hwnd = IntPtr.Zero;
			m_hwndSource = null;
			m_hitTestElement = null;
		}

		//--------------------------------------------------------------------------
		private void OnChromeFullScreenChanged_()
		{
			var hMonitor = User32.MonitorFromWindow( m_hwnd, MONITOR.DEFAULTTONEAREST );
			if( hMonitor == IntPtr.Zero )
				return;

			var monitorInfo = new MONITORINFO();
			User32.GetMonitorInfo( hMonitor, monitorInfo );

			var monitor = monitorInfo.rcMonitor;
			var work = monitorInfo.rcWork;
			if( !m_chrome.IsFullScreen )
			{
				// A window in Normal state returns to the placement saved when full screen was
				// entered; any other state fills the monitor work area.
				RECT area = (m_window.WindowState == WindowState.Normal) ? m_placement.NormalPosition : work;
				User32.SetWindowPos(
					m_hwnd, 
					IntPtr.Zero, 
					area.left, 
					area.top, 
					area.right - area.left, 
					area.bottom - area.top, 
					SWP.NOZORDER | SWP.DRAWFRAME );
			}
			else
			{
				// Placement is captured before resizing so that leaving full screen can put the
				// window back where it was.
				User32.GetWindowPlacement( m_hwnd, out m_placement );

				// HWND.TOP with no NOZORDER flag raises the window while stretching it over the
				// whole monitor, including the taskbar area.
				User32.SetWindowPos(
					m_hwnd, 
					HWND.TOP, 
					monitor.left, 
					monitor.top, 
					monitor.right - monitor.left, 
					monitor.bottom - monitor.top, 
					SWP.DRAWFRAME );
			}
		}

		//--------------------------------------------------------------------------
		private void OnWindowResized_( object sender, EventArgs e )
		{
			UpdateResizeFlag_();
		}

		//--------------------------------------------------------------------------
		private void OnSourceInitialized_( object sender, EventArgs e )
		{
			var hSource = PresentationSource.FromVisual( m_window ) as HwndSource;
			hSource.AddHook( WndProc_ );
			m_hwndSource = hSource;
			m_hwnd = new WindowInteropHelper( m_window ).Handle;

			UpdateStyle_();
		}

		//--------------------------------------------------------------------------
		private void UpdateResizeFlag_()
		{
			if( m_window == null )
				return;

			ResizeMode resizeMode = m_window.ResizeMode;
			m_bAllowResizing = (resizeMode == ResizeMode.CanResize || resizeMode == ResizeMode.CanResizeWithGrip);
		}

		//--------------------------------------------------------------------------
		private void UpdateRoundingRect_()
		{
			// Re-entry guard: WM_WINDOWPOSCHANGED calls this method, so any nested call that
			// arrives while the region is being set returns at once.
			if( !m_bUpdateRegions )
				return;

			m_bUpdateRegions = false;

			var wndRect = GetWindowRect_();
			if( User32.IsZoomed( m_hwnd ) )
			{
				var hMonitor = User32.MonitorFromWindow( m_hwnd, MONITOR.DEFAULTTONEAREST );
				
				var monitorInfo = new MONITORINFO();
				User32.GetMonitorInfo( hMonitor, monitorInfo );

				// The monitor rectangle is in screen coordinates while a window region is relative
				// to the window, so it is shifted by the window origin; with the window at (-8,-8)
				// and the work area at (0,0), the region starts at (8,8) and clips the overhang.
				var zoomedRect = m_chrome.IsFullScreen ? monitorInfo.rcMonitor : monitorInfo.rcWork;
				{
					zoomedRect.left -= (int) wndRect.Left;
					zoomedRect.top -= (int) wndRect.Top;
					zoomedRect.right -= (int) wndRect.Left;
					zoomedRect.bottom -= (int) wndRect.Top;
				}

				IntPtr hrgn = Gdi32.CreateRectRgnIndirect( ref zoomedRect );
				User32.SetWindowRgn( m_hwnd, hrgn, true );
			}
			else
			{
				// Corner diameter is twice the truncated radius, so a CornerRadius of 6.7 gives
				// 12; the +1 on width and height allows for CreateRoundRectRgn excluding the right
				// and bottom edges.
				int arcDim = (int)(m_chrome.CornerRadius) * 2; 
				var hrgn = Gdi32.CreateRoundRectRgn( 0, 0, (int)(wndRect.Width) + 1, (int)(wndRect.Height) + 1, arcDim.ScaleX(), arcDim.ScaleY() );                     
				User32.SetWindowRgn( m_hwnd, hrgn, true );
			}

			m_bUpdateRegions = true;
		}

		//--------------------------------------------------------------------------
		private void UpdateStyle_()
		{
			int windowStyle = User32.GetWindowLong( m_hwnd, GWL.STYLE );
			// Clearing WS.CAPTION removes the system title bar, and the following SetWindowPos
			// with SWP.DRAWFRAME makes the system recalculate the frame without moving or
			// resizing.
			windowStyle &= ~(int)WS.CAPTION;
			User32.SetWindowLong( m_hwnd, GWL.STYLE, windowStyle );
			UpdateRoundingRect_();

			User32.SetWindowPos( 
				m_hwnd, 
				IntPtr.Zero, 
				0, 0, 0, 0, 
				SWP.NOSIZE | SWP.NOMOVE | SWP.NOZORDER | SWP.DRAWFRAME );
		}

		//--------------------------------------------------------------------------
		private static IntPtr OnNcCalcSize_( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool bHandled )
		{
			// Handling WM_NCCALCSIZE without shrinking the proposed rectangle leaves the client
			// area equal to the whole window, so no system frame is left.
			bHandled = true;
			return new IntPtr( (int)WVR.REDRAW );
		}

		//--------------------------------------------------------------------------
		private Rect GetWindowRect_()
		{
			RECT wndRect;
			User32.GetWindowRect( m_hwnd, out wndRect );
			return new Rect( wndRect.left, wndRect.top, wndRect.right - wndRect.left, wndRect.bottom - wndRect.top );
		}

		//--------------------------------------------------------------------------
		private IntPtr OnNcHitTest_( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool bHandled )
		{
			bHandled = true;
			if( User32.IsIconic( m_hwnd ) )
				return new IntPtr( (int)HT.CAPTION );

			bool bMaximized = User32.IsZoomed( m_hwnd );
			var wndRect = GetWindowRect_();
			// The low and high words are cast to short first so screen coordinates on monitors
			// left of or above the primary stay negative.
			var wndPos = new Point( (int)(short)(lParam.ToInt64() & 0xFFFF), (int)(short)(lParam.ToInt64() >> 16) );
			var relWndPos = new Point( wndPos.X - wndRect.Left, wndPos.Y - wndRect.Top );

			var borderThickness = m_chrome.BorderThickness;
			double captionHeight = m_chrome.CaptionHeight;

			// The content rectangle starts below the caption height, while the border rectangle
			// only excludes the border thickness; a point in neither is in a resize zone.
			var contentRect = new Rect( borderThickness.Left, captionHeight, wndRect.Right - wndRect.Left - borderThickness.Right - borderThickness.Left, wndRect.Bottom - wndRect.Top - borderThickness.Bottom - m_chrome.CaptionHeight );
			var borderRect = new Rect( borderThickness.Left, borderThickness.Top, wndRect.Right - wndRect.Left - borderThickness.Right - borderThickness.Left, wndRect.Bottom - wndRect.Top - borderThickness.Bottom - borderThickness.Top );


			if( contentRect.Contains( relWndPos ) )
				return new IntPtr( (int)HT.CLIENT );

			if( !borderRect.Contains( relWndPos ) )
			{
				if( m_bAllowResizing && !bMaximized )
				{
					// Resize zones reach four border widths in from the left, right and top but
					// only two from the bottom; with a left border of 2 on an 800-wide window, x
					// below 8 is left and x above 792 is right when the right border is also 2.
					bool bIsLeft = relWndPos.X < borderThickness.Left * 4;
					bool bIsRight = relWndPos.X > wndRect.Width - (borderThickness.Right * 4);
					bool bTop = relWndPos.Y < borderThickness.Top * 4;
					bool bBottom = relWndPos.Y > wndRect.Height - (borderThickness.Bottom * 2);

					// Corners are tested before edges so that a point in both the left and top
					// zones gives a diagonal resize.
					if( bIsLeft && bTop )
						return new IntPtr( (int)HT.TOPLEFT );
					if( bIsRight && bTop )
						return new IntPtr( (int)HT.TOPRIGHT );
					if( bIsLeft && bBottom )
						return new IntPtr( (int)HT.BOTTOMLEFT );
					if( bIsRight && bBottom )
						return new IntPtr( (int)HT.BOTTOMRIGHT );
					if( bIsLeft )
						return new IntPtr( (int)HT.LEFT );
					if( bTop )
						return new IntPtr( (int)HT.TOP );
					if( bIsRight )
						return new IntPtr( (int)HT.RIGHT );
					if( bBottom )
						return new IntPtr( (int)HT.BOTTOM );
				}
			}

			// The element is looked up once by name and cached; if no name is set or no element is
			// found, the window itself is used.
			if( m_hitTestElement == null )
			{
				var hitTestElementName = m_chrome.HitTestElementName;
				if( !string.IsNullOrEmpty( hitTestElementName ) )
					m_hitTestElement = m_window.FindChild<FrameworkElement>( hitTestElementName );
				if( m_hitTestElement == null )
					m_hitTestElement = m_window;
			}

			if( m_hitTestElement != null )
			{
				// A point with no hit-testable element under it counts as caption, so empty chrome
				// areas drag the window while controls there still get input.
				var result = m_hitTestElement.InputHitTest( m_hitTestElement.PointFromScreen( wndPos ) );
				if( result == null )
					return new IntPtr( (int)HT.CAPTION );

				return new IntPtr( (int)HT.CLIENT );
			}

			return new IntPtr( (int)HT.CAPTION );
		}


		//--------------------------------------------------------------------------
		private static IntPtr OnWmSetTextOrIcon_( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool bHandled )
		{
			// WS.VISIBLE is cleared around DefWindowProc so the default caption is not painted
			// over the custom chrome, and it is restored only if it was set before.
			int windowStyle = User32.GetWindowLong( hwnd, GWL.STYLE );
			bool bStyleVisible = (windowStyle & (int)WS.VISIBLE) == (int)WS.VISIBLE;
			User32.SetWindowLong( hwnd, GWL.STYLE, windowStyle & ~(int)WS.VISIBLE );

			var result = User32.DefWindowProc( hwnd, msg, wParam, lParam );

			if( bStyleVisible )
			{
				User32.SetWindowLong( hwnd, GWL.STYLE, windowStyle );
			}

			return result;
		}

		//--------------------------------------------------------------------------
		private IntPtr OnWmWindowPosChanged_( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool bHandled )
		{
			UpdateRoundingRect_();

			return IntPtr.Zero;
		}

		//--------------------------------------------------------------------------
		private static IntPtr OnWmNcActivate_( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool bHandled )
		{
			bHandled = true;
			// Passing -1 as lParam tells DefWindowProc to change the activation state without
			// repainting the non-client area.
			return User32.DefWindowProc( hwnd, msg, wParam, new IntPtr( -1 ) );
		}

		//--------------------------------------------------------------------------
		private IntPtr OnWmGetMinMaxInfo_( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool bHandled )
		{
			MINMAXINFO mmi = (MINMAXINFO)Marshal.PtrToStructure( lParam, typeof( MINMAXINFO ) );
			var primaryMonitor = User32.MonitorFromPoint( new POINT { x = 0, y = 0 }, MONITOR.DEFAULTTOPRIMARY );
			var currentMonitor = User32.MonitorFromWindow( hwnd, MONITOR.DEFAULTTONEAREST );
			if( primaryMonitor != IntPtr.Zero && currentMonitor != IntPtr.Zero )
			{
				var primaryMonitorInfo = new MONITORINFO();
				var currentMonitorInfo = new MONITORINFO();

				User32.GetMonitorInfo( primaryMonitor, primaryMonitorInfo );
				User32.GetMonitorInfo( currentMonitor, currentMonitorInfo );

				var rcWorkArea = currentMonitorInfo.rcWork;
				var rcMonitorArea = currentMonitorInfo.rcMonitor;

				// maxPosition is relative to the monitor, so it is the work area offset from the
				// monitor origin; a taskbar 40 pixels wide on the left gives x = 40.
				mmi.maxPosition.x = Math.Abs( currentMonitorInfo.rcWork.left - currentMonitorInfo.rcMonitor.left );
				mmi.maxPosition.y = Math.Abs( currentMonitorInfo.rcWork.top - currentMonitorInfo.rcMonitor.top );

				if( !m_chrome.IsFullScreen )
				{
					mmi.maxSize.x = Math.Abs(rcWorkArea.right - rcWorkArea.left);
					mmi.maxSize.y = Math.Abs(rcWorkArea.bottom - rcWorkArea.top);
				}
				else
				{
					mmi.maxSize.x = Math.Abs(rcMonitorArea.right - rcMonitorArea.left);
					mmi.maxSize.y = Math.Abs(rcMonitorArea.bottom - rcMonitorArea.top);
				}

				if( m_window != null )
				{
					// Zero or infinite WPF limits leave the values the system supplied, and set
					// limits go through ScaleX and ScaleY before use.
					if( m_window.MinWidth > 0 && !double.IsInfinity( m_window.MinWidth ) )
						mmi.minTrackSize.x = ( (int)m_window.MinWidth ).ScaleX();
					if( m_window.MinHeight > 0 && !double.IsInfinity( m_window.MinHeight ) )
						mmi.minTrackSize.y = ( (int)m_window.MinHeight ).ScaleY();
					if( m_window.MaxWidth > 0 && !double.IsInfinity( m_window.MaxWidth ) )
						mmi.maxTrackSize.x = ( (int)m_window.MaxWidth ).ScaleX();
					if( m_window.MaxHeight > 0 && !double.IsInfinity( m_window.MaxHeight ) )
						mmi.maxTrackSize.y = ( (int)m_window.MaxHeight ).ScaleY();

				}
			}

			// The edited structure is written back into the caller's buffer, which is how the
			// system receives the new limits.
			Marshal.StructureToPtr( mmi, lParam, true );

			bHandled = true;
			return IntPtr.Zero;
		}

		//--------------------------------------------------------------------------
		private IntPtr WndProc_( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool bHandled )
		{
			// Messages not matched here return zero with bHandled left unchanged, so WPF continues
			// with its own processing.
			switch( (WM) msg )
			{
			case WM.NCCALCSIZE:
				{
					return OnNcCalcSize_( hwnd, msg, wParam, lParam, ref bHandled );
				}
			case WM.NCHITTEST:
				{
					return OnNcHitTest_( hwnd, msg, wParam, lParam, ref bHandled );
				}
			case WM.SETTEXT:
			case WM.SETICON:
				{
					return OnWmSetTextOrIcon_( hwnd, msg, wParam, lParam, ref bHandled );
				}
			case WM.WINDOWPOSCHANGED:
				{
					return OnWmWindowPosChanged_( hwnd, msg, wParam, lParam, ref bHandled ); 
				}
			case WM.NCACTIVATE:
				{
					return OnWmNcActivate_( hwnd, msg, wParam, lParam, ref bHandled );
				}
			case WM.DWMCOMPOSITIONCHANGED:
				{
					// A composition change can reapply window styles, so the caption is removed
					// again and the region rebuilt.
					UpdateStyle_();
					break;
				}
			case WM.GETMINMAXINFO:
				{
					return OnWmGetMinMaxInfo_( hwnd, msg, wParam, lParam, ref bHandled );
				}
			}

			return IntPtr.Zero;
		}

		//--------------------------------------------------------------------------
		private static Dictionary<Window, WindowChromeInstance> ms_windowChromes = new();

		//--------------------------------------------------------------------------
		private Window              m_window;
		private WindowChrome        m_chrome;
		private IntPtr              m_hwnd;
		private HwndSource          m_hwndSource;
		private Thickness           m_defaultBorderSize;
		private UIElement           m_hitTestElement;
		private bool                m_bAllowResizing;
		/// <summary>
		/// Cleared only for the duration of a region update.
		/// </summary>
		private bool                m_bUpdateRegions = true;
		/// <summary>
		/// Holds the placement captured on entering full screen, used when leaving it.
		/// </summary>
		private WINDOWPLACEMENT     m_placement = WINDOWPLACEMENT.Default;

		//==============================================================================
	} // class WindowChromeInstance
  //==============================================================================
} // namespace GuiClr.Behaviours
