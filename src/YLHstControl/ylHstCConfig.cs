/*
 * Holds the control's saved display settings as one CHstLocalConfig tree of plain field classes.
 * DataContractSerializer reads it from an XML file when the wrapper is built, and saveCfg writes
 * it back. Loading never throws to the caller: a missing, unreadable or empty file gives a fresh
 * tree of field defaults. The nested classes only carry values, with enum choices stored as ints
 * cast from the PSTConstant enums. The data-table column names sit in a separate hashtable class
 * inside CDataWigetProperties, which is not part of the saved tree.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;

namespace YLHstControl
{
    /// <summary>
    /// 本地显示配置. 构造时从程序目录下的配置文件读取, saveCfg写回.
    /// The shortcut properties forward to m_HstLocalCfg, so writes through either reach the same
    /// objects that the views read through ylHstCCtrl.m_localCfg.
    /// </summary>
    public class ylHstCConfig
    {
        /// <summary>默认配置文件名(程序目录下)</summary>
        public const string defCfgFileName = "hstLocal.cfg";

        private ylHstCCtrl _parent;
        private CHstLocalConfig _localCfg;

        public ylHstCConfig(ylHstCCtrl parent)
        {
            _parent = parent;
            // Loading happens once, here, and always from the default path; a file name given
            // later to saveCfg is never read back by this class.
            _localCfg = loadCfg(cfgFilePath(""));
        }

        /// <summary>
        /// The live tree itself; the shortcuts below return its sub-objects by reference, so edits
        /// to those objects change what saveCfg writes.
        /// </summary>
        public CHstLocalConfig m_HstLocalCfg => _localCfg;

        public CPointWigetProperties PointWigetProperties => _localCfg.PointWigetProperties;

        public CListWigetProperties ListWigetProperties => _localCfg.ListWigetProperties;

        /// <summary>
        /// The settable shortcuts replace the sub-object inside the tree, and references taken
        /// earlier keep pointing at the old object.
        /// </summary>
        public CResultWigetProperties ResultWigetProperties
        {
            get { return _localCfg.ResultWigetProperties; }
            set { _localCfg.ResultWigetProperties = value; }
        }

        public COutputWigetProperties OutputWigetProperties
        {
            get { return _localCfg.OutputWigetProperties; }
            set { _localCfg.OutputWigetProperties = value; }
        }

        public CMainWndProperties MainWndProperties => _localCfg.MainWndProperties;

        public CHstLockedParam HstLockedParam
        {
            get { return _localCfg.HstLockedParam; }
            set { _localCfg.HstLockedParam = value; }
        }

        /// <summary>
        /// 保存本地配置
        /// </summary>
        /// <param name="cfgFileName">配置文件名, 为空时使用程序目录下的默认文件</param>
        /// <returns>if 保存成功 return True</returns>
        public bool saveCfg(string cfgFileName = "")
        {
            try
            {
                // FileMode.Create replaces the content of an existing file.
                using (FileStream stream = new FileStream(cfgFilePath(cfgFileName), FileMode.Create))
                {
                    new DataContractSerializer(typeof(CHstLocalConfig)).WriteObject(stream, _localCfg);
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception, such as a locked file or a missing directory, is reported only as
                // false.
                return false;
            }
        }

        private static string cfgFilePath(string cfgFileName)
        {
            // Null or empty picks hstLocal.cfg next to the executable, found through the AppDomain
            // base directory rather than the working directory.
            if (string.IsNullOrEmpty(cfgFileName))
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, defCfgFileName);
            }
            return cfgFileName;
        }

        /// <summary>
        /// 读取本地配置, 文件不存在或不可读时使用默认值
        /// </summary>
        private static CHstLocalConfig loadCfg(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        // The as cast gives null if the root is some other type, which also falls
                        // through to the defaults.
                        CHstLocalConfig cfg = new DataContractSerializer(typeof(CHstLocalConfig)).ReadObject(stream) as CHstLocalConfig;
                        if (cfg != null)
                        {
                            return cfg;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached on a missing file, any read or parse exception, or a null result.
            return new CHstLocalConfig();
        }

        /// <summary>
        /// 本地配置
        /// </summary>
        [Serializable]
        public class CHstLocalConfig
        {
            /// <summary>
            /// These initializers build the default tree; DataContractSerializer does not run them
            /// when reading, so a field missing from the file stays null or zero instead of taking
            /// this default.
            /// </summary>
            public CPointWigetProperties PointWigetProperties = new CPointWigetProperties();
            public CListWigetProperties ListWigetProperties = new CListWigetProperties();
            public CResultWigetProperties ResultWigetProperties = new CResultWigetProperties();
            public COutputWigetProperties OutputWigetProperties = new COutputWigetProperties();
            public CMainWndProperties MainWndProperties = new CMainWndProperties();
            public CHstLockedParam HstLockedParam = new CHstLockedParam();
            public CColorAndFont ColorAndFont = new CColorAndFont();
        }

        /// <summary>
        /// 点波组件属性
        /// </summary>
        [Serializable]
        public class CPointWigetProperties
        {
            /// <summary>判读阈值, 0为不显示</summary>
            public float fJudgeLiminalVal = PSTConstant.fDefJudgeLiminalVal;
            /// <summary>
            /// Stored as an int; 0 is PSTH_PointWigetShowStyle_OP.
            /// </summary>
            public int iShowStyle = (int)PointWigetShowStyle.PSTH_PointWigetShowStyle_OP;
            /// <summary>
            /// Default range 0.1 to 10, with both channel multiples starting at 1.
            /// </summary>
            public float fMinValAmpMultiple = 0.1f;
            public float fMaxValAmpMultiple = 10f;
            public float fCH12ValAmpMultiple = 1f;
            public float fCH13ValAmpMultiple = 1f;
        }

        /// <summary>
        /// 列表波组件属性
        /// </summary>
        [Serializable]
        public class CListWigetProperties
        {
            public float fMinValAmpMultiple = 0.1f;
            public float fMaxValAmpMultiple = 10f;
            public float fValAmpMultiple = 1f;
            public float fMinSpacingMultiple = 1f;
            public float fMaxSpacingMultiple = 10f;
            public float fSpacingMultiple = 1f;
            public int iShowStyle = (int)ListWigetShowStyle.PSTH_ListWigetShowStyle_Wave;
            /// <summary>延时归一化</summary>
            public bool bDelayNormalized = false;
            /// <summary>增益归一化</summary>
            public bool bGapNormalized = false;
            /// <summary>增益归一化值(最小增益)</summary>
            public int iGapNormalizedVal = 1;
            /// <summary>每道波形的高度(像素)</summary>
            public int ilistEachWaveHeight = 40;
        }

        /// <summary>
        /// 结果曲线组件属性
        /// </summary>
        [Serializable]
        public class CResultWigetProperties
        {
            /// <summary>速度坐标范围(km/s)</summary>
            public float VHCoordinateStart = 0f;
            public float VHCoordinateEnd = 6f;
            public bool eShowDiffV = true;
            public bool eShowVCH12 = true;
            public bool eShowVCH13 = true;
        }

        /// <summary>
        /// 输出组件属性
        /// </summary>
        [Serializable]
        public class COutputWigetProperties
        {
            public enum eOutputMode
            {
                eOutputMode1 = 0,
                eOutputMode2 = 1,
                eOutputNone = 2
            }

            public enum eCalMode
            {
                eCalMode1 = 0,
                eCalMode2 = 1
            }

            /// <summary>比例尺 1:waveScale</summary>
            public int waveScale = 100;
            public eOutputMode outputMode = eOutputMode.eOutputMode1;
            public eCalMode calMode = eCalMode.eCalMode1;
            public bool eShowCapacity1 = true;
            public bool eShowCapacity2 = true;
            public bool eShowPoissonRatio = true;
            public bool eShowRockSpeed1 = true;
            public bool eShowRockSpeed2 = true;
            public bool eShowSSpeed = true;
        }

        /// <summary>
        /// 主界面属性
        /// </summary>
        [Serializable]
        public class CMainWndProperties
        {
            /// <summary>曲线平滑参数, 1为不平滑</summary>
            public float curveSmooth = 1f;
            /// <summary>
            /// Fully qualified because the field has the same name as the enum type; only the
            /// enum's int value is stored.
            /// </summary>
            public int ListWidgetShowMode = (int)YLHstControl.ListWidgetShowMode.OneItemList;
            public int MainWndShowMode = (int)YLHstControl.MainWndShowMode.OutputWndList;
        }

        /// <summary>
        /// 锁定项
        /// </summary>
        [Serializable]
        public class CLockItem
        {
            public bool islock = false;
            /// <summary>
            /// Typed object and starts as an empty string; islock is kept apart from it.
            /// </summary>
            public object Item = "";
        }

        /// <summary>
        /// 锁定的工程参数
        /// </summary>
        [Serializable]
        public class CHstLockedParam
        {
            public CLockItem prjName = new CLockItem();
            public CLockItem company = new CLockItem();
            public CLockItem tester = new CLockItem();
        }

        /// <summary>
        /// 颜色与字体
        /// </summary>
        [Serializable]
        public class CColorAndFont
        {
            public Color TColor12 = Color.Red;
            public Color TColor13 = Color.Blue;
            public Color cursorColor = Color.Gray;
            public Color waveVdiffColor = Color.Green;
        }

        /// <summary>
        /// 数据表格组件属性
        /// </summary>
        public class CDataWigetProperties
        {
            /// <summary>
            /// 数据表格列名
            /// </summary>
            public class StandardNameList
            {
                /// <summary>
                /// Keys are the column positions 0 to 6 and values the header text, in the order of
                /// the names below.
                /// </summary>
                public Hashtable ht = new Hashtable();

                public StandardNameList()
                {
                    string[] names = { "序号", "深度", "速度差", "CH1波速", "CH2波速", "时差", "长度" };
                    for (int i = 0; i < names.Length; i++)
                    {
                        ht.Add(i, names[i]);
                    }
                }
            }
        }
    }
}
