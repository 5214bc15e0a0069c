using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelleVo
{
	////<summary>
	/// Represents a WebBrowser control instance.
	/// </summary>
	/// <remarks>
	/// This class extends the WebBrowser control to allow for the setting of a proxy server for each instance of this control in an application.
	/// </remarks>
	public sealed class EnhancedWebBrowser : WebBrowser
	{
		#region Private Members

		/// <summary>
		/// A designer variable used to persist the component to the designer container.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Internet Options Interop
		/// </summary>
		[DllImport("wininet.dll", SetLastError = true)]
		private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpwBufferLength);

		/// <summary>
		/// Internet Option Proxy Definition Structure.
		/// </summary>
		private struct INTERNET_PROXY_INFO
		{
			public Int32 dwAccessType;
			public IntPtr proxy;
			public IntPtr proxyBypass;
		}
		#endregion Private Members

		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="EnhancedWebBrowser"/>.
		/// </summary>
		public EnhancedWebBrowser()
		{
			InitializeComponent();
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the proxy server and port for this instance of the WebBrowser control.  Should be in the format of server:port.
		/// </summary>
		[Description("Gets or sets the proxy server and port for this instance of the WebBrowser control.  Should be in the format of server:port.")]
		public String ProxyServer { get; set; }

		#region Overriden Methods

		/// <summary>
		/// Ensures the proxy server and/or port for this instance of the WebBrowser control is respected whenever navigating to a URL.
		/// </summary>
		/// <param name="e">Provides data for the Navigating event.</param>
		protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
		{
			// The proxy is applied before the base handler raises Navigating, so it is already set
			// when the request for this page is made.
			SetProxyServer(this.ProxyServer);
			base.OnNavigating(e);
		}

		/// <summary>
		/// Processes Windows messages. 
		/// </summary>
		/// <param name="m">The Windows <see cref="Message"/> to process.</param>
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case (0x0021):       //WM_MOUSEACTIVATE  
				case (0x0201):       //left button down  
				case (0x0204):       //right button down  
				case (0x0207):       //middle button down  
					// These four messages go to DefWndProc and skip WebBrowser.WndProc, so that
					// class's own handling of activation and button presses never runs for them.
					this.DefWndProc(ref m);
					break;

				default:
					base.WndProc(ref m);
					break;
			}
		}

		#endregion Overriden Methods

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Sets the proxy server and port for this instance of the WebBrowser instance.
		/// </summary>
		/// <remarks>
		/// IMPORTANT: This method sets the proxy server setting for ALL instances of the WebBrowser control in the AppDomain.
		/// </remarks>
		/// <param name="proxyServerAddress">The proxy server and port to set for this instance of the WebBrowser control.  Should be in the format of server:port.  If null or String.Empty, will cause the instance of the WebBrowser control to ignore proxy settings.</param>
		public void SetProxyServer(String proxyServerAddress)
		{
			INTERNET_PROXY_INFO internetProxyInfo;

			// Both null and an empty string select a direct connection; no check is made that the
			// address has the server:port form.
			if (String.IsNullOrEmpty(proxyServerAddress))   // Don't use a proxy server.
			{
				internetProxyInfo.dwAccessType = 1; // INTERNET_OPEN_TYPE_DIRECT
				internetProxyInfo.proxy = IntPtr.Zero;
				internetProxyInfo.proxyBypass = IntPtr.Zero;
			}
			else
			{
				internetProxyInfo.dwAccessType = 3; //INTERNET_OPEN_TYPE_PROXY
				// StringToHGlobalAnsi allocates unmanaged memory, and the struct stores only the
				// pointer, so the text must stay allocated until InternetSetOption has read it.
				internetProxyInfo.proxy = Marshal.StringToHGlobalAnsi(proxyServerAddress);
				internetProxyInfo.proxyBypass = Marshal.StringToHGlobalAnsi("local");
			}

			// The buffer holds the struct itself: an access-type integer followed by two pointers,
			// so its size depends on whether the process runs 32-bit or 64-bit.
			IntPtr bufferHandle = Marshal.AllocCoTaskMem(Marshal.SizeOf(internetProxyInfo));

			Marshal.StructureToPtr(internetProxyInfo, bufferHandle, true);

			// Passing a null internet handle makes the option process-wide, so every browser in
			// the process shares the last address applied, and navigations in two instances race
			// on it. 38 is INTERNET_OPTION_PROXY, as the inline comment notes. The return value
			// and last error are ignored, so a failed call leaves the earlier setting in place.
			InternetSetOption(IntPtr.Zero, 38 /* INTERNET_OPTION_PROXY */, bufferHandle, Marshal.SizeOf(internetProxyInfo));

			Marshal.FreeCoTaskMem(bufferHandle);
			if (internetProxyInfo.proxy != IntPtr.Zero)
				Marshal.FreeHGlobal(internetProxyInfo.proxy);
			if (internetProxyInfo.proxyBypass != IntPtr.Zero)
				Marshal.FreeHGlobal(internetProxyInfo.proxyBypass);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
		}

		#endregion Private Methods
	}
}
