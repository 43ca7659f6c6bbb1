namespace ZALVEVIK {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceConstants {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceConstants() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZALVEVIK.ResourceConstants", typeof(ResourceConstants).Assembly);
                    resourceMan = temp;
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
        
        /// <summary>
        ///   Looks up a localized string similar to Bad ZALVEVIK format at line {1}: '{0}'.
        /// </summary>
        internal static string MSG_BAD_ZALVEVIK_FORMAT {
            get {
                return ResourceManager.GetString("MSG_BAD_ZALVEVIK_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad ZALVEVIK format : {0} at line {2}: '{1}'.
        /// </summary>
        internal static string MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE {
            get {
                return ResourceManager.GetString("MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad ZALVEVIK format in field '{0}' : {1}.
        /// </summary>
        internal static string MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE_WITHOUT_LINE_DATA {
            get {
                return ResourceManager.GetString("MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE_WITHOUT_LINE_DATA", resourceCulture);
            }
        }
    }
}
