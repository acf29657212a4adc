using Android.App;
using System.Collections.Generic;
using BaseWebView;

namespace WELLEREN
{
    /// <summary>
    /// 主活动页
    /// </summary>
    [Activity(Label = "在线平台", MainLauncher = true, Icon = "@drawable/icon", 
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity : BaseMainActivity
    {
        /// <summary>
        /// 主活动入口
        /// </summary>
        public MainActivity() : base()
        {
            mInstallPage = "/d/LG.html";                 // 根地址请求后，"修改安装标记"等标记为地址
            // Same path as mInstallPage, so the start page and the fallback page are one page; change
            // both together.
            mDefaultAction = "/d/LG.html";             // 方法中异常，以及活动生成时默认地址
            mFileNameForLog = "WELLEREN";                // 日志文件名
            mUseLog = false;                                      // 是否启用日志
            List<string> urlList = new List<string>();
            // Domains end without a slash and page paths start with one; keep that form when
            // adding entries.
            urlList.Add("https://h.site-a.example"); // 域名列表
            urlList.Add("https://j.site-a.example");     // 域名列表
            urlList.Add("https://k.site-a.example");     // 域名列表
            urlList.Add("https://g.site-b.example");     // 域名列表
            urlList.Add("https://t.site-b.example");     // 域名列表
            urlList.Add("https://sk.site-b.example");     // 域名列表
            mDefaultUrlList = urlList;
            mFirstPage = "/Home/Home";     // 第一次打开后的页面活动地址            
        }
    }
}
