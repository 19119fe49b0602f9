/*
 * Shared constants and display-mode enums for the YLHstControl code: file suffixes, default wave
 * and judging parameters, and enums whose integer values line up across the two namespaces.
 * ylHstCConfig stores the chosen styles and modes as plain ints cast from these enums, so the
 * numeric values are what gets saved and must not shift.
 */
namespace YLHstControl
{
    /// <summary>
    /// 常量定义
    /// </summary>
    public static class PSTConstant
    {
        // 信息文件后缀(与Path.GetExtension比较,区分大小写)
        public const string HSTFileSuffix = ".HST";
        public const string PSTFileSuffix = ".PST";
        public const string HSSFileSuffix = ".HSS";
        public const string PSSFileSuffix = ".PSS";

        // 波形数据文件后缀
        public const string HSDFileSuffix = ".HSD";
        public const string PSDFileSuffix = ".PSD";
        public const string HSRFileSuffix = ".HSR";
        public const string PSRFileSuffix = ".PSR";

        /// <summary>信息文件使用base64编码存储</summary>
        public const bool enbase64encoding = true;

        /// <summary>默认声波频率(Hz)</summary>
        public const float defFreq = 40000f;

        /// <summary>默认判读阈值</summary>
        public const float fDefJudgeLiminalVal = 0.1f;

        /// <summary>曲线平滑参数(平滑窗口点数, 1为不平滑)</summary>
        public const float smoothParam = 3f;
    }

    /// <summary>
    /// 点波组件显示样式: 水平, 垂直, 合并
    /// </summary>
    public enum PointWigetShowStyle
    {
        PSTH_PointWigetShowStyle_OP = 0,
        PSTH_PointWigetShowStyle_Wave = 1,
        PSTH_PointWigetShowStyle_Wave_Op = 2,
        /// <summary>
        /// Not a style of its own: its value 3 equals the number of styles above, so it can serve
        /// as a range bound.
        /// </summary>
        PSTH_PointWigetShowStyle_Count = 3
    }

    /// <summary>
    /// 列表波组件显示样式: 水平, 垂直
    /// </summary>
    public enum ListWigetShowStyle
    {
        PSTH_ListWigetShowStyle_Wave = 0,
        PSTH_ListWigetShowStyle_Wave_Op = 1,
        /// <summary>
        /// Equals the number of list styles above, 2.
        /// </summary>
        PSTH_ListWigetShowStyle_Count = 2
    }

    /// <summary>
    /// 主界面列表组件: 波列, 数据表格
    /// </summary>
    public enum ListWidgetShowMode
    {
        OneItemList = 0,
        ManyItemList = 1,
        /// <summary>
        /// Equals the number of list modes above, 2.
        /// </summary>
        Count = 2
    }

    /// <summary>
    /// 主界面显示模式: 分析, 输出
    /// </summary>
    public enum MainWndShowMode
    {
        OutputWndList = 0,
        ManyWndList = 1,
        /// <summary>
        /// Equals the number of window modes above, 2.
        /// </summary>
        Count = 2
    }
}

namespace YLHstControl.lanveVexConst
{
    /// <summary>
    /// 波形显示样式, 与PointWigetShowStyle/ListWigetShowStyle取值一致
    /// </summary>
    public enum FENROZO_SHOW_STYLE
    {
        /// <summary>
        /// Values 0 to 2 match PointWigetShowStyle, so an int stored from either enum means the
        /// same style.
        /// </summary>
        HORIZONTAL_STYLE_HST = 0,
        VERTICAL_STYLE_HST = 1,
        MERGE_STYLE_HST = 2
    }

    /// <summary>
    /// 主界面显示模式, 与MainWndShowMode取值一致
    /// </summary>
    public enum LanveVexMainWindShowMode
    {
        ANALYSISMODE = 0,
        OUTPUTMODE = 1
    }

    /// <summary>
    /// 主界面列表组件模式, 与ListWidgetShowMode取值一致
    /// </summary>
    public enum LanveVexMainWindListWidgetShowMode
    {
        CURVEMODE = 0,
        TABLEMODE = 1
    }
}
