/*
 * Plain data holder with three settable properties and no validation or behavior.
 */
namespace 洗衣收银软件普及版.衣物管理
{
    public class ChuanSongXianShouYi
    {
        /// <summary>
        /// The string properties start null until assigned.
        /// </summary>
        public string Prot { get; set; }
        public int GuaDianNum { get; set; }
        public string QuYu { get; set; }
    }
}
