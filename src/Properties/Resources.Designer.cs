namespace ZalneRia.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZalneRia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Enlarge_off {
            get {
                object obj = ResourceManager.GetObject("Enlarge_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Enlarge_on {
            get {
                object obj = ResourceManager.GetObject("Enlarge_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap alllesson_on {
            get {
                object obj = ResourceManager.GetObject("alllesson_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bar_bg {
            get {
                object obj = ResourceManager.GetObject("bar_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bindcourse {
            get {
                object obj = ResourceManager.GetObject("bindcourse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap buttombar {
            get {
                object obj = ResourceManager.GetObject("buttombar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap buy_off {
            get {
                object obj = ResourceManager.GetObject("buy_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close_off {
            get {
                object obj = ResourceManager.GetObject("close_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap combo_s {
            get {
                object obj = ResourceManager.GetObject("combo_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap confirm_off {
            get {
                object obj = ResourceManager.GetObject("confirm_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap courseTopBack {
            get {
                object obj = ResourceManager.GetObject("courseTopBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap eyes_off {
            get {
                object obj = ResourceManager.GetObject("eyes_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap goBack {
            get {
                object obj = ResourceManager.GetObject("goBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap help_off {
            get {
                object obj = ResourceManager.GetObject("help_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homScroll {
            get {
                object obj = ResourceManager.GetObject("homScroll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homScrollEnter {
            get {
                object obj = ResourceManager.GetObject("homScrollEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeBg {
            get {
                object obj = ResourceManager.GetObject("homeBg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeCourse {
            get {
                object obj = ResourceManager.GetObject("homeCourse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeDateEnter {
            get {
                object obj = ResourceManager.GetObject("homeDateEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeRight {
            get {
                object obj = ResourceManager.GetObject("homeRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeScrollBack {
            get {
                object obj = ResourceManager.GetObject("homeScrollBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeScrollBottom {
            get {
                object obj = ResourceManager.GetObject("homeScrollBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeScrollBottomEnter {
            get {
                object obj = ResourceManager.GetObject("homeScrollBottomEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeScrollTop {
            get {
                object obj = ResourceManager.GetObject("homeScrollTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap homeScrollTopEnter {
            get {
                object obj = ResourceManager.GetObject("homeScrollTopEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap jianzhuang_off {
            get {
                object obj = ResourceManager.GetObject("jianzhuang_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap jiaoshi_off {
            get {
                object obj = ResourceManager.GetObject("jiaoshi_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap jingzhuang_off {
            get {
                object obj = ResourceManager.GetObject("jingzhuang_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap kuang {
            get {
                object obj = ResourceManager.GetObject("kuang", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap login_off {
            get {
                object obj = ResourceManager.GetObject("login_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap minisize_off {
            get {
                object obj = ResourceManager.GetObject("minisize_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap mulu_off {
            get {
                object obj = ResourceManager.GetObject("mulu_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap mylesson_on {
            get {
                object obj = ResourceManager.GetObject("mylesson_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap narrow_off {
            get {
                object obj = ResourceManager.GetObject("narrow_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap narrow_on {
            get {
                object obj = ResourceManager.GetObject("narrow_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nextstep_off {
            get {
                object obj = ResourceManager.GetObject("nextstep_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap no_network {
            get {
                object obj = ResourceManager.GetObject("no_network", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap no_upan {
            get {
                object obj = ResourceManager.GetObject("no_upan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap parent_off {
            get {
                object obj = ResourceManager.GetObject("parent_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese {
            get {
                object obj = ResourceManager.GetObject("pbChinese", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese1a {
            get {
                object obj = ResourceManager.GetObject("pbChinese1a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese1a_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese1a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese1b {
            get {
                object obj = ResourceManager.GetObject("pbChinese1b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese1b_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese1b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese2a {
            get {
                object obj = ResourceManager.GetObject("pbChinese2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese2a_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese2a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese2b {
            get {
                object obj = ResourceManager.GetObject("pbChinese2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese2b_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese2b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese3a {
            get {
                object obj = ResourceManager.GetObject("pbChinese3a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese3a_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese3a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese3b {
            get {
                object obj = ResourceManager.GetObject("pbChinese3b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese3b_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese3b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese4a {
            get {
                object obj = ResourceManager.GetObject("pbChinese4a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese4a_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese4a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese4b {
            get {
                object obj = ResourceManager.GetObject("pbChinese4b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese4b_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese4b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese5a {
            get {
                object obj = ResourceManager.GetObject("pbChinese5a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese5a_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese5a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese5b {
            get {
                object obj = ResourceManager.GetObject("pbChinese5b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese5b_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese5b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese6a {
            get {
                object obj = ResourceManager.GetObject("pbChinese6a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese6a_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese6a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese6b {
            get {
                object obj = ResourceManager.GetObject("pbChinese6b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbChinese6b_on {
            get {
                object obj = ResourceManager.GetObject("pbChinese6b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbComposition {
            get {
                object obj = ResourceManager.GetObject("pbComposition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbCourseUrl {
            get {
                object obj = ResourceManager.GetObject("pbCourseUrl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbDzgEnter {
            get {
                object obj = ResourceManager.GetObject("pbDzgEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbEnglish {
            get {
                object obj = ResourceManager.GetObject("pbEnglish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbMathematics {
            get {
                object obj = ResourceManager.GetObject("pbMathematics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbOlympiad {
            get {
                object obj = ResourceManager.GetObject("pbOlympiad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue1a {
            get {
                object obj = ResourceManager.GetObject("pbshuxue1a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue1a_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue1a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue1b {
            get {
                object obj = ResourceManager.GetObject("pbshuxue1b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue1b_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue1b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue2a {
            get {
                object obj = ResourceManager.GetObject("pbshuxue2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue2a_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue2a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue2b {
            get {
                object obj = ResourceManager.GetObject("pbshuxue2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue2b_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue2b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue3a {
            get {
                object obj = ResourceManager.GetObject("pbshuxue3a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue3a_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue3a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue3b {
            get {
                object obj = ResourceManager.GetObject("pbshuxue3b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue3b_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue3b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue4a {
            get {
                object obj = ResourceManager.GetObject("pbshuxue4a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue4a_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue4a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue4b {
            get {
                object obj = ResourceManager.GetObject("pbshuxue4b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue4b_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue4b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue5a {
            get {
                object obj = ResourceManager.GetObject("pbshuxue5a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue5a_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue5a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue5b {
            get {
                object obj = ResourceManager.GetObject("pbshuxue5b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue5b_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue5b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue6a {
            get {
                object obj = ResourceManager.GetObject("pbshuxue6a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue6a_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue6a_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue6b {
            get {
                object obj = ResourceManager.GetObject("pbshuxue6b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pbshuxue6b_on {
            get {
                object obj = ResourceManager.GetObject("pbshuxue6b_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap phone_number_log_in_off {
            get {
                object obj = ResourceManager.GetObject("phone_number_log_in_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic1 {
            get {
                object obj = ResourceManager.GetObject("pic1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playCalc {
            get {
                object obj = ResourceManager.GetObject("playCalc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playCalcEnter {
            get {
                object obj = ResourceManager.GetObject("playCalcEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playCap {
            get {
                object obj = ResourceManager.GetObject("playCap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playCapEnter {
            get {
                object obj = ResourceManager.GetObject("playCapEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playExit {
            get {
                object obj = ResourceManager.GetObject("playExit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playExitEnter {
            get {
                object obj = ResourceManager.GetObject("playExitEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playMax {
            get {
                object obj = ResourceManager.GetObject("playMax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playMaxEnter {
            get {
                object obj = ResourceManager.GetObject("playMaxEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playMin {
            get {
                object obj = ResourceManager.GetObject("playMin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playMinEnter {
            get {
                object obj = ResourceManager.GetObject("playMinEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playNormal {
            get {
                object obj = ResourceManager.GetObject("playNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playNormalEnter {
            get {
                object obj = ResourceManager.GetObject("playNormalEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap quanbu_on {
            get {
                object obj = ResourceManager.GetObject("quanbu_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap register_off {
            get {
                object obj = ResourceManager.GetObject("register_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap school_off {
            get {
                object obj = ResourceManager.GetObject("school_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap scoreback {
            get {
                object obj = ResourceManager.GetObject("scoreback", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap setting_off {
            get {
                object obj = ResourceManager.GetObject("setting_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sframe_off {
            get {
                object obj = ResourceManager.GetObject("sframe_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sframe_on {
            get {
                object obj = ResourceManager.GetObject("sframe_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap student_off {
            get {
                object obj = ResourceManager.GetObject("student_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap teacher_off {
            get {
                object obj = ResourceManager.GetObject("teacher_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap testpaper_off {
            get {
                object obj = ResourceManager.GetObject("testpaper_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap topMax {
            get {
                object obj = ResourceManager.GetObject("topMax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap user {
            get {
                object obj = ResourceManager.GetObject("user", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap user_namelogin_on_ {
            get {
                object obj = ResourceManager.GetObject("user_namelogin_on_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap xiangqing_on {
            get {
                object obj = ResourceManager.GetObject("xiangqing_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap goBack_on {
            get {
                object obj = ResourceManager.GetObject("goBack_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pbCourseUrlEnter {
            get {
                object obj = ResourceManager.GetObject("pbCourseUrlEnter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
