/*
 * Holds one order record as a serializable plain data object whose properties read and write their
 * backing fields directly, with no validation or derived values. The fields' starting values set
 * what a freshly built record reports: the nullable amounts and the member ID start at zero rather
 * than null, the nullable dates and all strings start null, and the flags start false. Each
 * property is independent, so a record can hold any mix of values, such as a send-out flag with no
 * send-out number.
 */
using System;

namespace Maticsoft.Model
{
    /// <summary>
    /// t_shouyi_kaidan:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class t_shouyi_kaidan
    {
        /// <summary>
        /// The empty constructor leaves every field at its initializer or type default, so a new
        /// record already carries zero amounts and a zero member ID.
        /// </summary>
        public t_shouyi_kaidan()
        { }
		#region Model
		/// <summary>
		/// The id is a plain int, not nullable, so an unset record reports 0 and cannot be told
		/// apart from one whose id is really 0.
		/// </summary>
		private int _id;
		/// <summary>
		/// This starts at 0 rather than null, so HasValue is true on a new record until null is
		/// assigned explicitly.
		/// </summary>
		private int? _huiyuan_id=0;
		private string _yw_name;
		private string _yw_fuwu;
		private string _yw_yanse;
		private string _yw_pinpai;
		private string _yw_zhuangtai;
		private string _yw_tezheng;
		private string _yw_fujian;
		/// <summary>
		/// The price is kept as free text, unlike the decimal amount fields below, so nothing here
		/// parses it or checks that it is numeric.
		/// </summary>
		private string _yw_jiage;
		private bool _shifou_songxi;
		private string _songxi_id;
		/// <summary>
		/// This date and the other nullable DateTime fields start null and stay null until
		/// assigned.
		/// </summary>
		private DateTime? _songxi_shijian;
		/// <summary>
		/// The three money fields start at 0M, but their setters still accept null, so readers must
		/// handle both zero and null. No relation between the total, receivable and spent amounts
		/// is enforced.
		/// </summary>
		private decimal? _heji_jine=0M;
		private decimal? _yingshou_jine=0M;
		private decimal? _xiaofei_jine=0M;
		private string _quyu;
		/// <summary>
		/// The rack number is a nullable decimal starting at 0M, so a new record reports rack 0
		/// rather than no rack.
		/// </summary>
		private decimal? _quyu_yijiahao=0M;
		private DateTime? _shanggua_shijian;
		private string _tiaomahao;
		private DateTime? _shouyi_shijian;
		private DateTime? _quyi_shijian;
		private string _piaodanhao;
		private string _fukuan_fangshi;
		private DateTime? _fanxi_shijian;
		/// <summary>
		/// The item count is a non-nullable short, so it starts at 0 and holds values from -32768
		/// to 32767.
		/// </summary>
		private short _yiwujianshu;
		private string _shouyinyuan;
		private string _fanxiyuan;
		private string _songxiyuan;
		private string _yw_dalei;
		private string _dianming;
		/// <summary>
		/// The false initializer matches the bool default, so removing it would change nothing.
		/// </summary>
		private bool _liudan=false;
		/// <summary>
		/// This field has no initializer and reads null until set.
		/// </summary>
		private string _luming;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 会员ID
		/// </summary>
		public int? huiyuan_id
		{
			set{ _huiyuan_id=value;}
			get{return _huiyuan_id;}
		}
		/// <summary>
		/// 物品名称
		/// </summary>
		public string yw_name
		{
			set{ _yw_name=value;}
			get{return _yw_name;}
		}
		/// <summary>
		/// 物品服饰
		/// </summary>
		public string yw_fuwu
		{
			set{ _yw_fuwu=value;}
			get{return _yw_fuwu;}
		}
		/// <summary>
		/// 物品颜色
		/// </summary>
		public string yw_yanse
		{
			set{ _yw_yanse=value;}
			get{return _yw_yanse;}
		}
		/// <summary>
		/// 物品品牌
		/// </summary>
		public string yw_pinpai
		{
			set{ _yw_pinpai=value;}
			get{return _yw_pinpai;}
		}
		/// <summary>
		/// 物品状态
		/// </summary>
		public string yw_zhuangtai
		{
			set{ _yw_zhuangtai=value;}
			get{return _yw_zhuangtai;}
		}
		/// <summary>
		/// 物品特征
		/// </summary>
		public string yw_tezheng
		{
			set{ _yw_tezheng=value;}
			get{return _yw_tezheng;}
		}
		/// <summary>
		/// 物品附件
		/// </summary>
		public string yw_fujian
		{
			set{ _yw_fujian=value;}
			get{return _yw_fujian;}
		}
		/// <summary>
		/// 物品价格
		/// </summary>
		public string yw_jiage
		{
			set{ _yw_jiage=value;}
			get{return _yw_jiage;}
		}
		/// <summary>
		/// This flag is stored separately from the send-out number and time, and setting it does
		/// not fill or clear them.
		/// </summary>
		public bool shifou_songxi
		{
			set{ _shifou_songxi=value;}
			get{return _shifou_songxi;}
		}
		/// <summary>
		/// 送洗单号
		/// </summary>
		public string songxi_id
		{
			set{ _songxi_id=value;}
			get{return _songxi_id;}
		}
		/// <summary>
		/// 送洗时间
		/// </summary>
		public DateTime? songxi_shijian
		{
			set{ _songxi_shijian=value;}
			get{return _songxi_shijian;}
		}
		/// <summary>
		/// 合计金额
		/// </summary>
		public decimal? heji_jine
		{
			set{ _heji_jine=value;}
			get{return _heji_jine;}
		}
		/// <summary>
		/// 应收金额
		/// </summary>
		public decimal? yingshou_jine
		{
			set{ _yingshou_jine=value;}
			get{return _yingshou_jine;}
		}
		/// <summary>
		/// 消费金额
		/// </summary>
		public decimal? xiaofei_jine
		{
			set{ _xiaofei_jine=value;}
			get{return _xiaofei_jine;}
		}
		/// <summary>
		/// 取衣区域
		/// </summary>
		public string quyu
		{
			set{ _quyu=value;}
			get{return _quyu;}
		}
		/// <summary>
		/// 区域衣架号
		/// </summary>
		public decimal? quyu_yijiahao
		{
			set{ _quyu_yijiahao=value;}
			get{return _quyu_yijiahao;}
		}
		/// <summary>
		/// 上挂时间
		/// </summary>
		public DateTime? shanggua_shijian
		{
			set{ _shanggua_shijian=value;}
			get{return _shanggua_shijian;}
		}
		/// <summary>
		/// 条码号
		/// </summary>
		public string tiaomahao
		{
			set{ _tiaomahao=value;}
			get{return _tiaomahao;}
		}
		/// <summary>
		/// 收衣时间
		/// </summary>
		public DateTime? shouyi_shijian
		{
			set{ _shouyi_shijian=value;}
			get{return _shouyi_shijian;}
		}
		/// <summary>
		/// 取衣时间
		/// </summary>
		public DateTime? quyi_shijian
		{
			set{ _quyi_shijian=value;}
			get{return _quyi_shijian;}
		}
		/// <summary>
		/// 票单号
		/// </summary>
		public string piaodanhao
		{
			set{ _piaodanhao=value;}
			get{return _piaodanhao;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string fukuan_fangshi
		{
			set{ _fukuan_fangshi=value;}
			get{return _fukuan_fangshi;}
		}
		/// <summary>
		/// 反洗日期
		/// </summary>
		public DateTime? fanxi_shijian
		{
			set{ _fanxi_shijian=value;}
			get{return _fanxi_shijian;}
		}
		/// <summary>
		/// 衣物件数
		/// </summary>
		public short yiwujianshu
		{
			set{ _yiwujianshu=value;}
			get{return _yiwujianshu;}
		}
		/// <summary>
		/// 收银员
		/// </summary>
		public string shouyinyuan
		{
			set{ _shouyinyuan=value;}
			get{return _shouyinyuan;}
		}
		/// <summary>
		/// 反洗员
		/// </summary>
		public string fanxiyuan
		{
			set{ _fanxiyuan=value;}
			get{return _fanxiyuan;}
		}
		/// <summary>
		/// 送洗员
		/// </summary>
		public string songxiyuan
		{
			set{ _songxiyuan=value;}
			get{return _songxiyuan;}
		}
		/// <summary>
		/// 照片类别
		/// </summary>
		public string yw_dalei
		{
			set{ _yw_dalei=value;}
			get{return _yw_dalei;}
		}
		/// <summary>
		/// 店名 
		/// </summary>
		public string dianming
		{
			set{ _dianming=value;}
			get{return _dianming;}
		}
        /// <summary>
        /// 路名 
        /// </summary>
        public string luming
        {
            set { _luming = value; }
            get { return _luming; }
        }
		/// <summary>
		/// 是否挂单
		/// </summary>
		public bool liudan
		{
			set{ _liudan=value;}
			get{return _liudan;}
		}
		#endregion Model

	}
}
