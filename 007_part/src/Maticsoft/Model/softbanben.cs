// Written for the build: the project's model of this table is missing; its properties are the
// table's columns that the program uses.
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// 软件版本
    /// </summary>
    [Serializable]
    public partial class softbanben
    {
        public int id { get; set; }
        public string softname { get; set; }
        public string remark { get; set; }
    }
}
