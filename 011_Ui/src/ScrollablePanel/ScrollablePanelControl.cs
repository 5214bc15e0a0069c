/*
 * Extends Panel with scroll values, maxima, large changes and enabled and visible flags that are
 * kept only in fields, plus methods that turn a scroll request into a new position and report it
 * through events. RaiseHorizontalScroll computes the position from system metrics, raises
 * HorizontalScrolled and then stores it; RaiseVerticalScroll takes its position from
 * CalculateScrollValue and raises VerticalScrolled without storing anything. Window messages all
 * reach the base Panel unchanged, and small static helpers pack and split 16-bit words.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ScrollablePanel
{
	internal class ScrollablePanelControl : Panel
	{
		
		/// <summary>
		/// Scroll request codes, as Win32 places them in the low word of a scroll message's wParam.
		/// </summary>
		private const int SB_LINEUP = 0;

		
		private const int SB_LINEDOWN = 1;

		
		private const int SB_PAGEUP = 2;

		
		private const int SB_PAGEDOWN = 3;

		
		private const int SB_THUMBPOSITION = 4;

		
		private const int SB_THUMBTRACK = 5;

		
		private const int SB_TOP = 6;

		
		private const int SB_BOTTOM = 7;

		
		private const int SB_ENDSCROLL = 8;

		
		private const int WM_HSCROLL = 276;

		
		private const int WM_VSCROLL = 277;

		
		private const int WM_MOUSEWHEEL = 522;

		
		private const int WM_NCCALCSIZE = 131;

		
		private const int WM_PAINT = 15;

		
		private const int WM_SIZE = 5;

		
		private const uint SB_HORZ = 0u;

		
		private const uint SB_VERT = 1u;

		
		private const uint SB_CTL = 2u;

		
		private const uint SB_BOTH = 3u;

		
		private const uint ESB_DISABLE_BOTH = 3u;

		
		private const uint ESB_ENABLE_BOTH = 0u;

		
		private const int MK_LBUTTON = 1;

		
		private const int MK_RBUTTON = 2;

		
		private const int MK_SHIFT = 4;

		
		private const int MK_CONTROL = 8;

		
		private const int MK_MBUTTON = 16;

		
		private const int MK_XBUTTON1 = 32;

		
		private const int MK_XBUTTON2 = 64;

		
		private bool horizontalEnabled = true;

		
		private bool verticalEnabled = false;

		
		private bool horizontalVisible = false;

		
		private bool verticalVisible = false;

		
		private int horizontalValue;

		
		private int horizontalMaximum;

		
		private int verticalMaximum;

		
		private int verticalValue;

		
		private int horizontalLargeChange;

		
		private int verticalLargeChange;

		[DllImport("user32.dll", EntryPoint = "GetSystemMetrics", CharSet = CharSet.Auto)]
		public static extern int GetSystemMetrics(int index);

		[DllImport("user32.dll", EntryPoint = "EnableScrollBar")]
		public static extern bool EnableScrollBar(IntPtr hWnd, uint scrollBar, uint arrows);

		[DllImport("user32.dll", EntryPoint = "SetScrollRange")]
		public static extern int SetScrollRange(IntPtr hWnd, int scrollBar, int minimum, int maximum, bool redraw);

		[DllImport("user32.dll", EntryPoint = "SetScrollPos")]
		public static extern int SetScrollPos(IntPtr hWnd, int scrollBar, int position, bool redraw);

		[DllImport("user32.dll", EntryPoint = "GetScrollPos")]
		public static extern int GetScrollPos(IntPtr hWnd, int scrollBar);

		[DllImport("user32.dll", EntryPoint = "ShowScrollBar")]
		public static extern bool ShowScrollBar(IntPtr hWnd, int scrollBar, bool show);

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", EntryPoint = "HIWORD")]
		private static extern int HiWord(IntPtr value);

		
		public event ScrollEventHandler HorizontalScrolled;

		
		public event ScrollEventHandler VerticalScrolled;

		
		public event MouseEventHandler WheelMoved;

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScrollablePanelControl()
		{
		}

		
		/// <summary>
		/// Like every property below, this only reads or writes its field; it neither updates the
		/// native scroll bar nor raises an event.
		/// </summary>
		public int HorizontalValue
		{
			get { return this.horizontalValue; }
			set { this.horizontalValue = value; }
		}

		
		public int VerticalValue
		{
			get { return this.verticalValue; }
			set { this.verticalValue = value; }
		}

		
		public int HorizontalMaximum
		{
			get { return this.horizontalMaximum; }
			set { this.horizontalMaximum = value; }
		}

		
		public int VerticalMaximum
		{
			get { return this.verticalMaximum; }
			set { this.verticalMaximum = value; }
		}

		
		public int HorizontalLargeChange
		{
			get { return this.horizontalLargeChange; }
			set { this.horizontalLargeChange = value; }
		}

		
		public int VerticalLargeChange
		{
			get { return this.verticalLargeChange; }
			set { this.verticalLargeChange = value; }
		}

		
		public bool HorizontalEnabled
		{
			get { return this.horizontalEnabled; }
			set { this.horizontalEnabled = value; }
		}

		
		public bool VerticalEnabled
		{
			get { return this.verticalEnabled; }
			set { this.verticalEnabled = value; }
		}

		
		public bool HorizontalVisible
		{
			get { return this.horizontalVisible; }
			set { this.horizontalVisible = value; }
		}

		
		public bool VerticalVisible
		{
			get { return this.verticalVisible; }
			set { this.verticalVisible = value; }
		}

		
		/// <summary>
		/// Reads both horizontal and vertical fields: Last uses verticalValue minus 10, EndScroll
		/// uses verticalMaximum, the large steps move HorizontalValue by verticalValue,
		/// SmallDecrement subtracts 10, and any other type, thumb moves included, adds 10. The
		/// result is capped at verticalValue minus 10 and floored at 0, the floor winning when
		/// verticalValue is below 10. Example: HorizontalValue 50, verticalValue 40, SmallIncrement
		/// gives 60, capped to 30.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CalculateScrollValue(ScrollEventType type)
		{
			int num = type switch
			{
				ScrollEventType.First => 0, 
				ScrollEventType.Last => this.verticalValue - 10, 
				ScrollEventType.EndScroll => this.verticalMaximum, 
				ScrollEventType.LargeDecrement => this.HorizontalValue - this.verticalValue, 
				ScrollEventType.LargeIncrement => this.HorizontalValue + this.verticalValue, 
				ScrollEventType.SmallDecrement => this.HorizontalValue - 10, 
				_ => this.HorizontalValue + 10, 
			};
			if (num > this.verticalValue - 10)
			{
				num = this.verticalValue - 10;
			}
			if (num < 0)
			{
				num = 0;
			}
			return num;
		}

		
		/// <summary>
		/// Every message goes to the base Panel unchanged; the scroll events here are raised only
		/// by the two Raise methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RaiseHorizontalScroll(ScrollEventType type)
		{
			// Types not matched below, and a SmallIncrement that fails its room check, keep the
			// current value.
			int newValue = this.HorizontalValue;
			switch (type)
			{
			case ScrollEventType.First:
				newValue = 0;
				break;
			case ScrollEventType.Last:
				newValue = this.verticalValue - 10;
				break;
			case ScrollEventType.SmallDecrement:
				// Steps back by twice system metric 15, or snaps to 0 when twice system metric 1
				// exceeds the current value.
				newValue = ((ScrollablePanelControl.GetSystemMetrics(1) * 2 > this.HorizontalValue) ? 0 : (this.HorizontalValue - ScrollablePanelControl.GetSystemMetrics(15) * 2));
				break;
			case ScrollEventType.SmallIncrement:
				// Steps forward only when twice system metric 1 fits in the room left below
				// verticalValue minus 10; with HorizontalValue 100, verticalValue 1000 and metric
				// 1 at 300, 600 is at most 890, so the step is taken.
				if (ScrollablePanelControl.GetSystemMetrics(1) * 2 <= this.verticalValue - 10 - this.HorizontalValue)
				{
					newValue = this.HorizontalValue + ScrollablePanelControl.GetSystemMetrics(15) * 2;
				}
				break;
			}
			// The event fires before the new value is stored, so handlers still read the old
			// HorizontalValue; the args carry the value that is stored next.
			if (this.HorizontalScrolled != null)
			{
				// The args' OldValue slot carries verticalMaximum.
				this.HorizontalScrolled(this, new ScrollEventArgs(type, this.verticalMaximum, newValue, ScrollOrientation.HorizontalScroll));
			}
			this.HorizontalValue = newValue;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RaiseVerticalScroll(ScrollEventType type)
		{
			// Nothing is computed when no handler is attached, and VerticalValue never changes
			// here.
			if (this.VerticalScrolled != null)
			{
				this.VerticalScrolled(this, new ScrollEventArgs(type, this.verticalMaximum, this.CalculateScrollValue(type), ScrollOrientation.VerticalScroll));
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleEvent(object sender, EventArgs args)
		{
		}

		
		/// <summary>
		/// On a little-endian machine, joins the low 16 bits of high and of low into (high &lt;&lt;
		/// 16) | low; high 2 and low 3 give 0x00020003, which is 131075. Upper bits of either
		/// argument are dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int MakeLong(int high, int low)
		{
			byte[] array = BitConverter.GetBytes(high);
			byte[] array2 = BitConverter.GetBytes(low);
			byte b = array[0];
			byte b2 = array[1];
			byte b3 = array2[0];
			byte b4 = array2[1];
			return BitConverter.ToInt32(new byte[4] { b3, b4, b, b2 }, 0);
		}

		
		/// <summary>
		/// Same packing as MakeLong, wrapped as an IntPtr for a message lParam.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IntPtr MakeLParam(int high, int low)
		{
			byte[] array = BitConverter.GetBytes(high);
			byte[] array2 = BitConverter.GetBytes(low);
			byte b = array[0];
			byte b2 = array[1];
			byte b3 = array2[0];
			byte b4 = array2[1];
			return new IntPtr(BitConverter.ToInt32(new byte[4] { b3, b4, b, b2 }, 0));
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int LowWord(int value)
		{
			// Unsigned low word: -1 gives 65535.
			return value & 0xFFFF;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int HighWord(int value)
		{
			// Signed high word: negative values shift arithmetically, so 0xFFFE0001 (-131071)
			// gives -2, while non-negative values give 0 to 32767.
			return (value < 0) ? (value >> 16) : ((int)(((long)value & 0xFFFF0000L) >> 16));
		}
	}
}
