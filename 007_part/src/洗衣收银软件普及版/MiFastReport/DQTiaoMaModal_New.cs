namespace 洗衣收银软件普及版.MiFastReport
{
    /// <summary>
    /// Row type of PrintComment.Tmlist2, the second barcode-tag list (printed by FastPrint2);
    /// nothing fills it yet, so it has no fields.
    /// </summary>
    public class DQTiaoMaModal_New
    {
    }
}
