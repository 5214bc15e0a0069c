using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace ScreenCapture
{
	internal class ScreenGrabber
	{
		private static int captureDelay = 5;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCaptureDelay()
		{
			return captureDelay;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCaptureDelay(int delay)
		{
			// Clamps the delay to 0..1000 ms, for example -5 becomes 0 and 1500 becomes 1000.
			if (delay < 0)
			{
				captureDelay = 0;
			}
			else
			{
				if (delay > 1000)
				{
					captureDelay = 1000;
				}
				else
				{
					captureDelay = delay;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Size GetScreenSize()
		{
			// Metrics 0 and 1 give the primary screen's width and height.
			int width = User.UserNative.GetSystemMetrics(0);
			int height = User.UserNative.GetSystemMetrics(1);
			return new Size(width, height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Bitmap CaptureScreen()
		{
			int width = User.UserNative.GetSystemMetrics(0);
			int height = User.UserNative.GetSystemMetrics(1);
			IntPtr dc = User.UserNative.GetDesktopWindow();
			return ScreenGrabber.CopyHandleToBitmap(dc, 0, 0, width, height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Bitmap CaptureWorkingArea(Control control)
		{
			Rectangle workingArea = Screen.GetWorkingArea(control);
			IntPtr dc = User.UserNative.GetDesktopWindow();
			return ScreenGrabber.CopyHandleToBitmap(dc, workingArea.X, workingArea.Y, workingArea.Width, workingArea.Height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Bitmap CaptureControl(Control control)
		{
			return ScreenGrabber.CaptureControlWithOptions(control, false, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Bitmap CaptureControlWithOptions(Control control, bool clientArea, bool hideControl)
		{
			Rectangle rect;
			Rectangle rect2;
			if (clientArea)
			{
				rect = control.ClientRectangle;
				rect2 = control.RectangleToScreen(rect);
			}
			else
			{
				rect2 = control.Bounds;
				bool hasParent = control.Parent != null;
				if (hasParent)
				{
					rect2 = control.Parent.RectangleToScreen(rect2);
				}
				// Converts the screen bounds back to client coordinates, so the origin can be
				// negative where the border lies outside the client area.
				rect = control.RectangleToClient(rect2);
			}
			Bitmap result;
			if (hideControl)
			{
				bool visible = control.Visible;
				if (visible)
				{
					control.Visible = false;
					// Pauses for captureDelay milliseconds so the area behind the control can
					// repaint before it is captured.
					Thread.Sleep(ScreenGrabber.captureDelay);
				}
				IntPtr dc = User.UserNative.GetDesktopWindow();
				result = ScreenGrabber.CaptureHandleArea(dc, rect2);
				// Visibility is restored only if it actually changed, so a control that was
				// already hidden stays hidden.
				bool visibilityChanged = control.Visible != visible;
				if (visibilityChanged)
				{
					control.Visible = visible;
				}
			}
			else
			{
				// The control's own DC covers only its client area, so a capture that includes the
				// border and title bar reads the screen at the control's bounds instead.
				result = clientArea ? ScreenGrabber.CaptureHandleArea(control.Handle, rect) : ScreenGrabber.CaptureHandleArea(User.UserNative.GetDesktopWindow(), rect2);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Bitmap CaptureHandleArea(IntPtr handle, Rectangle area)
		{
			return ScreenGrabber.CopyHandleToBitmap(handle, area.X, area.Y, area.Width, area.Height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Bitmap CopyHandleToBitmap(IntPtr handle, int x, int y, int width, int height)
		{
			IntPtr hdc = User.UserNative.GetDC(handle);
			IntPtr srcDC = Gdi.GdiNative.CreateCompatibleDC(hdc);
			IntPtr hBitmap = Gdi.GdiNative.CreateCompatibleBitmap(hdc, width, height);
			// When the bitmap cannot be created, both DCs are still released and null is returned,
			// so callers must handle a null result.
			bool failed = hBitmap == IntPtr.Zero;
			Bitmap result;
			if (failed)
			{
				User.UserNative.ReleaseDC(handle, hdc);
				Gdi.GdiNative.DeleteDC(srcDC);
				result = null;
			}
			else
			{
				IntPtr oldObject = Gdi.GdiNative.SelectObject(srcDC, hBitmap);
				// Copies the screen pixels at (x, y) of the handle's DC into the selected bitmap
				// at its origin; the source offset is where an area's position takes effect.
				Gdi.GdiNative.BitBlt(srcDC, 0, 0, width, height, hdc, x, y, 13369376);
				// The bitmap is deselected before Image.FromHbitmap reads it and before
				// DeleteObject frees it.
				Gdi.GdiNative.SelectObject(srcDC, oldObject);
				Bitmap image = Image.FromHbitmap(hBitmap);
				User.UserNative.ReleaseDC(handle, hdc);
				Gdi.GdiNative.DeleteDC(srcDC);
				Gdi.GdiNative.DeleteObject(hBitmap);
				result = image;
			}
			return result;
		}
	}
}
