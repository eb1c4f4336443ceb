using System.Collections.Generic;
using System.Data;
using 洗衣收银软件普及版.MiFastReport;

namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// Prints the shop's scan slip (shop name, road, phone and address from t_dianhua_dizhi) with
    /// the MiPrint\Saoma.frx template.
    /// </summary>
    public class PrintSaoma
    {
        private local_class local_class = new local_class();

        public void MyPrintSaoma()
        {
            // Every row of t_dianhua_dizhi becomes one slip entry. With no rows, an empty list
            // still goes to FastPrint.
            DataTable dt = local_class.p_dataset("select dianming,luming,dianhua,dizhi from t_dianhua_dizhi", "t_dianhua_dizhi").Tables[0];
            List<PrintModal> list = new List<PrintModal>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                // ToString on a DBNull column gives empty text rather than throwing.
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.DianHua = dt.Rows[i]["dianhua"].ToString();
                modal.DiZhi = dt.Rows[i]["dizhi"].ToString();
                list.Add(modal);
            }
            new PrintComment().FastPrint(list, "Saoma.frx");
        }
    }
}
