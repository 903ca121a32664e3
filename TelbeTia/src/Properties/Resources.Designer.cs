//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (blank placeholder images), in the form the
// resource designer generates: one static Bitmap property per image, read through one
// ResourceManager named TelbeTia.Properties.Resources.
//------------------------------------------------------------------------------

namespace TelbeTia.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelbeTia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap AddDevice {
            get {
                object obj = ResourceManager.GetObject("AddDevice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _1406033981_Chart_Bar_Table {
            get {
                object obj = ResourceManager.GetObject("_1406033981_Chart_Bar_Table", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _1406034168_people {
            get {
                object obj = ResourceManager.GetObject("_1406034168_people", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap warning_light_off {
            get {
                object obj = ResourceManager.GetObject("warning_light_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap warning_light_on {
            get {
                object obj = ResourceManager.GetObject("warning_light_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Query {
            get {
                object obj = ResourceManager.GetObject("Query", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _1406034785_Gnome_System_Run_64 {
            get {
                object obj = ResourceManager.GetObject("_1406034785_Gnome_System_Run_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ZoomIn_back {
            get {
                object obj = ResourceManager.GetObject("ZoomIn_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ZoomOut_back {
            get {
                object obj = ResourceManager.GetObject("ZoomOut_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap arrow_right_noback2 {
            get {
                object obj = ResourceManager.GetObject("arrow_right_noback2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap arrow_left_removebg_preview {
            get {
                object obj = ResourceManager.GetObject("arrow_left_removebg_preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Play {
            get {
                object obj = ResourceManager.GetObject("Play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Question_Orange {
            get {
                object obj = ResourceManager.GetObject("Question_Orange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Circle_CenterNoBackground_DimGray_W110H45 {
            get {
                object obj = ResourceManager.GetObject("Circle_CenterNoBackground_DimGray_W110H45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Circle_DimGray4545 {
            get {
                object obj = ResourceManager.GetObject("Circle_DimGray4545", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Circle606060_4545 {
            get {
                object obj = ResourceManager.GetObject("Circle606060_4545", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DL_300 {
            get {
                object obj = ResourceManager.GetObject("DL_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DL_1020 {
            get {
                object obj = ResourceManager.GetObject("DL_1020", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DLW_1023 {
            get {
                object obj = ResourceManager.GetObject("DLW_1023", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DLW_1200 {
            get {
                object obj = ResourceManager.GetObject("DLW_1200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DLW_1100 {
            get {
                object obj = ResourceManager.GetObject("DLW_1100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DL_110_E {
            get {
                object obj = ResourceManager.GetObject("DL_110_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DL_120_E {
            get {
                object obj = ResourceManager.GetObject("DL_120_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CL_200 {
            get {
                object obj = ResourceManager.GetObject("CL_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
