/*
 * Holds two static fields of this form class, shared by every instance while the process runs.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using 洗衣收银软件普及版;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
        private static DataTable dtTiShi = null;//提示
        /// <summary>
        /// Created empty at type load, never null here; string keys are case-sensitive and must be
        /// unique.
        /// </summary>
        private static Dictionary<string, object> CacheDictionary = new Dictionary<string, object>();//缓存集合
    }
}
