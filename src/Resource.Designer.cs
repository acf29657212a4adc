#pragma warning disable 1591

namespace WELLEREN {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
        }
        
        public class Attribute {
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int Icon = 2130837504;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Id {
            
            // aapt resource value: 0x7f050000
            public const int webView1 = 2131034112;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Layout {
            
            // aapt resource value: 0x7f030000
            public const int Main = 2130903040;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f040002
            public const int ApplicationName = 2130968578;
            
            // aapt resource value: 0x7f040001
            public const int Hello = 2130968577;
            
            // aapt resource value: 0x7f040000
            public const int library_name = 2130968576;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
