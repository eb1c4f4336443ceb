using 洗衣收银软件普及版.短信;

namespace WFADuanXinMoKuai
{
    /// <summary>
    /// 短信网关：通过 DuanXinHelp 的 HTTP 网关发送，账号在 DuanXinModal 的静态字段里。
    /// </summary>
    public class WangluoSend : DuanXinModal
    {
        public override string Remark
        {
            get { return "短信网关"; }
        }

        /// <summary>网关无需连接：查询可用条数，查得到即算连上</summary>
        public override bool DuanXinLianJie(string UserNameOrCom1, string PwdOrBTL)
        {
            DuanXinTiaoShu = new DuanXinHelp().GetDuanXianTiaoShu(UID, DuanXinModal.UserNameOrCom1, DuanXinModal.PwdOrBTL);
            return DuanXinTiaoShu.StartsWith("剩余条数");
        }

        public override bool DuanXinFaSong(string phone, string content, ref string AccId, ref string isSucc)
        {
            string haoma = phone.Trim();
            bool cg = new DuanXinHelp().DuanXinFaSong(haoma, content, UID, DuanXinModal.UserNameOrCom1, DuanXinModal.PwdOrBTL);
            // Follows the base contract: the number plus one space on success, empty on failure.
            isSucc = cg ? haoma + " " : "";
            return cg;
        }
    }
}
