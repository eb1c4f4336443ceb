// Written for the build: the generated web-reference file that held this class is missing.
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class PiliangdaoruCompletedEventArgs : AsyncCompletedEventArgs
    {
		private object[] results;

		internal PiliangdaoruCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public bool Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (bool)this.results[0];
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
