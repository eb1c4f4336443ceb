/*
 * Carries one record as a flat set of auto-implemented properties with no logic: each get and set
 * just stores and returns its value, so nothing is validated, derived or kept consistent here.
 * Most value-type properties are nullable, so an absent value reads as null instead of zero or
 * DateTime.MinValue. Amounts, counts, flags and timestamps sit beside text fields. Any relation
 * between them, such as one amount following from others, must be kept by the code that fills or
 * reads the object.
 */
using System;
namespace MODEL
{
    /// <summary>
    ///  数据实体类
    /// </summary>
    public class t_shouyi_kaidan
    {
        /// <summary>
        /// The only non-nullable value property, so a new instance reads 0 here until assigned; it
        /// is a long while t_shouyikaidan1.id is an int, so moving a value from here to there needs
        /// an explicit cast.
        /// </summary>
        public long id
        {
            get;
            set;
        }
        public string piaodanhao
        {
            get;
            set;
        }
        public long? huiyuan_id
        {
            get;
            set;
        }
        public string yiwuhao
        {
            get;
            set;
        }
        public string yiwu_dalei
        {
            get;
            set;
        }
        public string yiwu_name
        {
            get;
            set;
        }
        public string yiwu_pinpai
        {
            get;
            set;
        }
        public string yiwu_color
        {
            get;
            set;
        }
        public decimal? jianshu
        {
            get;
            set;
        }
        public string yiwu_wangge
        {
            get;
            set;
        }
        public string yiwu_zhuangtai
        {
            get;
            set;
        }
        /// <summary>
        /// 干洗 皮速干 速干
        /// </summary>
        public string server_type
        {
            get;
            set;
        }
        public decimal? yiwu_danjia
        {
            get;
            set;
        }
        public string yiwu_xiugai
        {
            get;
            set;
        }
        public decimal? yiwu_xiugai_jiage
        {
            get;
            set;
        }
        public string yiwu_fujian
        {
            get;
            set;
        }
        public string quyu_mingcheng
        {
            get;
            set;
        }
        public string quyu_yijiahao
        {
            get;
            set;
        }
        /// <summary>
        /// Numeric, unlike the string fields around it, so leading zeros cannot be represented: a
        /// value parsed from 00123 reads back as 123.
        /// </summary>
        public long? tiaoxingmahao
        {
            get;
            set;
        }
        public DateTime? shouyi_date
        {
            get;
            set;
        }
        /// <summary>
        /// shouyi_date above is a DateTime? but quyi_date is a string, so the two cannot be
        /// compared or subtracted without first parsing quyi_date.
        /// </summary>
        public string quyi_date
        {
            get;
            set;
        }
        /// <summary>
        /// yingshou_jine, shishou_jine and zhaoling are stored independently; no property computes
        /// one from the others, so setting shishou_jine leaves zhaoling unchanged.
        /// </summary>
        public decimal? yingshou_jine
        {
            get;
            set;
        }
        public decimal? shishou_jine
        {
            get;
            set;
        }
        public decimal? zhaoling
        {
            get;
            set;
        }
        public string fukuan_type
        {
            get;
            set;
        }
        public string xiyizhuangtai
        {
            get;
            set;
        }
        public string dianming
        {
            get;
            set;
        }
        /// <summary>
        /// quzou, fasong, fanxi and tuiyi are int? with no range check, so null, 0 and any other
        /// int are all accepted and stay distinct from one another.
        /// </summary>
        public int? quzou
        {
            get;
            set;
        }
        public int? fasong
        {
            get;
            set;
        }
        public int? fanxi
        {
            get;
            set;
        }
        public int? tuiyi
        {
            get;
            set;
        }
        /// <summary>
        /// nian and yue are separate int? values, not taken from shouyi_date or any other date
        /// here, so they can disagree with it unless the filling code sets them together.
        /// </summary>
        public int? nian
        {
            get;
            set;
        }
        public int? yue
        {
            get;
            set;
        }
        public string shouyinyuan
        {
            get;
            set;
        }
        public string jiaojieyuan
        {
            get;
            set;
        }
        public string jieshouyuan
        {
            get;
            set;
        }
        public string quyiyuan
        {
            get;
            set;
        }
        public DateTime? quyi_shijian
        {
            get;
            set;
        }
        public DateTime? fasong_date
        {
            get;
            set;
        }
        public DateTime? jieshou_date
        {
            get;
            set;
        }
        /// <summary>
        /// Each *_price property from here to fujia_price is a separate decimal?, and so are the
        /// *_yuanjia group below and the later zhehou_* group, so this class keeps no total or
        /// difference among them.
        /// </summary>
        public decimal? zhibu_price
        {
            get;
            set;
        }
        public decimal? ranse_price
        {
            get;
            set;
        }
        public decimal? xiuyi_price
        {
            get;
            set;
        }
        public decimal? piyi_price
        {
            get;
            set;
        }
        public decimal? xiyi_price
        {
            get;
            set;
        }
        public decimal? fujia_price
        {
            get;
            set;
        }
        public decimal? xiyi_yuanjia
        {
            get;
            set;
        }
        public decimal? zhibu_yuanjia
        {
            get;
            set;
        }
        public decimal? ranse_yuanjia
        {
            get;
            set;
        }
        public decimal? piyi_yuanjia
        {
            get;
            set;
        }
        public string f_beizhu
        {
            get;
            set;
        }
        public int? dangshi
        {
            get;
            set;
        }
        /// <summary>
        /// A string, unlike the DateTime? properties, so no date check applies to what it holds.
        /// </summary>
        public string jiaji_shijian
        {
            get;
            set;
        }
        public decimal? baozhi_jine
        {
            get;
            set;
        }
        public string roadname
        {
            get;
            set;
        }
        public string SongxiID
        {
            get;
            set;
        }
        public decimal? quanxianjin
        {
            get;
            set;
        }
        public decimal? xiyiquan
        {
            get;
            set;
        }
        /// <summary>
        /// bool? gives three states, null when never set plus true and false, so callers testing it
        /// need GetValueOrDefault or an explicit comparison such as dazhe == true.
        /// </summary>
        public bool? dazhe
        {
            get;
            set;
        }
        public decimal? kaxianjin
        {
            get;
            set;
        }
        public decimal? kazengkuan
        {
            get;
            set;
        }
        public decimal? kafujiaxianjin
        {
            get;
            set;
        }
        public decimal? zhibu
        {
            get;
            set;
        }
        public decimal? ranse
        {
            get;
            set;
        }
        public decimal? changguixi
        {
            get;
            set;
        }
        public decimal? ganxi
        {
            get;
            set;
        }
        public decimal? shuixi
        {
            get;
            set;
        }
        public decimal? dantang
        {
            get;
            set;
        }
        public decimal? qingxi
        {
            get;
            set;
        }
        public decimal? gaobaoyang
        {
            get;
            set;
        }
        public decimal? shangguang
        {
            get;
            set;
        }
        public decimal? guochanjiang
        {
            get;
            set;
        }
        public decimal? jinkoujiang
        {
            get;
            set;
        }
        public decimal? zhehou_danjia
        {
            get;
            set;
        }
        public int? jieshou
        {
            get;
            set;
        }
        public DateTime? jieshoushijian
        {
            get;
            set;
        }
        public bool? is_songxi
        {
            get;
            set;
        }
        public string huiyuan_name
        {
            get;
            set;
        }
        public string huiyuan_shouji
        {
            get;
            set;
        }
        public string guayi_type
        {
            get;
            set;
        }
        public decimal? danjian_shishou_jine
        {
            get;
            set;
        }
        public string quyi_beizhu
        {
            get;
            set;
        }
        public decimal? zhehou_xiyiprice
        {
            get;
            set;
        }
        public decimal? zhehou_piyiprice
        {
            get;
            set;
        }
        public decimal? zhehou_qitaprice
        {
            get;
            set;
        }
        public decimal? zhehou_xieleiprice
        {
            get;
            set;
        }
        public decimal? zhehou_tejiaprice
        {
            get;
            set;
        }
        /// <summary>
        /// 门店id
        /// </summary>
        public int? MendianId
        {
            get;
            set;
        }
        /// <summary>
        /// PDA终端id
        /// </summary>
        public int? AppId
        {
            // Typed int? here but int in mendian.AppId1, so copying a value there needs a null
            // check first, since reading .Value on a null int? throws InvalidOperationException.
            get;
            set;
        }
        /// <summary>
        /// 订单当前状态
        /// </summary>
        public string CurrentState
        {
            // Like Ruchangstate and Yiwujindu below, a plain string with no enumeration or check,
            // so any text is accepted.
            get;
            set;
        }
        /// <summary>
        /// 门店发送时间
        /// </summary>
        public DateTime? MendianFasongtime
        {
            get;
            set;
        }
        /// <summary>
        /// 门店接收时间
        /// </summary>
        public DateTime? MendianJieshoutime
        {
            get;
            set;
        }
        /// <summary>
        /// 入厂状态
        /// </summary>
        public string Ruchangstate
        {
            get;
            set;
        }
        /// <summary>
        /// 工厂备注
        /// </summary>
        public string Factoryremark
        {
            get;
            set;
        }
        /// <summary>
        /// 进度
        /// </summary>
        public string Yiwujindu
        {
            get;
            set;
        }
        /// <summary>
        /// 工厂结算单价
        /// </summary>
        public string Jiesuanprice
        {
            // Held as a string, unlike the decimal? amounts above, so arithmetic on it requires
            // parsing first, for example with decimal.TryParse, which returns false for text that
            // is not a number.
            get;
            set;
        }
        /// <summary>
        /// 是否在厂
        /// </summary>
        public string Shifouzaichang
        {
            // Also a string rather than a bool?, so the set of values it takes is fixed only by
            // the code that writes it, not by this type.
            get;
            set;
        }
    }
}
