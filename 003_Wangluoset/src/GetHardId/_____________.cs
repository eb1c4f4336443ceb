using GetHardId;
using albero.Model;
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Wangluoset.Webvip;

namespace GetHardId
{
	[Serializable]
	public struct HardDiskInfo
	{
		public string ModuleNumber;

		public string Firmware;

		public string SerialNumber;

		public uint Capacity;
	}
}

namespace GetHardId
{
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct SendCmdInParams
	{
		public uint cBufferSize;

		public IdeRegs irDriveRegs;

		public byte bDriveNumber;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
		public byte[] bReserved;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
		public uint[] dwReserved;

		public byte bBuffer;
	}
}

namespace GetHardId
{
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct SendCmdOutParams
	{
		public uint cBufferSize;

		public DriverStatus DriverStatus;

		public IdSector bBuffer;
	}
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void BancardCompletedEventHandler(object sender, BancardCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void BucardCompletedEventHandler(object sender, BucardCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void ChangeYiwustateCompletedEventHandler(object sender, ChangeYiwustateCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void GetVipCompletedEventHandler(object sender, GetVipCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void GetvipbillCompletedEventHandler(object sender, GetvipbillCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void InsertShouyiCompletedEventHandler(object sender, InsertShouyiCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void PiliangdaoruCompletedEventHandler(object sender, PiliangdaoruCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void QuyiCompletedEventHandler(object sender, QuyiCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void SelkahaoCompletedEventHandler(object sender, SelkahaoCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void SelvipBynameorkahaoCompletedEventHandler(object sender, SelvipBynameorkahaoCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void ShangchuanBillCompletedEventHandler(object sender, ShangchuanBillCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void TuikaCompletedEventHandler(object sender, TuikaCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void UpdateVipCompletedEventHandler(object sender, UpdateVipCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void VipLossCompletedEventHandler(object sender, VipLossCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void VipXiugaiCompletedEventHandler(object sender, VipXiugaiCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void YiwufanxiCompletedEventHandler(object sender, YiwufanxiCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void YiwuhoufukuaiCompletedEventHandler(object sender, YiwuhoufukuaiCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void YiwusongxiCompletedEventHandler(object sender, YiwusongxiCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void YiwutuikuaiCompletedEventHandler(object sender, YiwutuikuaiCompletedEventArgs e);
}

namespace Wangluoset.Webvip
{
	[GeneratedCode("System.Web.Services", "4.6.1087.0")]
	public delegate void ZhucemendianCompletedEventHandler(object sender, ZhucemendianCompletedEventArgs e);
}

namespace albero.Model
{
	public enum Wangluo
	{
		单机版,
		网络版,
		网络地址
	}
}
