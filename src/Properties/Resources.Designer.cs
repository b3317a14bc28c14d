namespace syrivan.Properties {
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name) {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        public static global::System.Drawing.Icon _SOLMENEX {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("_SOLMENEX", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap about_21 { get { return GetBitmap("about_21"); } }
        public static global::System.Drawing.Bitmap activty { get { return GetBitmap("activty"); } }
        public static global::System.Drawing.Bitmap auto_21 { get { return GetBitmap("auto_21"); } }
        public static global::System.Drawing.Bitmap batch_21 { get { return GetBitmap("batch_21"); } }
        public static global::System.Drawing.Bitmap bottom { get { return GetBitmap("bottom"); } }
        public static global::System.Drawing.Bitmap bottom1 { get { return GetBitmap("bottom1"); } }
        public static global::System.Drawing.Bitmap close { get { return GetBitmap("close"); } }
        public static global::System.Drawing.Bitmap db_21 { get { return GetBitmap("db_21"); } }
        public static global::System.Drawing.Bitmap DefaultBackGround { get { return GetBitmap("DefaultBackGround"); } }
        public static global::System.Drawing.Bitmap DefaultPhoto { get { return GetBitmap("DefaultPhoto"); } }
        public static global::System.Drawing.Bitmap desk { get { return GetBitmap("desk"); } }
        public static global::System.Drawing.Bitmap destset_21 { get { return GetBitmap("destset_21"); } }
        public static global::System.Drawing.Bitmap down_21 { get { return GetBitmap("down_21"); } }
        public static global::System.Drawing.Bitmap exit { get { return GetBitmap("exit"); } }
        public static global::System.Drawing.Bitmap file { get { return GetBitmap("file"); } }
        public static global::System.Drawing.Bitmap free { get { return GetBitmap("free"); } }
        public static global::System.Drawing.Bitmap gongxifacai { get { return GetBitmap("gongxifacai"); } }
        public static global::System.Drawing.Bitmap help { get { return GetBitmap("help"); } }
        public static global::System.Drawing.Bitmap help1 { get { return GetBitmap("help1"); } }
        public static global::System.Drawing.Bitmap hide { get { return GetBitmap("hide"); } }
        public static global::System.Drawing.Bitmap home { get { return GetBitmap("home"); } }
        public static global::System.Drawing.Bitmap item { get { return GetBitmap("item"); } }
        public static global::System.Drawing.Bitmap item_21 { get { return GetBitmap("item_21"); } }
        public static global::System.Drawing.Bitmap item1 { get { return GetBitmap("item1"); } }
        public static global::System.Drawing.Bitmap link_21 { get { return GetBitmap("link_21"); } }
        public static global::System.Drawing.Bitmap list_21 { get { return GetBitmap("list_21"); } }
        public static global::System.Drawing.Bitmap locks { get { return GetBitmap("locks"); } }
        public static global::System.Drawing.Bitmap lottory { get { return GetBitmap("lottory"); } }
        public static global::System.Drawing.Bitmap luky { get { return GetBitmap("luky"); } }
        public static global::System.Drawing.Bitmap mainpart { get { return GetBitmap("mainpart"); } }
        public static global::System.Drawing.Bitmap maxmin { get { return GetBitmap("maxmin"); } }
        public static global::System.Drawing.Bitmap music_21 { get { return GetBitmap("music_21"); } }
        public static global::System.Drawing.Bitmap person_2 { get { return GetBitmap("person_2"); } }
        public static global::System.Drawing.Bitmap person_21 { get { return GetBitmap("person_21"); } }
        public static global::System.Drawing.Bitmap prize_21 { get { return GetBitmap("prize_21"); } }
        public static global::System.Drawing.Bitmap reg { get { return GetBitmap("reg"); } }
        public static global::System.Drawing.Bitmap see_21 { get { return GetBitmap("see_21"); } }
        public static global::System.Drawing.Bitmap @set { get { return GetBitmap("set"); } }
        public static global::System.Drawing.Bitmap set_21 { get { return GetBitmap("set_21"); } }

        public static byte[] Sonic_pen {
            get { return (byte[])ResourceManager.GetObject("Sonic_pen", resourceCulture); }
        }

        public static global::System.Drawing.Bitmap start { get { return GetBitmap("start"); } }
        public static global::System.Drawing.Bitmap sys_21 { get { return GetBitmap("sys_21"); } }
        public static global::System.Drawing.Bitmap top { get { return GetBitmap("top"); } }
        public static global::System.Drawing.Bitmap top1 { get { return GetBitmap("top1"); } }
        public static global::System.Drawing.Bitmap unknow { get { return GetBitmap("unknow"); } }
        public static global::System.Drawing.Bitmap unlock { get { return GetBitmap("unlock"); } }
        public static global::System.Drawing.Bitmap update_21 { get { return GetBitmap("update_21"); } }
        public static global::System.Drawing.Bitmap user { get { return GetBitmap("user"); } }
        public static global::System.Drawing.Bitmap wangwang { get { return GetBitmap("wangwang"); } }
        public static global::System.Drawing.Bitmap zoom { get { return GetBitmap("zoom"); } }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("syrivan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
