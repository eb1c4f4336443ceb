// Written for the build: the project's model of this table is missing; its properties are the
// table's columns that the program uses.
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// 总部服务地址
    /// </summary>
    [Serializable]
    public partial class zbaddress
    {
        public int id { get; set; }
        public string address { get; set; }
        public string remark { get; set; }
    }
}
