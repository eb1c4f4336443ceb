/*
 * Holds one service item row: an integer id, a category that reads "常规" until set, a name, an
 * optional price and a remark, marked serializable.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// 服务项目
	/// </summary>
	[Serializable]
	public class t_fuwuxiangmu
	{
		public t_fuwuxiangmu()
		{}
		#region Model
		private int _id;
        private string _fuwu_dalei = "常规";
		private string _fuwu_name;
		/// <summary>
		/// Nullable, so a missing price stays null rather than 0.
		/// </summary>
		private decimal? _money;
		private string _remark;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string fuwu_dalei
		{
            set { _fuwu_dalei = value; }
            get { return _fuwu_dalei; }
		}
		public string fuwu_name
		{
			set{ _fuwu_name=value;}
			get{return _fuwu_name;}
		}
		public decimal? Money
		{
			set{ _money=value;}
			get{return _money;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
