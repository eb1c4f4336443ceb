namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// Image indexes of the service buttons on the intake screen: the plain image and the
    /// selected one that follows it.
    /// </summary>
    public enum Btn_Index
    {
        熨烫 = 0,
        熨烫_选中 = 1,
        干洗 = 2,
        干洗_选中 = 3,
        精洗 = 6,
        精洗_选中 = 7,
        水洗 = 10,
        水洗_选中 = 11,
        织补 = 12,
        织补_选中 = 13
    }

    /// <summary>
    /// Image indexes of the four letter-range buttons that filter attribute values by initial.
    /// </summary>
    public enum AG_Index
    {
        按钮A至G = 0,
        按钮A至G_选中 = 1,
        按钮H至N = 2,
        按钮H至N_选中 = 3,
        按钮O至T = 4,
        按钮O至T_选中 = 5,
        按钮U至Z = 6,
        按钮U至Z_选中 = 7
    }

    /// <summary>
    /// Columns of the intake grid that hold each attribute (after the id, free-wash, delete,
    /// fixed-price, name and service columns).
    /// </summary>
    public enum DatagridRow
    {
        颜色 = 6,
        品牌 = 7,
        瑕疵 = 8,
        特征 = 9,
        附件 = 10
    }
}
