/*
 * Hands out named image resources as typed Bitmap values. One shared ResourceManager, built over
 * this assembly under the base name "ElbeNex.Properties.Resources", serves every lookup, and each
 * LoadBitmap method asks it for one fixed key string and casts the answer to Bitmap. Two static
 * fields hold all shared state: the manager, created on first use and then reused, and a culture
 * override that every lookup reads at call time. No call order is required, because whichever
 * member first touches ResourceManager triggers construction, and Culture can be set before or
 * between loads.
 */
namespace ElbeNex.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal partial class Resources {
        
        /// <summary>
        /// Holds the single shared manager, which stays null until the ResourceManager getter first
        /// runs; from then on the getter and every LoadBitmap method go through this same instance
        /// for as long as the field stays set.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture passed to every lookup, null until Culture is set; a plain ResourceManager
        /// treats a null culture as the calling thread's CurrentUICulture, so an unset override
        /// lets lookups follow whichever thread is asking.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The attribute silences an analysis warning for a constructor nothing needs to call;
        /// every other member is static, so an instance would carry no state of its own.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        /// Advanced browsability only hides the property from default editor completion lists; it
        /// still compiles and works for any caller inside the assembly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Builds the manager on the first read and returns the cached instance on every later
            // read, so construction happens once while resourceMan stays set.
            get {
                // ReferenceEquals compares against null without going through any equality
                // operator, so only a truly unset field leads into the construction branch.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the name of the embedded .resources file exactly,
                    // including namespace and case. No such file ships, so BlankArtResourceManager
                    // answers every lookup with a blank placeholder image.
                    global::System.Resources.ResourceManager temp = new BlankArtResourceManager("ElbeNex.Properties.Resources", typeof(Resources).Assembly);
                    // The field is written only after the constructor has returned, so it holds
                    // either null or a finished manager; storing it is what makes later reads skip
                    // the branch above.
                    resourceMan = temp;
                }
                // Example: the first LoadBitmap001 call finds the field null, builds and stores
                // the manager, and gets it back here; a later LoadBitmap002 call finds the field
                // set and receives that same object.
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns the last value assigned, which is null by default; reading it never
                // touches or creates the manager.
                return resourceCulture;
            }
            set {
                // The new value takes effect on the next LoadBitmap call, since each method reads
                // resourceCulture at call time, and the cached manager is kept rather than
                // rebuilt. Assigning null returns lookups to the default described for the field.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each LoadBitmap method has this shape: one GetObject call on the shared manager with a
        /// fixed key and the current culture override, then a cast. The key here is "individual"; a
        /// plain ResourceManager matches keys case-sensitively by default, so the literal must
        /// match the stored name character for character.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap001() {
            object obj = ResourceManager.GetObject("individual", resourceCulture);
            // A null result passes through the cast as null, so callers must be ready for null; a
            // stored object of any other type throws InvalidCastException here, before the caller
            // ever uses it.
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        /// Method numbers do not follow key order: LoadBitmap002 asks for "AK2" while LoadBitmap003
        /// asks for "AK1", so match callers to images by key, not by neighbouring number.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap002() {
            object obj = ResourceManager.GetObject("AK2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap003() {
            object obj = ResourceManager.GetObject("AK1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        /// The same reversed pairing holds here: LoadBitmap004 takes "AA2" and LoadBitmap005 takes
        /// "AA1".
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap004() {
            object obj = ResourceManager.GetObject("AA2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap005() {
            object obj = ResourceManager.GetObject("AA1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap006() {
            // "x8s" is passed verbatim to the manager; renaming the key here without renaming the
            // stored entry makes this lookup ask for a name the manager may not hold.
            object obj = ResourceManager.GetObject("x8s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap007() {
            object obj = ResourceManager.GetObject("x8h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap008() {
            object obj = ResourceManager.GetObject("x6c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap009() {
            // Example: with Culture left null, this calls GetObject("x2d", null); after Culture is
            // set to fr-FR, the next call passes fr-FR instead, while the manager object stays the
            // same.
            object obj = ResourceManager.GetObject("x2d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap010() {
            object obj = ResourceManager.GetObject("x7h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap011() {
            object obj = ResourceManager.GetObject("x6s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap012() {
            object obj = ResourceManager.GetObject("x3s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap013() {
            // Keys such as "x2c" and "x2d" differ only in their last character, so a one-letter
            // slip selects a different entry rather than failing to compile.
            object obj = ResourceManager.GetObject("x2c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap014() {
            object obj = ResourceManager.GetObject("x5d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap015() {
            object obj = ResourceManager.GetObject("x5h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap016() {
            object obj = ResourceManager.GetObject("x6h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap017() {
            object obj = ResourceManager.GetObject("x6d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap018() {
            object obj = ResourceManager.GetObject("x5s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap019() {
            object obj = ResourceManager.GetObject("x4c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap020() {
            object obj = ResourceManager.GetObject("x3d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap021() {
            // This method keeps no reference to what it returns; each call issues a new GetObject
            // request, and any reuse of the image is up to the caller.
            object obj = ResourceManager.GetObject("x2h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap022() {
            object obj = ResourceManager.GetObject("x2s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap023() {
            object obj = ResourceManager.GetObject("x5c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap024() {
            object obj = ResourceManager.GetObject("x4h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap025() {
            object obj = ResourceManager.GetObject("x4d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap026() {
            object obj = ResourceManager.GetObject("x3c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap027() {
            object obj = ResourceManager.GetObject("x3h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap028() {
            object obj = ResourceManager.GetObject("x4s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap029() {
            // "graph" and "check" in LoadBitmap030 are fetched exactly like the other keys, so a
            // Culture change made before either call changes the culture both are looked up under.
            object obj = ResourceManager.GetObject("graph", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap030() {
            object obj = ResourceManager.GetObject("check", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap031() {
            // "TDJJ" goes through the same shared manager and culture as every other key; nothing
            // in this method ties its result to any other LoadBitmap call.
            object obj = ResourceManager.GetObject("TDJJ", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap032() {
            // Pairs keep the reversed order found earlier: LoadBitmap032 asks for "QQ2" and
            // LoadBitmap033 for "QQ1".
            object obj = ResourceManager.GetObject("QQ2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap033() {
            object obj = ResourceManager.GetObject("QQ1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap034() {
            // "x2nd" is a separate key from "x2d" in LoadBitmap009; the lookup compares whole
            // strings, so the extra character selects a different entry.
            object obj = ResourceManager.GetObject("x2nd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap035() {
            // LoadBitmap035 asks for "JJ2" and LoadBitmap036 for "JJ1", following the same
            // reversed numbering as the other pairs.
            object obj = ResourceManager.GetObject("JJ2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap036() {
            object obj = ResourceManager.GetObject("JJ1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap037() {
            object obj = ResourceManager.GetObject("x7c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap038() {
            object obj = ResourceManager.GetObject("x7d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap039() {
            object obj = ResourceManager.GetObject("x8c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap040() {
            object obj = ResourceManager.GetObject("x8d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap041() {
            object obj = ResourceManager.GetObject("x9c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap042() {
            object obj = ResourceManager.GetObject("x7s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap043() {
            // Keys are opaque strings to the manager and are never parsed, so "x10c" is simply a
            // different name from "x1" or "x10".
            object obj = ResourceManager.GetObject("x10c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap044() {
            // LoadBitmap044 takes "TT2" and LoadBitmap045 takes "TT1", so the lower method number
            // again maps to the key ending in 2.
            object obj = ResourceManager.GetObject("TT2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap045() {
            object obj = ResourceManager.GetObject("TT1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap046() {
            object obj = ResourceManager.GetObject("x5th", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap047() {
            // "JTS2" and "JTS1" follow the same pattern, with LoadBitmap047 fetching "JTS2" and
            // LoadBitmap048 fetching "JTS1".
            object obj = ResourceManager.GetObject("JTS2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap048() {
            object obj = ResourceManager.GetObject("JTS1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap049() {
            object obj = ResourceManager.GetObject("x46s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap050() {
            // The keys in this stretch are not sorted by prefix; "K5s" here and "K4c" in
            // LoadBitmap066 are separated by the "KQ" keys, so locate an image by searching for
            // its key rather than by position.
            object obj = ResourceManager.GetObject("K5s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap051() {
            object obj = ResourceManager.GetObject("K45s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap052() {
            object obj = ResourceManager.GetObject("K35s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap053() {
            object obj = ResourceManager.GetObject("K25s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap054() {
            // Example: the first call to this method in a process, with nothing else touched
            // before it, goes through the ResourceManager getter, builds the manager, and then
            // asks it for "KQ5d".
            object obj = ResourceManager.GetObject("KQ5d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap055() {
            object obj = ResourceManager.GetObject("KQ5h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap056() {
            object obj = ResourceManager.GetObject("KQ5s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap057() {
            object obj = ResourceManager.GetObject("KQ4d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap058() {
            // "KQ4c" and "KQ4d" in LoadBitmap057 share a prefix but are separate lookups; changing
            // one literal leaves the other untouched.
            object obj = ResourceManager.GetObject("KQ4c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap059() {
            object obj = ResourceManager.GetObject("KQ4h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap060() {
            object obj = ResourceManager.GetObject("KQ3d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap061() {
            object obj = ResourceManager.GetObject("KQ3s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap062() {
            object obj = ResourceManager.GetObject("KQ3h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap063() {
            object obj = ResourceManager.GetObject("KQ2d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap064() {
            object obj = ResourceManager.GetObject("KQ2s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap065() {
            object obj = ResourceManager.GetObject("KQ2h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap066() {
            object obj = ResourceManager.GetObject("K4c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap067() {
            // "K10s" is one opaque key like any other; its length plays no part in how the manager
            // resolves it.
            object obj = ResourceManager.GetObject("K10s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap068() {
            object obj = ResourceManager.GetObject("QJ5c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap069() {
            object obj = ResourceManager.GetObject("K9s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap070() {
            object obj = ResourceManager.GetObject("QJ5s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap071() {
            object obj = ResourceManager.GetObject("QJ5d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap072() {
            // Reading Culture has no effect on this lookup; only the value assigned to it before
            // the call matters, because the method reads resourceCulture directly.
            object obj = ResourceManager.GetObject("K8s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap073() {
            object obj = ResourceManager.GetObject("QJ5h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap074() {
            object obj = ResourceManager.GetObject("QJ4c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap075() {
            object obj = ResourceManager.GetObject("K7h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap076() {
            object obj = ResourceManager.GetObject("K3h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap077() {
            object obj = ResourceManager.GetObject("QJ4h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap078() {
            object obj = ResourceManager.GetObject("K2d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap079() {
            // If callers change Culture from several threads, each lookup uses whichever value the
            // field holds at the moment this method reads it.
            object obj = ResourceManager.GetObject("QJ3s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap080() {
            object obj = ResourceManager.GetObject("K6s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap081() {
            object obj = ResourceManager.GetObject("K4s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap082() {
            object obj = ResourceManager.GetObject("K2s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap083() {
            object obj = ResourceManager.GetObject("QJ3h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap084() {
            // The result is typed as Bitmap only by the cast below; the manager returns object, so
            // the compiler cannot check that "K5c" is stored as an image.
            object obj = ResourceManager.GetObject("K5c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap085() {
            object obj = ResourceManager.GetObject("QJ2d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap086() {
            object obj = ResourceManager.GetObject("QJ2s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap087() {
            object obj = ResourceManager.GetObject("QJ2h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap088() {
            object obj = ResourceManager.GetObject("K6c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap089() {
            object obj = ResourceManager.GetObject("K3s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap090() {
            object obj = ResourceManager.GetObject("K2c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap091() {
            object obj = ResourceManager.GetObject("QT5d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap092() {
            // "Q10s" is passed unchanged, like "K10s" in LoadBitmap067; the two differ only in
            // their first character and remain separate entries.
            object obj = ResourceManager.GetObject("Q10s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap093() {
            object obj = ResourceManager.GetObject("JT5c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap094() {
            object obj = ResourceManager.GetObject("Q9s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap095() {
            object obj = ResourceManager.GetObject("JT5s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap096() {
            object obj = ResourceManager.GetObject("JT5d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap097() {
            object obj = ResourceManager.GetObject("Q8s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap098() {
            // "JT5h" sits among keys of other prefixes, which again shows that method numbering
            // does not group related keys together.
            object obj = ResourceManager.GetObject("JT5h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap099() {
            object obj = ResourceManager.GetObject("JT4c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap100() {
            object obj = ResourceManager.GetObject("Q7h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap101() {
            object obj = ResourceManager.GetObject("Q3h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap102() {
            object obj = ResourceManager.GetObject("JT4h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap103() {
            object obj = ResourceManager.GetObject("Q2d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap104() {
            object obj = ResourceManager.GetObject("JT3s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap105() {
            object obj = ResourceManager.GetObject("Q6s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap106() {
            // With the default null culture, this resolves "Q4s" under the calling thread's
            // CurrentUICulture, so two threads with different UI cultures can pass different
            // effective cultures to the manager.
            object obj = ResourceManager.GetObject("Q4s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap107() {
            object obj = ResourceManager.GetObject("Q2s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap108() {
            object obj = ResourceManager.GetObject("JT3h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap109() {
            object obj = ResourceManager.GetObject("Q5c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap110() {
            object obj = ResourceManager.GetObject("JT2d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap111() {
            object obj = ResourceManager.GetObject("JT2s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap112() {
            // Example: after Culture is set to null again, this calls GetObject("JT2h", null), the
            // same call it would make had Culture never been set.
            object obj = ResourceManager.GetObject("JT2h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap113() {
            object obj = ResourceManager.GetObject("Q6c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap114() {
            object obj = ResourceManager.GetObject("Q3s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap115() {
            object obj = ResourceManager.GetObject("Q2c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap116() {
            // "2T2d" starts with a digit; GetObject takes any string as a key, so no identifier
            // rules apply to it.
            object obj = ResourceManager.GetObject("2T2d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap117() {
            // "JT10c" shares its start with "JT1"-style names but is matched only as the whole
            // string "JT10c".
            object obj = ResourceManager.GetObject("JT10c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap LoadBitmap118() {
            // This is the last accessor in the class. A new image needs a new method in the same
            // shape with its own key, or a caller can pass the key to ResourceManager.GetObject
            // directly and cast the result the same way.
            object obj = ResourceManager.GetObject("J98c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
