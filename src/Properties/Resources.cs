/*
 * Gives typed, static access to the images embedded in the assembly's resource set; each property
 * looks up one named entry and casts it to a Bitmap. All lookups go through a single
 * ResourceManager created on first use, and they use the culture held in Culture. Setting Culture
 * before reading a property therefore changes which localized entry is chosen.
 */
namespace Interface_Manager.Properties {
    using System.ComponentModel;

    using System.Diagnostics;

    using System.Reflection;

    using System.Resources;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode()]
    internal class Resources {
        
        /// <summary>
        /// Created lazily by the ResourceManager getter and reused after that; it stays null until
        /// the first access.
        /// </summary>
        private static ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resources' namespace and file name,
                    // otherwise GetObject throws MissingManifestResourceException because no
                    // resource set can be found.
                    ResourceManager temp = new System.Resources.ResourceManager("Interface_Manager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                // A null value, which is the initial state, makes ResourceManager use the current
                // UI culture for lookups.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap ArrowRight {
            get {
                // GetObject returns null when the name is absent, and the cast passes that through
                // as a null Bitmap; an entry of another type makes the cast throw
                // InvalidCastException. The same pattern holds for each image property below.
                object obj = ResourceManager.GetObject("ArrowRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Folder {
            get {
                object obj = ResourceManager.GetObject("Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap grayline {
            get {
                object obj = ResourceManager.GetObject("grayline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap InterfaceManager {
            get {
                object obj = ResourceManager.GetObject("InterfaceManager", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap InterfaceManager1 {
            get {
                object obj = ResourceManager.GetObject("InterfaceManager1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap InterfaceManagerMainGraphic2 {
            get {
                object obj = ResourceManager.GetObject("InterfaceManagerMainGraphic2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap notepad {
            get {
                object obj = ResourceManager.GetObject("notepad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The property names match the resource entry names exactly, including case, since the
        /// name string is passed straight to GetObject.
        /// </summary>
        internal static System.Drawing.Bitmap X {
            get {
                object obj = ResourceManager.GetObject("X", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
