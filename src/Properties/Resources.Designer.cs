namespace Virtual_Personal_Organizer.Properties {
    
    
    /// <summary>
    /// Stark typisierte Ressourcenklasse für die Bitmaps des Programms.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Virtual_Personal_Organizer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Empty {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Empty")));
            }
        }
        
        internal static System.Drawing.Bitmap Redo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Redo")));
            }
        }
    }
}
