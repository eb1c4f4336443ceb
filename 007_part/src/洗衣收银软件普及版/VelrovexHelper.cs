/*
 * Bridges the local member-card records (t_huiyuan_faka) and the AppService web service, and
 * passes the laundry and bill operations on to that service. Two converters map fields between the
 * local model and the service Vip object, and each converter also sets Dianma from the record's
 * Wlbdianma. Selvipbykahao fetches a member from the server and mirrors it into the local OLE DB
 * table: it inserts the member with the next id if absent, otherwise it updates the row. It then
 * checks that the card type exists locally. Most other methods forward their arguments to the
 * service and return its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Maticsoft.Model;
using Maticsoft.DBUtility;
using System.Data;
using System.Windows.Forms;
using Wangluoset.Webvip;
using WlbxiyiServer = Wangluoset.Webvip;
using 洗衣收银软件普及版;
namespace 洗衣收银软件普及版
{
    public class VelrovexHelper
    {
        /// <summary>
        /// Service client shared by every method; it stays null if its constructor threw.
        /// </summary>
        WlbxiyiServer.AppService vipserver = null;
        /// <summary>
        /// Runs the local queries for the next member id and the card-type lookup.
        /// </summary>
        local_class local_class = new local_class();

        /// <summary>
        /// Executes the insert SQL built by the BLL when a server member is saved locally.
        /// </summary>
        DbHelperOleDb2 db2 = new DbHelperOleDb2();
        public VelrovexHelper()
        {
            if (vipserver == null)
            {
                // Any exception while creating the client is swallowed, so construction of this
                // helper itself never fails because of the service.
                try
                {
                    vipserver = new WlbxiyiServer.AppService();
                }
                catch { }
            }

        }
        public string Dianming { get; set; }
        /// <summary>
        /// Overwritten by every call to Vipzhuanhuan or Vipzhuanhuan2 with the converted record's
        /// Wlbdianma, so it reflects the last record converted.
        /// </summary>
        public string Dianma { get; set; }
        public string Luming { get; set; }
        /// <summary>
        /// Converts a service Vip into the local model. banka_jine is narrowed from decimal to
        /// float. guashi_shijian becomes text through DateTime.ToString in the current culture and
        /// is left unset when the server value is null. jiezhi_shijian is copied only when it is
        /// non-empty.
        /// </summary>
        public t_huiyuan_faka Vipzhuanhuan(WlbxiyiServer.Vip mdlvip)
        {

            var vip = new t_huiyuan_faka
            {
                banka_jine = (float)mdlvip.banka_jine,
                xiaofei_cishu = mdlvip.xiaofei_cishu,
                Wlbdianma = mdlvip.Wlbdianma,
                buka_shijian = mdlvip.buka_shijian,
                chongzhi_jine = mdlvip.chongzhi_jine,
                chongzhi_shijian = mdlvip.chongzhi_shijian,
                chongzhiyuan = mdlvip.chongzhiyuan,
                dianming = mdlvip.dianming,
                dizhi = mdlvip.dizhi,
                faka_leixing = mdlvip.faka_leixing,
                faka_shijian = mdlvip.faka_shijian,
                faka_shoufei = mdlvip.faka_shoufei,
                fakayuan = mdlvip.fakayuan,
                guashi = mdlvip.guashi,
                huiyuan_id = mdlvip.huiyuan_id,
                huiyuan_kahao = mdlvip.huiyuan_kahao,
                huiyuan_mima = mdlvip.huiyuan_mima,
                huiyuan_shouji = mdlvip.huiyuan_shouji,
                huiyuan_xingming = mdlvip.huiyuan_xingming,
                ka_keyongfei = mdlvip.ka_keyongfei,
                ka_name = mdlvip.ka_name,
                ka_yue = mdlvip.ka_yue,
                kadazhelv = mdlvip.kadazhelv,
                luming = mdlvip.luming,
                shenfenzheng = mdlvip.shenfenzheng,
                shengri = mdlvip.shengri,
                xiaofei_jine = mdlvip.xiaofei_jine,
                xingbie = mdlvip.xingbie,
                zengkuan_jine = mdlvip.zengkuan_jine,
                zuihou_xiaofeishijian = mdlvip.zuihou_xiaofeishijian
            };
            Dianma = mdlvip.Wlbdianma;
            if (mdlvip.guashi_shijian.HasValue)
            {
                vip.guashi_shijian = mdlvip.guashi_shijian.ToString();
            }
            if (!string.IsNullOrEmpty(mdlvip.jiezhi_shijian))
            {
                vip.jiezhi_shijian = mdlvip.jiezhi_shijian;
            }
            return vip;
        }

        /// <summary>
        /// The reverse of Vipzhuanhuan, with State set to an empty string. A non-empty
        /// guashi_shijian goes through DateTime.Parse, which throws FormatException on text it
        /// cannot read. Text written by Vipzhuanhuan under the same culture parses back.
        /// </summary>
        public WlbxiyiServer.Vip Vipzhuanhuan2(t_huiyuan_faka mdlvip)
        {
            var vip = new WlbxiyiServer.Vip
            {
                banka_jine = (decimal)mdlvip.banka_jine,
                xiaofei_cishu = mdlvip.xiaofei_cishu,
                Wlbdianma = mdlvip.Wlbdianma,
                buka_shijian = mdlvip.buka_shijian,
                chongzhi_jine = mdlvip.chongzhi_jine,
                chongzhi_shijian = mdlvip.chongzhi_shijian,
                chongzhiyuan = mdlvip.chongzhiyuan,
                dianming = mdlvip.dianming,
                dizhi = mdlvip.dizhi,
                faka_leixing = mdlvip.faka_leixing,
                faka_shijian = mdlvip.faka_shijian,
                faka_shoufei = mdlvip.faka_shoufei,
                fakayuan = mdlvip.fakayuan,
                guashi = mdlvip.guashi,
                huiyuan_id = mdlvip.huiyuan_id,
                huiyuan_kahao = mdlvip.huiyuan_kahao,
                huiyuan_mima = mdlvip.huiyuan_mima,
                huiyuan_shouji = mdlvip.huiyuan_shouji,
                huiyuan_xingming = mdlvip.huiyuan_xingming,
                ka_keyongfei = mdlvip.ka_keyongfei,
                ka_name = mdlvip.ka_name,
                ka_yue = mdlvip.ka_yue,
                kadazhelv = mdlvip.kadazhelv,
                luming = mdlvip.luming,
                shenfenzheng = mdlvip.shenfenzheng,
                shengri = mdlvip.shengri,
                xiaofei_jine = mdlvip.xiaofei_jine,
                xingbie = mdlvip.xingbie,
                zengkuan_jine = mdlvip.zengkuan_jine,
                zuihou_xiaofeishijian = mdlvip.zuihou_xiaofeishijian,
                State = ""
            };
            if (!string.IsNullOrEmpty(mdlvip.guashi_shijian))
            {
                vip.guashi_shijian = DateTime.Parse(mdlvip.guashi_shijian);
            }
            if (!string.IsNullOrEmpty(mdlvip.jiezhi_shijian))
            {
                vip.jiezhi_shijian = mdlvip.jiezhi_shijian;
            }
            Dianma = mdlvip.Wlbdianma;
            return vip;
        }

        /// <summary>
        /// 调用服务端开通会员卡
        /// </summary>
        /// <param name="mdlvip"></param>
        /// <returns></returns>
        public bool Wangluobanka(t_huiyuan_faka mdlvip, out string message)
        {
            // Without a local shop code, the method returns false with a message and the service
            // is never contacted.
            if (string.IsNullOrEmpty(Comment.VelrovexDianma))
            {
                message = "使用网络版，本店店码不能为空！";
                return false;
            }
            var vip = Vipzhuanhuan2(mdlvip);
            return vipserver.Bancard(vip, out message);

        }

        /// <summary>
        /// Passed to ZbUpdatebendi when Selvipbykahao refreshes a member that already exists
        /// locally.
        /// </summary>
        public bool Isvipsel { get; set; }
        public WlbxiyiServer.Vip Selvipbykahao(string kahao)
        {
            string message = string.Empty;
            // A null reply means the server has no such card; nothing local is touched.
            WlbxiyiServer.Vip vip = vipserver.GetVip(kahao, out message);
            if (vip == null)
            {
                return null;
            }
            Maticsoft.BLL.t_huiyuan_faka bll = new Maticsoft.BLL.t_huiyuan_faka();
            // Looks up the card number the server returned, not the argument passed in.
            var info = bll.GetModel(vip.huiyuan_kahao);
            if (info == null)
            {
                // The next local id is max + 1: an empty table yields "", which becomes "0" and
                // gives id 1; a max of 41 gives 42.
                string str_huiyuan_id = local_class.p_fieldvalue("select max(id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
                if (str_huiyuan_id == "")
                    str_huiyuan_id = "0";
                str_huiyuan_id = (double.Parse(str_huiyuan_id) + 1).ToString();
                // 保存到本地
                info = Vipzhuanhuan(vip);
                info.huiyuan_id = int.Parse(str_huiyuan_id);
                // ReturnAdd only builds the INSERT text; db2 runs it.
                var sql = bll.ReturnAdd(info);
                db2.ExecuteSql(sql);
            }
            else
            {
                bll.ZbUpdatebendi(Vipzhuanhuan(vip), Isvipsel);
            }
            // Single quotes are doubled so the card-type name can sit inside the SQL literal; a
            // null name is searched as empty.
            string ka_name_sql = "select * from t_kazhong_leixing where ka_name ='" + (vip.ka_name ?? "").Replace("'", "''") + "'";
            DataSet ka_name_ds = local_class.p_dataset(ka_name_sql, "t_kazhong_leixing");
            // A missing card type only raises a warning; the member is still returned and is
            // already saved locally.
            if ((ka_name_ds.Tables[0] == null) || !(ka_name_ds.Tables[0].Rows.Count > 0))
            {
                System.Windows.Forms.MessageBox.Show("卡名不存在,请在会员卡类设置中添加"+vip.ka_name+"卡名信息！");
            }
            return vip;
        }

        /// <summary>
        /// 只从服务器上获取会员信息，不保存
        /// </summary>
        /// <param name="kahao"></param>
        /// <returns></returns>
        public WlbxiyiServer.Vip OnlySelvipbykahao(string kahao)
        {
            // Unlike Selvipbykahao, nothing is written to the local database here.
            string message = string.Empty;
            WlbxiyiServer.Vip vip = vipserver.GetVip(kahao, out message);
            return vip;
        }
        /// <summary>
        /// 按提交条件查询出会员
        /// </summary>
        /// <param name="tiaojian"></param>
        /// <returns></returns>
        public List<t_huiyuan_faka> Selkahao(string tiaojian)
        {
            // A null reply from the service returns null rather than an empty list. Each converted
            // element also updates Dianma, leaving the last element's code.
            List<t_huiyuan_faka> kahaolist = new List<t_huiyuan_faka>();
            var resultvip = vipserver.Selkahao(tiaojian);
            if (resultvip == null) return null;
            for (int i = 0; i < resultvip.Length; i++)
            {
                var info = Vipzhuanhuan(resultvip[i]);
                kahaolist.Add(info);
            }
            return kahaolist;
        }

        /// <summary>
        /// 更新充值信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool UpdateVip(t_huiyuan_faka info, out string message)
        {
            // Only the balance, consumption, expiry and identity fields below are sent; every
            // other Vip field keeps its default. The shop code and Frm_Main.dianming travel as
            // separate arguments.
            var vip = new WlbxiyiServer.Vip
            {
                chongzhi_jine = info.chongzhi_jine,//增加余额
                ka_keyongfei = info.ka_keyongfei,//卡可用费-
                ka_yue = info.ka_yue,//卡可用余额
                ka_name = info.ka_name,
                kadazhelv = info.kadazhelv,
                jiezhi_shijian = info.jiezhi_shijian,//卡号截至时间 卡号是否可用
                zuihou_xiaofeishijian = info.zuihou_xiaofeishijian,
                zengkuan_jine = info.zengkuan_jine,//卡赠费
                xiaofei_jine = info.xiaofei_jine,//卡消费
                xiaofei_cishu = info.xiaofei_cishu,
                chongzhi_shijian = info.chongzhi_shijian,//最后充值时间
                chongzhiyuan = info.chongzhiyuan,//充值员
                huiyuan_kahao = info.huiyuan_kahao, luming = info.luming,
                dianming = info.dianming,
            };
            return vipserver.UpdateVip(vip, Comment.VelrovexDianma, Frm_Main.dianming,out message);
        }

        /// <summary>
        /// 根据会员姓名或会员卡号获取会员
        /// </summary>
        /// <param name="nameorkahao"></param>
        /// <returns></returns>
        public WlbxiyiServer.Vip GetVipbynameorkahao(string nameorkahao)
        {
            // This local variable hides the field. After the name-or-number search, Selvipbykahao
            // fetches the same card again to sync the local copy, and its return value is
            // discarded.
            var vipserver = this.vipserver.SelvipBynameorkahao(nameorkahao);
            if (vipserver == null) return null;
            Selvipbykahao(vipserver.huiyuan_kahao);
            return vipserver;
        }

        /// <summary>
        /// 批量导入会员信息
        /// </summary>
        /// <param name="vipinfo"></param>
        /// <returns></returns>
        public bool Piliangdaoru(List<t_huiyuan_faka> vipinfo,out string message)
        {
            // Every record is converted before the single batch call, so a DateTime.Parse failure
            // in any record throws before anything is sent.
            List<WlbxiyiServer.Vip> vips = new List<WlbxiyiServer.Vip>();
            for (int i = 0; i < vipinfo.Count; i++)
            {
                var info = vipinfo[i];
                var vip = Vipzhuanhuan2(info);
                vips.Add(vip);
                
            }
            return vipserver.Piliangdaoru(vips.ToArray(), out message);
        }

        /// <summary>
        /// 挂失会员卡
        /// </summary>
        /// <param name="cardnum"></param>
        /// <param name="Isgaushi"></param>
        /// <returns></returns>
        public bool Gusshivip(string cardnum, bool Isgaushi, out string message)
        {
            // The card number and the Isgaushi flag go to VipLoss unchanged; message comes back
            // from the service.
            return vipserver.VipLoss(cardnum, Isgaushi, out message);
        }

        /// <summary>
        /// 会员卡补卡
        /// </summary>
        /// <param name="newkahao"></param>
        /// <param name="oldkahao"></param>
        /// <returns></returns>
        public bool Buka(string newkahao, string oldkahao, out string message)
        {
            // This method takes the new number first, but the service receives the old number
            // first.
            return vipserver.Bucard(oldkahao, newkahao, out message);
        }


        /// <summary>
        /// 会员卡退卡
        /// </summary>
        /// <param name="kahao"></param>
        /// <returns></returns>
        public bool Tuika(string kahao)
        {
            // Returns the service's answer directly; no local record is changed here.
            return vipserver.Tuika(kahao);
        }
        /// <summary>
        /// 会员修改
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public void Vipxiugai(string p, WlbxiyiServer.Vip info)
        {
            vipserver.VipXiugai(p, info);
        }

        public List<WlbxiyiServer.VipBill> GetvipBills(string kahao)
        {
            // List.AddRange throws ArgumentNullException if the service returns null instead of an
            // array.
            var bills = vipserver.Getvipbill(kahao);
            List<WlbxiyiServer.VipBill> vbs = new List<VipBill>();
            vbs.AddRange(bills);
            return vbs;
        }

        public void Test()
        {
           
        }

        #region 收银结算部分
        public bool InsertShouyi(List<WlbxiyiServer.GukeYiwu> yiwus)
        {
           // The whole list goes to the service in one call as an array.
           return vipserver.InsertShouyi(yiwus.ToArray());
        }

        public bool Yiwusongxi(WlbxiyiServer.GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao)
        {
            // The garment operations from here on each forward the garment, shop code, Ph and
            // barcode unchanged and return the service's bool.
            return vipserver.Yiwusongxi(yiwu, wlbdianma, Ph, tiaomahao);
        }

        public bool Quyi(WlbxiyiServer.GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao)
        {
            return vipserver.Quyi(yiwu, wlbdianma, Ph, tiaomahao);
        }

        public bool Yiwutuikuai(WlbxiyiServer.GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao)
        {
            return vipserver.Yiwutuikuai(yiwu, wlbdianma, Ph, tiaomahao);
        }

        public bool Yiwuhoufukuai(WlbxiyiServer.GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao)
        {
            return vipserver.Yiwuhoufukuai(yiwu, wlbdianma, Ph, tiaomahao);
        }

        public bool Yiwufanxi(WlbxiyiServer.GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao)
        {
            return vipserver.Yiwufanxi(yiwu, wlbdianma, Ph, tiaomahao);
        }

        public bool ChangeYiwustate(WlbxiyiServer.GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao)
        {
            return vipserver.ChangeYiwustate(yiwu, wlbdianma, Ph, tiaomahao);
        }


        public bool ShaungchuanDianbill(List<t_Dianbill> infos)
        {
            // Nothing to upload counts as success, and the service is not called.
            if (infos == null || infos.Count == 0)
            {
                return true;
            }
            List<WlbxiyiServer.DianBill> shuanginfos = new List<DianBill>();
            for (int i = 0; i < infos.Count; i++)
            {
                
                var info= infos[i];
                // Float amounts are widened to decimal, and nullable amounts stay null. Createtime
                // is the local upload time rather than the bill time, and State carries luming.
                var shuangbill = new WlbxiyiServer.DianBill { bankajine = (decimal)info.bankajine,
                    BanKaXianJin=info.BanKaXianJin==null?null:(decimal?)info.BanKaXianJin.Value,
                    BanKaYinLian = info.BanKaYinLian == null ? null : (decimal?)info.BanKaYinLian.Value,
                    BillTime=info.BillTime,
                    bukajine=(decimal)info.bukajine,
                    chongzhijine=(decimal)info.chongzhijine,
                    ChongZhiXianJin=info.ChongZhiXianJin==null?null:(decimal?)info.ChongZhiXianJin.Value,
                    ChongZhiYinLian=info.ChongZhiYinLian==null?null:(decimal?)info.ChongZhiYinLian.Value,
                    chuzhika=(decimal)info.chuzhika,
                    Createtime=DateTime.Now,
                    dianming=info.dianming,
                    diannei_shouru=(decimal)info.diannei_shouru,
                    diannei_zhichu=(decimal)info.diannei_zhichu,
                    luming=info.luming,
                    qita=(decimal)info.qita,
                    qita_chuzhi=(decimal)info.qita_chuzhi,
                    qita_xianjin=(decimal)info.qita_xianjin,
                    quyi=(decimal)info.quyi,
                    quyi_chuzhika=(decimal)info.quyi_chuzhika,
                    quyi_xianjin=(decimal)info.quyi_xianjin,
                    QuYiQuan=info.QuYiQuan==null?null:(decimal?)info.QuYiQuan.Value,
                    QuYiYinLian=info.QuYiYinLian==null?null:(decimal?)info.QuYiYinLian.Value,
                    shouyi=(decimal)info.shouyi,
                    shouyi_chuzhika=(decimal)info.shouyi_chuzhika,
                    shouyi_xianjin=(decimal)info.shouyi_xianjin,
                    ShouyiYinLian=info.ShouyiYinLian==null?null:(decimal?)info.ShouyiYinLian.Value,
                     ShouyiYinQuan=info.ShouyiYinQuan==null?null:(decimal?)info.ShouyiYinQuan.Value,
                    Shuoming=info.Shuoming,
                    State=info.luming,
                    tuikajine=(decimal)info.tuikajine,
                    tuikuan_chuzhi=(decimal)info.tuikuan_chuzhi,
                    tuikuan_xianjin=(decimal)info.tuikuan_xianjin,
                    tuikuanjine=(decimal)info.tuikuanjine,
                    weifukuan=(decimal)info.weifukuan,
                    Wlbdianma=info.Wlbdianma,
                    xianjin_zonge=(decimal)info.xianjin_zonge,
                    yingyee=(decimal)info.yingyee,
                };
                shuanginfos.Add(shuangbill);
            }
           // All bills go up in one call; the result is the service's single bool for the whole
           // batch.
           var result = vipserver.ShangchuanBill(shuanginfos.ToArray());
           return result;
        }
        #endregion
    }
}
