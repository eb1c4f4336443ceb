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
	[GeneratedCode("System.Web.Services", "4.6.1087.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class GetvipbillCompletedEventArgs : AsyncCompletedEventArgs
    {
		private object[] results;

		internal GetvipbillCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public VipBill[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (VipBill[])this.results[0];
			}
		}
    }
}
