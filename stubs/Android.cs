// Android 的替身：只有本应用调用的成员
using System;

namespace Android.App
{
    /// <summary>活动特性</summary>
    public class ActivityAttribute : Attribute
    {
        public string Label;
        public bool MainLauncher;
        public string Icon;
        public Content.PM.ScreenOrientation ScreenOrientation;
    }

    /// <summary>活动</summary>
    public class Activity
    {
        /// <summary>启动主活动，回车关闭</summary>
        public static void Main()
        {
            Activity activity = new WELLEREN.MainActivity();
            activity.OnCreate(null);
            Console.ReadLine();
        }

        protected virtual void OnCreate(OS.Bundle savedInstanceState) { }
        public void SetContentView(int layoutResID) { }
        public T FindViewById<T>(int id) where T : new() => new T();
        /// <summary>
        /// Runs the action at once on the calling thread, unlike Android, which queues it for the
        /// UI thread when called from another thread.
        /// </summary>
        public void RunOnUiThread(Action action) => action();
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.Webkit
{
    /// <summary>网页视图：加载的地址打印成一行</summary>
    public class WebView
    {
        public WebSettings Settings = new WebSettings();
        public string Url;
        public void SetWebViewClient(WebViewClient client) { }

        public void LoadUrl(string url)
        {
            Url = url;
            Console.WriteLine("WebView: " + url);
        }
    }

    public class WebSettings { public bool JavaScriptEnabled; }
    public class WebViewClient { }
}
