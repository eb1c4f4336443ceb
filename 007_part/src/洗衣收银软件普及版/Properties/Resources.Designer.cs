// Written for the build: the generated resource class of the project is missing; it names the
// images the code uses (blank placeholders in Resources.resx).
namespace 洗衣收银软件普及版.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("洗衣收银软件普及版.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap QQ图片20131206092203 {
            get {
                object obj = ResourceManager.GetObject("QQ图片20131206092203", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap left {
            get {
                object obj = ResourceManager.GetObject("left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap u盘备份dq {
            get {
                object obj = ResourceManager.GetObject("u盘备份dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 上边dq {
            get {
                object obj = ResourceManager.GetObject("上边dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 下边dq {
            get {
                object obj = ResourceManager.GetObject("下边dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 下边背景 {
            get {
                object obj = ResourceManager.GetObject("下边背景", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 业务查询dq {
            get {
                object obj = ResourceManager.GetObject("业务查询dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 中间界面dq {
            get {
                object obj = ResourceManager.GetObject("中间界面dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 会员查询dq {
            get {
                object obj = ResourceManager.GetObject("会员查询dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 充值dq {
            get {
                object obj = ResourceManager.GetObject("充值dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 发卡dq {
            get {
                object obj = ResourceManager.GetObject("发卡dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 取衣dq {
            get {
                object obj = ResourceManager.GetObject("取衣dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 右边dq {
            get {
                object obj = ResourceManager.GetObject("右边dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 左边dq {
            get {
                object obj = ResourceManager.GetObject("左边dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 底部dq {
            get {
                object obj = ResourceManager.GetObject("底部dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 店内收入dq {
            get {
                object obj = ResourceManager.GetObject("店内收入dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 店员交班dq {
            get {
                object obj = ResourceManager.GetObject("店员交班dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 店员留言dq {
            get {
                object obj = ResourceManager.GetObject("店员留言dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 店员结账dq {
            get {
                object obj = ResourceManager.GetObject("店员结账dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 挂失dq {
            get {
                object obj = ResourceManager.GetObject("挂失dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 操作向导dq {
            get {
                object obj = ResourceManager.GetObject("操作向导dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 支出dq {
            get {
                object obj = ResourceManager.GetObject("支出dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 洗衣dq {
            get {
                object obj = ResourceManager.GetObject("洗衣dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 消费记录dq {
            get {
                object obj = ResourceManager.GetObject("消费记录dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 衣物查询dq {
            get {
                object obj = ResourceManager.GetObject("衣物查询dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 软件帮助dq {
            get {
                object obj = ResourceManager.GetObject("软件帮助dq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
