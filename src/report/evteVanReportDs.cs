/*
 * Defines serializable settings objects for a printed report. They cover the title, header and
 * footer, page numbers, binding line and page layout, plus which content blocks to include.
 * YLHstReportLayoutArgs gathers one of each into a single object. The nested classes hold public
 * fields, each with a parameterless constructor, and the enums give the A4 size, export kinds and
 * text alignment. Apart from YLHstReportLayout, which derives its row height and row count from
 * its arguments, the classes only store what they are given.
 */
using System.Drawing;

namespace ZenroRia.report
{
    /// <summary>
    /// The outer class holds no state and only scopes the nested types and enums.
    /// </summary>
    class evteVanReportDs
    {
        public evteVanReportDs()
        {
            ;
        }

        /// <summary>
        /// YLHstReportTitle 报表标题
        /// </summary>
        [System.Serializable]
        public class YLHstReportTitle
        {
            public string Text;                     // 标题内容
            public int Size;                        // 标题大小
            /// <summary>
            /// Parameterless construction leaves Text null and Size 0.
            /// </summary>
            public YLHstReportTitle()
            {
                ;
            }

            public YLHstReportTitle(string text, int size)
            {
                Text = text;
                Size = size;
            }
        }

        /// <summary>
        /// YLHstReportHeaderBottom 报表页面头和页面脚
        /// </summary>
        [System.Serializable]
        public class YLHstReportHeaderBottom
        {
            public string Text;                     // 标题内容
            public ETextAlign Align;                // 标题内容显示对齐方式
            public int Size;                        // 标题内容大小
            public bool Show;                       // 是否显示标题

            /// <summary>
            /// Parameterless construction leaves Text null, Align Left (value 0), Size 0 and Show
            /// false.
            /// </summary>
            public YLHstReportHeaderBottom()
            {
                ;
            }

            public YLHstReportHeaderBottom(string text, ETextAlign align, int size, bool show)
            {
                Text = text;
                Align = align;
                Size = size;
                Show = show;
            }

            /// <summary>
            /// Shortcut for an empty, centred entry of size 12 where the only choice is whether it
            /// shows.
            /// </summary>
            public YLHstReportHeaderBottom(bool show)
            {
                Text = "";
                Align = evteVanReportDs.ETextAlign.Center;
                Size = 12;
                Show = show;
            }
        }

        /// <summary>
        /// YLHstReportPageNum 报表页码
        /// </summary>
        [System.Serializable]
        public class YLHstReportPageNum
        {
            public ETextAlign Align;                // 页码显示对齐方式
            /// <summary>
            /// Style is an integer code that this class does not interpret.
            /// </summary>
            public int Style;                       // 页码显示样式
            public bool Show;                       // 是否显示

            /// <summary>
            /// Defaults are Align Left, Style 0 and Show false.
            /// </summary>
            public YLHstReportPageNum()
            {
                ;
            }

            public YLHstReportPageNum(ETextAlign align, int style, bool show)
            {
                Align = align;
                Style = style;
                Show = show;
            }
        }

        /// <summary>
        /// YLHstReportBindingLine 装订线
        /// </summary>
        [System.Serializable]
        public class YLHstReportBindingLine
        {
            public int bindingLineLocaltion;         // 装订线位置
            public int Style;                       // 装订线线样式
            public bool Show;                       // 是否显示
            public int Margin;                      // 装订线到页边距的宽度

            public YLHstReportBindingLine()
            {
                ;
            }

            /// <summary>
            /// The argument order (margin, location, style, show) differs from the field order, so
            /// callers pass the margin first.
            /// </summary>
            public YLHstReportBindingLine(int margin, int localtion, int style, bool show)
            {
                Margin = margin;
                bindingLineLocaltion = localtion;
                Style = style;
                Show = show;
            }
        }

        /// <summary>
        /// YLHstReportLayout 报表的格式布局
        /// </summary>
        [System.Serializable]
        public class YLHstReportLayout
        {
            public int ReportWidth;                 // 报表的页面的宽度
            public int ReportHeight;                // 报表的页面的高度
            public int ReportStyle;                 // 报表风格（一页三列，一页五列）
            public int ReportRows;                  // 报表一页内的数据的行数
            public int RowHeight;                   // 报表每一行的高度
            public int TitleHeight;                 // 报表标题的高度
            public int BodySize;

            /// <summary>
            /// Parameterless construction leaves every field 0, including RowHeight and ReportRows,
            /// which only the other constructor derives.
            /// </summary>
            public YLHstReportLayout()
            {
                ;
            }

            /// <summary>
            /// Row height is twice bodySize, so bodySize 10 gives RowHeight 20. ReportRows comes
            /// from style: 1 gives 5, while 0 or any other value gives 3.
            /// </summary>
            public YLHstReportLayout(int width, int height, int style, int titleHeight, int bodySize)
            {
                ReportWidth = width;
                ReportHeight = height;

                BodySize = bodySize;
                RowHeight = 2 * bodySize;
                TitleHeight = titleHeight;
                ReportStyle = style;

                switch (style)
                {
                    case 0:
                        ReportRows = 3;
                        break;
                    case 1:
                        ReportRows = 5;
                        break;
                    default:
                        ReportRows = 3;
                        break;
                }
            }
        }

        /// <summary>
        /// Gathers every report setting in one object. The parameterless constructor leaves all
        /// object references null, so each part is null until it is assigned.
        /// </summary>
        [System.Serializable]
        public class YLHstReportLayoutArgs
        {
            /// <summary>
            /// Paper size and margins are plain integers with no unit fixed in this class.
            /// </summary>
            public int PaperWidth;                // 纸品宽度
            public int PaperHeight;               // 纸品高度
            public int MarginLeft;                  // 左边页边距
            public int MarginRight;                 // 右边页边距
            public int MarginTop;                   // 上边页边距
            public int MarginBottom;                // 下边页边距

            public YLHstReportTitle Title;          // 报表标题
            public YLHstReportHeaderBottom Header;  // 页面头
            public YLHstReportHeaderBottom Footer;  // 页面脚
            public YLHstReportPageNum PageNum;      // 页码
            public YLHstReportBindingLine bindingLine; // 装订线
            public YLHstReportLayout Layout;        // 布局

            /// <summary>
            /// Each content block is a separate object, so its visibility and channel options can
            /// be set independently.
            /// </summary>
            public YLHstWaveList dataWaveList;          // 波形表
            public YLHstVHistogram dataVHistogram;      // 速度柱形图
            public YLHstSummaryTable dataSummary;       // 汇总表
            public YLHstSrcTable dataSrcTable;          // 原始数据表
            public YLHstOption option;                  // 报表其它选项配置

            public YLHstReportLayoutArgs()
            {
                ;
            }
        }

        // 波形表
        [System.Serializable]
        public class YLHstWaveList
        {
            public bool show;               //是否出限制的波列表
            public bool showCH12List;       //波形表是否显示CH12波形
            public bool showCH13List;       //波形表是否显示CH13波形

            public YLHstWaveList()
            {
                ;
            }
        }

        // 速度柱形图
        [System.Serializable]
        public class YLHstVHistogram
        {
            public bool show;                       //是否显示速度柱形图
            public bool showCH12V;                  //柱形图是否显示CH12速度表
            public bool showCH13V;                  //柱形图是否显示CH13速度表
            public bool showVPH;                    //柱形图是否显示VPH

            public YLHstVHistogram()
            {
                ;
            }
        }

        // 汇总数据表
        [System.Serializable]
        public class YLHstSummaryTable
        {
            public bool show;                       // 是否显示

            public YLHstSummaryTable()
            {
                ;
            }
        }

        // 原始数据表
        [System.Serializable]
        public class YLHstSrcTable
        {
            public bool show;                       // 是否显示

            public YLHstSrcTable()
            {
                ;
            }
        }

        // 其它选项
        [System.Serializable]
        public class YLHstOption
        {
            /// <summary>
            /// Both options are stored without interpretation here.
            /// </summary>
            public string printerType;
            public int WaveViewTypeIndex;

            public YLHstOption()
            {
                ;
            }
        }

        /// <summary>
        /// The values are the A4 sheet size in millimetres.
        /// </summary>
        public enum EA4Paper
        {
            Width = 210,
            Height = 297,
        }

        /// <summary>
        /// Explicit values 0 to 3 keep int conversions stable if members are reordered.
        /// </summary>
        public enum drawType
        {
            ExportPrint = 0, //导出直接打印
            ExportBmp = 1,   //导出BMP图形，装入报表数据模式
            ExportWmf = 2,   //导出Wmf矢量图形，装入报表数据模式
            ExportWord = 3,  //导出WORD图形。
        }

        /// <summary>
        /// Left is 0, so it is the alignment of any field that no constructor sets.
        /// </summary>
        public enum ETextAlign
        {
            Left = 0,                              // 左对齐
            Center = 1,                            // 居中对齐
            Right = 2,                              // 右对齐
        }
    }
}
