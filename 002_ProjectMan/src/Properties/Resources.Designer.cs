namespace ProjectMan.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ProjectMan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap del {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("del", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap edit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap TK_H {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TK_H", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap TK_V {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TK_V", resourceCulture)));
            }
        }
    }
}
