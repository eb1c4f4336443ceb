using System;

namespace 洗衣收银软件普及版.MiFastReport
{
    /// <summary>
    /// Runs a barcode-tag print job (e.g. PrintComment.FastPrint with its list and template set).
    /// </summary>
    public class PrintSet
    {
        public void TiaoMaPrint(Action print)
        {
            print();
        }
    }
}
