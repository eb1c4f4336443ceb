using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;

namespace Wangluoset.Webvip
{
    [GeneratedCode("System.Web.Services", "4.6.1087.0"), DesignerCategory("code"), DebuggerStepThrough]
    public class GetVipCompletedEventArgs : AsyncCompletedEventArgs
    {
		private object[] results;

		internal GetVipCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public Vip Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (Vip)this.results[0];
			}
		}

		public string message
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (string)this.results[1];
			}
		}
    }
}
