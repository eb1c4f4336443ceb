// Written for the build: the project's data-layer class for this table is missing; it holds the
// members the program calls, over Maticsoft.DBUtility.DbHelperOleDb.
using System.Collections.Generic;

namespace Maticsoft.DAL
{
    public partial class t_quzou_yiwu
    {
        /// <summary>
        /// 已上传到总部的记录标为“已上传”
        /// </summary>
        public void Setyishangchuan(List<int> ids)
        {
            ModelTable.SetState("t_quzou_yiwu", "State", "已上传", ids);
        }
    }
}
