// Written for the build: the project's model of this table is missing; its properties are the
// table's columns that the program uses.
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// 付款方式记录
    /// </summary>
    [Serializable]
    public partial class FukuaiWay
    {
        public int id { get; set; }
        public string Fromnali { get; set; }
        public string Fumoney { get; set; }
        public string Kahao { get; set; }
        public string Phone { get; set; }
        public string Remark { get; set; }
        public string Way { get; set; }
        public DateTime? xiaofeitime { get; set; }
        public string xingming { get; set; }
    }
}
