using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.Xml;
namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Xml", "4.6.1087.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace = "http://tempuri.org/")]
	[Serializable]
	public class VipBill
	{
		private int idField;

		private string cardnumField;

		private decimal? caozuoqianField;

		private decimal? caozuomoneyField;

		private decimal? caozuohouField;

		private string dianmingField;

		private string lumingField;

		private DateTime? createtimeField;

		private string shuomingField;

		private string remarkField;

		private string caozuorenField;

		public int ID
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		public string Cardnum
		{
			get
			{
				return this.cardnumField;
			}
			set
			{
				this.cardnumField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public decimal? Caozuoqian
		{
			get
			{
				return this.caozuoqianField;
			}
			set
			{
				this.caozuoqianField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public decimal? Caozuomoney
		{
			get
			{
				return this.caozuomoneyField;
			}
			set
			{
				this.caozuomoneyField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public decimal? Caozuohou
		{
			get
			{
				return this.caozuohouField;
			}
			set
			{
				this.caozuohouField = value;
			}
		}

		public string dianming
		{
			get
			{
				return this.dianmingField;
			}
			set
			{
				this.dianmingField = value;
			}
		}

		public string Luming
		{
			get
			{
				return this.lumingField;
			}
			set
			{
				this.lumingField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public DateTime? Createtime
		{
			get
			{
				return this.createtimeField;
			}
			set
			{
				this.createtimeField = value;
			}
		}

		public string Shuoming
		{
			get
			{
				return this.shuomingField;
			}
			set
			{
				this.shuomingField = value;
			}
		}

		public string Remark
		{
			get
			{
				return this.remarkField;
			}
			set
			{
				this.remarkField = value;
			}
		}

		public string Caozuoren
		{
			get
			{
				return this.caozuorenField;
			}
			set
			{
				this.caozuorenField = value;
			}
		}
	}
}
