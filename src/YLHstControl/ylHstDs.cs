/*
 * Defines the in-memory model of one measurement data file: int file-type constants, a
 * scale-direction enum, and a tree of serializable classes rooted at ylHstFileDataStructure. The
 * root holds the configuration (file info, job parameters, device info), the per-section point
 * lists with their waveform samples, and two soil-layer lists. Every nested object and list is
 * created by a field initializer, so a newly constructed tree can be walked without null checks.
 * The classes carry only fields, so counts and derived values stay consistent only if the code
 * that fills them keeps them so.
 */
using System;
using System.Collections.Generic;

namespace YLHstControl.ylHstDs
{
    /// <summary>
    /// 文件类型. Compared with and stored in an int (ylHstCData._fileType), so these are int
    /// constants rather than an enum.
    /// </summary>
    public static class FileType
    {
        /// <summary>
        /// Values 0 to 3 are distinct; since they are stored in an int, keep existing numbers fixed
        /// and give any new type a new number.
        /// </summary>
        public const int FILE_HST_DB = 0;
        public const int FILE_PST_DB = 1;
        public const int FILE_HST_REVIEW = 2;
        public const int FILE_PST_REVIEW = 3;
    }

    /// <summary>
    /// 刻度方向
    /// </summary>
    public enum eScaleDirect
    {
        /// <summary>
        /// Members take 0, 1 and 2 in declaration order; reordering them changes which direction a
        /// stored or compared number maps to.
        /// </summary>
        eScaleDirectLeft,
        eScaleDirectDown,
        eScaleDirectTop
    }

    /// <summary>
    /// 一个数据文件(信息文件+波形文件)的全部内容
    /// </summary>
    [Serializable]
    public class ylHstFileDataStructure
    {
        /// <summary>
        /// Initializers run on each new instance; a deserializer that skips constructors, such as
        /// BinaryFormatter, fills these from the stream instead, so any null there comes from the
        /// stored data.
        /// </summary>
        public ylHstCfgDataStructure config = new ylHstCfgDataStructure();
        /// <summary>
        /// One entry per section, each carrying its own points list.
        /// </summary>
        public List<ylHstSectDataStructure> sectData = new List<ylHstSectDataStructure>();
        public List<CMiseringSoilLayer> miseringSoilLayer = new List<CMiseringSoilLayer>();
        public List<CHstResultSoilLayer> hstResultSoilLayer = new List<CHstResultSoilLayer>();
    }

    /// <summary>
    /// 原始数据本身的配置信息
    /// </summary>
    [Serializable]
    public class ylHstCfgDataStructure
    {
        public CPstFileInfo fileInfo = new CPstFileInfo();
        public CPstJobParam jobSetting = new CPstJobParam();
        public CPstDeviceInfo deviceInfo = new CPstDeviceInfo();
    }

    [Serializable]
    public class CPstFileInfo
    {
        public string fileType = "";
        public string fileVer = "";
    }

    /// <summary>
    /// 检测参数
    /// </summary>
    [Serializable]
    public class CPstJobParam
    {
        public CPstJobInfo jobInfo = new CPstJobInfo();
        public CPstPileInfo pileInfo = new CPstPileInfo();
        public CPstPipeInfo pipeInfo = new CPstPipeInfo();
        /// <summary>
        /// chInfo and sectInfo start empty, and nothing here ties their lengths to each other or to
        /// sectData.
        /// </summary>
        public List<CPstChInfo> chInfo = new List<CPstChInfo>();
        public List<CPstSectInfo> sectInfo = new List<CPstSectInfo>();
        public int standard;
        /// <summary>移距(mm)</summary>
        public float move;
        public int testMode;
        public float highPass;
        public float lowPass;
        public bool digitalFilter;
        /// <summary>采样间隔(us)</summary>
        public float interval;
        /// <summary>采样长度(每个波形的点数)</summary>
        public int sampleLength;
        public float pulseWidth;
        public int pluseVoltage;
    }

    /// <summary>
    /// 工程信息
    /// </summary>
    [Serializable]
    public class CPstJobInfo
    {
        public string prjName = "";
        public string company = "";
        public string person = "";
        /// <summary>
        /// DateTime.Today is read when the object is created, so a new job defaults to that local
        /// date; buildingDate below has no initializer and defaults to DateTime.MinValue.
        /// </summary>
        public DateTime testDate = DateTime.Today;
        public string prjAdd = "";
        public string projector = "";
        public string construction = "";
        public string builder = "";
        public string attorney = "";
        public string supervisor = "";
        public string certificate = "";
        public string contract = "";
    }

    /// <summary>
    /// 桩(孔)信息
    /// </summary>
    [Serializable]
    public class CPstPileInfo
    {
        public string pileNO = "";
        public float pileLen;
        public float pileD;
        public float pileD2;
        public int pileShape;
        public DateTime buildingDate;
        public int tense;
        public float topElevation;
        public float bottomElevation;
        public int integrity;
        /// <summary>孔口高度</summary>
        public float orificeHeight;
        public float holeXpos;
        public float holeYpos;
    }

    [Serializable]
    public class CPstPipeInfo
    {
        public int pipeCnt;
        public int angle;
        public int pipeSymbol;
    }

    [Serializable]
    public class CPstChInfo
    {
        public bool enable;
        public int pipeNo;
        public float startDepth;
        public int chLaunchStatus;
    }

    /// <summary>
    /// 剖面参数
    /// </summary>
    [Serializable]
    public class CPstSectInfo
    {
        public bool enable;
        public bool visible;
        /// <summary>测距(mm)</summary>
        public float pipeSpacing;
        /// <summary>延时(us)</summary>
        public float delay;
        public int gain;
        public float sysDelay;
    }

    [Serializable]
    public class CPstDeviceInfo
    {
        public CPstSysAmend sysAmend = new CPstSysAmend();
        public CPstPulleyInfo pulleyInfo = new CPstPulleyInfo();
        public CPstOther other = new CPstOther();
    }

    [Serializable]
    public class CPstSysAmend
    {
        public float pipeOutD;
        public float pipeInD;
        public float probeOutD;
        public float pipeV;
        public float waterV;
        public float amendTime;
    }

    [Serializable]
    public class CPstPulleyInfo
    {
        public float pulleyD;
        public float lineD;
        public float perimeter;
    }

    [Serializable]
    public class CPstOther
    {
        public string softName = "";
    }

    /// <summary>
    /// 实测土层
    /// </summary>
    [Serializable]
    public class CMiseringSoilLayer
    {
        /// <summary>
        /// thick is stored, not computed: nothing here keeps it equal to endDepth - startDepth (2.0
        /// to 3.5 gives 1.5 only if the writer sets it); the same holds for CHstResultSoilLayer.
        /// </summary>
        public float startDepth;
        public float endDepth;
        public float thick;
        /// <summary>土层示意图名称(图片资源名)</summary>
        public string sketchFilename = "";
        public string desc = "";
    }

    /// <summary>
    /// 检测结果土层
    /// </summary>
    [Serializable]
    public class CHstResultSoilLayer
    {
        public float startDepth;
        public float endDepth;
        public float thick;
        public float pSpeed;
        public float sSpeed;
        public float poissonRatio;
        public float capacity;
        public float rockSpeed;
        public string waveExplain = "";
    }

    /// <summary>
    /// 一个剖面(两个通道之间)的测点数据
    /// </summary>
    [Serializable]
    public class ylHstSectDataStructure
    {
        public bool enable;
        public int sectNo;
        public int sourNO;
        public int destNO;
        public float sourStartDepth;
        public float destStartDepth;
        public CPstStandardJudge StandardJudge = new CPstStandardJudge();
        public List<CPstPointData> points = new List<CPstPointData>();
        /// <summary>
        /// defectDepth starts empty and is independent of points; nothing here checks that its
        /// depths match any point.
        /// </summary>
        public List<float> defectDepth = new List<float>();
    }

    [Serializable]
    public class CPstStandardJudge
    {
        /// <summary>
        /// Four criteria, VC, AC, PSD and HF, each have a flag plus a standard and a manual value,
        /// with names as they stand.
        /// </summary>
        public bool isManualVC;
        public float standradVC;
        public float manualVC;
        public bool isManualAC;
        public float standradAC;
        public float manualAC;
        public bool isManualPSD;
        public float standradPSD;
        public float manualPSD;
        public bool isManualHF;
        public float standradHF;
        public float manualHF;
    }

    /// <summary>
    /// 一个测点(某深度)的波形
    /// </summary>
    [Serializable]
    public class CPstPointData
    {
        public int index;
        public float sourDepth;
        public float destDepth;
        /// <summary>测距(mm)</summary>
        public float pipeSpacing;
        /// <summary>采样间隔(us)</summary>
        public float interval;
        /// <summary>初至点索引</summary>
        public int TimeIndex;
        public int backupTimeIndex;
        /// <summary>初至时间(us,含延时)</summary>
        public float firstTime;
        public float firstAmpTime;
        public float firstAmpVal;
        public int firstAmpIndex;
        public int backupAmpIndex;
        public float psd;
        public int gain;
        /// <summary>延时(us)</summary>
        public float delay;
        /// <summary>
        /// sampleLen is kept per point, separate from the job's sampleLength; nothing here checks
        /// that it matches data.Count.
        /// </summary>
        public int sampleLen;
        public float moved;
        public int freqIndex;
        public float freq;
        /// <summary>波形在数据文件中的偏移(字节)</summary>
        public long fileIndex;
        /// <summary>
        /// data, backupData and freqData each start empty, so a point without a loaded waveform has
        /// empty lists rather than null ones.
        /// </summary>
        public List<float> data = new List<float>();
        public List<float> backupData = new List<float>();
        public List<float> freqData = new List<float>();
    }
}
