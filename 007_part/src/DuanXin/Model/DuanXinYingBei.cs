namespace 洗衣收银软件普及版.DuanXin.Model
{
    /// <summary>
    /// 短信模板（表 DuanXinYingBei）：BeiZhu 为类别（发卡、充值、消费…），
    /// DuanxinGD 为固定内容，DuanxinUserAddNR 为用户附加内容。
    /// </summary>
    public class DuanXinYingBei
    {
        public int ID { get; set; }
        public string BeiZhu { get; set; }
        public string DuanxinGD { get; set; }
        public string DuanxinUserAddNR { get; set; }
    }
}
