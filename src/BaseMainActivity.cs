/*
 * Shows a web page in an Android activity and picks a working server for it. It first loads the
 * default URL: the first domain in the list plus the default action. A background task then tries
 * each domain in turn with a 5 second GET and reloads the view with the first one that answers
 * with a success status. Subclasses must fill the protected fields before OnCreate runs. A mark
 * file in the user profile folder chooses the install page on the first success and the first page
 * after that.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using WELLEREN;

namespace BaseWebView
{
    /// <summary>
    /// 网页视图活动
    /// </summary>
    public class BaseMainActivity : Activity
    {
        protected string mInstallPage;
        protected string mDefaultAction;
        protected string mFileNameForLog;
        protected bool mUseLog;
        protected List<string> mDefaultUrlList;
        protected string mFirstPage;
        protected WebView mWebView;
        /// <summary>
        /// Evaluated when the activity is constructed, so the profile folder in effect at that
        /// moment decides where the mark and log files go.
        /// </summary>
        private string mFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

        /// <summary>
        /// 活动生成
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);
            mWebView = FindViewById<WebView>(Resource.Id.webView1);
            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.SetWebViewClient(new WebViewClient());
            string url = mDefaultUrlList[0] + mDefaultAction;
            mWebView.LoadUrl(url);
            // Probing runs off the UI thread so OnCreate returns at once while the default URL
            // shows.
            Task.Run(() => OpenDomain(url));
        }

        /// <summary>
        /// 根地址请求，加载第一个应答的域名
        /// </summary>
        private async Task OpenDomain(string url)
        {
            using HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            foreach (string domain in mDefaultUrlList)
            {
                try
                {
                    (await client.GetAsync(domain)).EnsureSuccessStatusCode();
                    string mark = Path.Combine(mFolder, "install.mark");
                    // No mark means no domain has answered before, so the install page is chosen.
                    string page = File.Exists(mark) ? mFirstPage : mInstallPage;
                    File.WriteAllText(mark, domain);    // 修改安装标记
                    url = domain + page;
                    break;
                }
                catch (Exception e)
                {
                    if (mUseLog)
                    {
                        File.AppendAllText(Path.Combine(mFolder, mFileNameForLog + ".log"), DateTime.Now + " " + domain + " " + e.Message + "\n");
                    }
                }
            }
            // If every domain failed, url is unchanged and the default URL loads a second time.
            RunOnUiThread(() => mWebView.LoadUrl(url));
        }
    }
}
