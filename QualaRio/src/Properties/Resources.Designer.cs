namespace QualaRio.Properties {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources() {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("QualaRio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static Bitmap _001 {
            get {
                return (Bitmap)ResourceManager.GetObject("_001", resourceCulture);
            }
        }

        internal static Bitmap _033 {
            get {
                return (Bitmap)ResourceManager.GetObject("_033", resourceCulture);
            }
        }

        internal static Bitmap _041 {
            get {
                return (Bitmap)ResourceManager.GetObject("_041", resourceCulture);
            }
        }

        internal static Bitmap _104 {
            get {
                return (Bitmap)ResourceManager.GetObject("_104", resourceCulture);
            }
        }

        internal static Bitmap _237 {
            get {
                return (Bitmap)ResourceManager.GetObject("_237", resourceCulture);
            }
        }

        internal static Bitmap _341 {
            get {
                return (Bitmap)ResourceManager.GetObject("_341", resourceCulture);
            }
        }

        internal static Bitmap _422 {
            get {
                return (Bitmap)ResourceManager.GetObject("_422", resourceCulture);
            }
        }

        internal static Bitmap _748 {
            get {
                return (Bitmap)ResourceManager.GetObject("_748", resourceCulture);
            }
        }

        internal static Bitmap _756 {
            get {
                return (Bitmap)ResourceManager.GetObject("_756", resourceCulture);
            }
        }
    }
}
