namespace LeakBusterLimit.Properties
{
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal partial class Resources
	{

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources()
		{
		}

		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if ((object.ReferenceEquals(resourceMan, null)))
				{
					global::System.Resources.ResourceManager temp = new BlankArt(typeof(Resources));
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap01()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486590), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap02()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486602), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap03()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486626), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap04()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486646), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap05()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486668), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap06()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486698), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap07()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486736), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap08()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486778), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap09()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486820), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap10()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486860), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap11()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486888), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap12()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486928), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap13()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486958), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap14()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(486996), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap15()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487038), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap16()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487076), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap17()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487106), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap18()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487138), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap19()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487156), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap20()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487168), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap21()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487176), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap22()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487186), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap23()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487194), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap24()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487202), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap25()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487210), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap26()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487220), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap27()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487228), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap28()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487272), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap29()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487296), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap30()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487320), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap31()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487332), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap32()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487382), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap33()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487396), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap34()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487412), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap35()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487424), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap36()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487452), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap37()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487470), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap LoadBitmap38()
		{
			object obj = ResourceManager.GetObject(global::Resources2.StringTable.StrXOR(487496), resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
}
