namespace 洗衣收银软件普及版
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The thermal receipt printer's driver library (POSDLL.dll): the calls NoDriverPrint makes.
    /// Each returns the driver's status code (POS_SUCCESS = 0x3e9).
    /// </summary>
    internal static class NativeWIN32
    {
        /// <summary>
        /// Every entry uses CharSet.Ansi, so strings are marshalled in the system ANSI code page,
        /// and characters it cannot hold do not reach the printer intact.
        /// </summary>
        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_SetMotionUnit(int nHorizontalMU, int nVerticalMU);

        /// <summary>
        /// The native side receives only a pointer to the paths, so nCount must match
        /// pszPaths.Length.
        /// </summary>
        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_PreDownloadBmpsToFlash(string[] pszPaths, int nCount);

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_SetMode(int nPrintMode);

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_SetRightSpacing(int nDistance);

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_SetLineSpacing(int nDistance);

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_S_TextOut(string pszString, int nOrgx, int nWidthTimes, int nHeightTimes, int nFontType, int nFontStyle);

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_FeedLine();

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_S_PrintBmpInFlash(int nID, int nOrgx, int nMode);

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_S_SetBarcode(string pszInfoBuffer, int nOrgx, int nType, int nWidthX, int nHeight, int nHriFontType, int nHriFontPosition, int nBytesToPrint);

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_CutPaper(int nMode, int nDistance);

        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_Close();
    }
}
