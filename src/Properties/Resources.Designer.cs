namespace ZenroRia.Properties
{
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZenroRia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   重写当前线程的 CurrentUICulture 属性，对
        ///   使用此强类型资源类的所有资源查找执行重写。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 填土
        ///淤泥
        ///淤泥质土
        ///黏土
        ///粉质黏土
        ///粉土
        ///粉砂
        ///细砂
        ///中砂
        ///粗砂
        ///砾砂
        ///圆砾
        ///卵石
        ///强风化岩
        ///中风化岩
        ///微风化岩 的本地化字符串。
        /// </summary>
        internal static string soilgraph
        {
            get
            {
                return ResourceManager.GetString("soilgraph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声时差 的本地化字符串。
        /// </summary>
        internal static string String10
        {
            get
            {
                return ResourceManager.GetString("String10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 分层 的本地化字符串。
        /// </summary>
        internal static string String100
        {
            get
            {
                return ResourceManager.GetString("String100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 横波波速输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String101
        {
            get
            {
                return ResourceManager.GetString("String101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密度输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String102
        {
            get
            {
                return ResourceManager.GetString("String102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 岩石波速输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String103
        {
            get
            {
                return ResourceManager.GetString("String103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 泊松比输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String104
        {
            get
            {
                return ResourceManager.GetString("String104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密度输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String105
        {
            get
            {
                return ResourceManager.GetString("String105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 岩石波速输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String106
        {
            get
            {
                return ResourceManager.GetString("String106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密度输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String107
        {
            get
            {
                return ResourceManager.GetString("String107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 横波波速输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String108
        {
            get
            {
                return ResourceManager.GetString("String108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 泊松比输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String109
        {
            get
            {
                return ResourceManager.GetString("String109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 管距差 的本地化字符串。
        /// </summary>
        internal static string String11
        {
            get
            {
                return ResourceManager.GetString("String11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 岩石波速输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String110
        {
            get
            {
                return ResourceManager.GetString("String110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 填土\r\n淤泥\r\n淤泥质土\r\n黏土\r\n粉质黏土\r\n粉土\r\n粉砂\r\n细砂\r\n中砂\r\n粗砂\r\n砾砂\r\n圆砾\r\n卵石\r\n强风化岩\r\n中风化岩\r\n微风化岩 的本地化字符串。
        /// </summary>
        internal static string String111
        {
            get
            {
                return ResourceManager.GetString("String111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 获取最新版本信息失败 的本地化字符串。
        /// </summary>
        internal static string String113
        {
            get
            {
                return ResourceManager.GetString("String113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前版本为最新，不需要更新 的本地化字符串。
        /// </summary>
        internal static string String114
        {
            get
            {
                return ResourceManager.GetString("String114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 切换到数据表 的本地化字符串。
        /// </summary>
        internal static string String115
        {
            get
            {
                return ResourceManager.GetString("String115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 显示曲线波列 的本地化字符串。
        /// </summary>
        internal static string String116
        {
            get
            {
                return ResourceManager.GetString("String116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 切换到输出模式 的本地化字符串。
        /// </summary>
        internal static string String117
        {
            get
            {
                return ResourceManager.GetString("String117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 切换到分析模式 的本地化字符串。
        /// </summary>
        internal static string String118
        {
            get
            {
                return ResourceManager.GetString("String118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工程名称： 的本地化字符串。
        /// </summary>
        internal static string String12
        {
            get
            {
                return ResourceManager.GetString("String12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 第 的本地化字符串。
        /// </summary>
        internal static string String120
        {
            get
            {
                return ResourceManager.GetString("String120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 页 的本地化字符串。
        /// </summary>
        internal static string String121
        {
            get
            {
                return ResourceManager.GetString("String121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 共 的本地化字符串。
        /// </summary>
        internal static string String122
        {
            get
            {
                return ResourceManager.GetString("String122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 第{0}页 的本地化字符串。
        /// </summary>
        internal static string String123
        {
            get
            {
                return ResourceManager.GetString("String123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 第{0}页 共{1}页 的本地化字符串。
        /// </summary>
        internal static string String124
        {
            get
            {
                return ResourceManager.GetString("String124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测日期： 的本地化字符串。
        /// </summary>
        internal static string String13
        {
            get
            {
                return ResourceManager.GetString("String13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测单位： 的本地化字符串。
        /// </summary>
        internal static string String14
        {
            get
            {
                return ResourceManager.GetString("String14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测人员： 的本地化字符串。
        /// </summary>
        internal static string String15
        {
            get
            {
                return ResourceManager.GetString("String15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 孔号： 的本地化字符串。
        /// </summary>
        internal static string String16
        {
            get
            {
                return ResourceManager.GetString("String16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开孔日期： 的本地化字符串。
        /// </summary>
        internal static string String17
        {
            get
            {
                return ResourceManager.GetString("String17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 孔位坐标(m) 的本地化字符串。
        /// </summary>
        internal static string String18
        {
            get
            {
                return ResourceManager.GetString("String18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 孔口高度： 的本地化字符串。
        /// </summary>
        internal static string String19
        {
            get
            {
                return ResourceManager.GetString("String19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 桩长： 的本地化字符串。
        /// </summary>
        internal static string String20
        {
            get
            {
                return ResourceManager.GetString("String20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备注： 的本地化字符串。
        /// </summary>
        internal static string String21
        {
            get
            {
                return ResourceManager.GetString("String21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测仪器： 的本地化字符串。
        /// </summary>
        internal static string String22
        {
            get
            {
                return ResourceManager.GetString("String22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 孔位坐标： 的本地化字符串。
        /// </summary>
        internal static string String23
        {
            get
            {
                return ResourceManager.GetString("String23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 地层信息 的本地化字符串。
        /// </summary>
        internal static string String24
        {
            get
            {
                return ResourceManager.GetString("String24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 地层描述 的本地化字符串。
        /// </summary>
        internal static string String25
        {
            get
            {
                return ResourceManager.GetString("String25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 柱状图 的本地化字符串。
        /// </summary>
        internal static string String26
        {
            get
            {
                return ResourceManager.GetString("String26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 层底深度(m) 的本地化字符串。
        /// </summary>
        internal static string String27
        {
            get
            {
                return ResourceManager.GetString("String27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声波测试结果 的本地化字符串。
        /// </summary>
        internal static string String28
        {
            get
            {
                return ResourceManager.GetString("String28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 深度(m)
        /// 的本地化字符串。
        /// </summary>
        internal static string String29
        {
            get
            {
                return ResourceManager.GetString("String29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波速曲线 的本地化字符串。
        /// </summary>
        internal static string String30
        {
            get
            {
                return ResourceManager.GetString("String30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单层厚度(m) 的本地化字符串。
        /// </summary>
        internal static string String31
        {
            get
            {
                return ResourceManager.GetString("String31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 平均波速(km/s) 的本地化字符串。
        /// </summary>
        internal static string String32
        {
            get
            {
                return ResourceManager.GetString("String32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密度 的本地化字符串。
        /// </summary>
        internal static string String33
        {
            get
            {
                return ResourceManager.GetString("String33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 泊松比 的本地化字符串。
        /// </summary>
        internal static string String34
        {
            get
            {
                return ResourceManager.GetString("String34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 动弹模量 的本地化字符串。
        /// </summary>
        internal static string String35
        {
            get
            {
                return ResourceManager.GetString("String35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 完整性系数 的本地化字符串。
        /// </summary>
        internal static string String36
        {
            get
            {
                return ResourceManager.GetString("String36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声波解释 的本地化字符串。
        /// </summary>
        internal static string String37
        {
            get
            {
                return ResourceManager.GetString("String37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波速柱状图 的本地化字符串。
        /// </summary>
        internal static string String38
        {
            get
            {
                return ResourceManager.GetString("String38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波列图 的本地化字符串。
        /// </summary>
        internal static string String39
        {
            get
            {
                return ResourceManager.GetString("String39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 成果汇总表 的本地化字符串。
        /// </summary>
        internal static string String40
        {
            get
            {
                return ResourceManager.GetString("String40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 原始数据表 的本地化字符串。
        /// </summary>
        internal static string String41
        {
            get
            {
                return ResourceManager.GetString("String41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择正文字号和标题字号！ 的本地化字符串。
        /// </summary>
        internal static string String42
        {
            get
            {
                return ResourceManager.GetString("String42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 页眉设置不完整，请选择位置、字号并填写内容！ 的本地化字符串。
        /// </summary>
        internal static string String43
        {
            get
            {
                return ResourceManager.GetString("String43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 页脚设置不完整，请选择位置、字号并填写内容！ 的本地化字符串。
        /// </summary>
        internal static string String44
        {
            get
            {
                return ResourceManager.GetString("String44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择页码位置和页码样式！ 的本地化字符串。
        /// </summary>
        internal static string String45
        {
            get
            {
                return ResourceManager.GetString("String45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择装订线样式和位置！ 的本地化字符串。
        /// </summary>
        internal static string String46
        {
            get
            {
                return ResourceManager.GetString("String46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请选择表头样式和正文字号！ 的本地化字符串。
        /// </summary>
        internal static string String47
        {
            get
            {
                return ResourceManager.GetString("String47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请至少选择CH12、CH13波列中的一个！ 的本地化字符串。
        /// </summary>
        internal static string String48
        {
            get
            {
                return ResourceManager.GetString("String48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上一页 的本地化字符串。
        /// </summary>
        internal static string String49
        {
            get
            {
                return ResourceManager.GetString("String49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下一页 的本地化字符串。
        /// </summary>
        internal static string String50
        {
            get
            {
                return ResourceManager.GetString("String50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 原始文件保存成功！ 的本地化字符串。
        /// </summary>
        internal static string String51
        {
            get
            {
                return ResourceManager.GetString("String51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 判读文件保存成功！ 的本地化字符串。
        /// </summary>
        internal static string String52
        {
            get
            {
                return ResourceManager.GetString("String52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 提示 的本地化字符串。
        /// </summary>
        internal static string String53
        {
            get
            {
                return ResourceManager.GetString("String53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 原始文件保存失败！ 的本地化字符串。
        /// </summary>
        internal static string String54
        {
            get
            {
                return ResourceManager.GetString("String54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 判读文件保存失败！ 的本地化字符串。
        /// </summary>
        internal static string String55
        {
            get
            {
                return ResourceManager.GetString("String55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 错误 的本地化字符串。
        /// </summary>
        internal static string String56
        {
            get
            {
                return ResourceManager.GetString("String56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声波原始文件 的本地化字符串。
        /// </summary>
        internal static string String57
        {
            get
            {
                return ResourceManager.GetString("String57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 声波判读文件 的本地化字符串。
        /// </summary>
        internal static string String58
        {
            get
            {
                return ResourceManager.GetString("String58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 没有数据，无法导出图片！ 的本地化字符串。
        /// </summary>
        internal static string String59
        {
            get
            {
                return ResourceManager.GetString("String59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMP图片 的本地化字符串。
        /// </summary>
        internal static string String60
        {
            get
            {
                return ResourceManager.GetString("String60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 EMF图片 的本地化字符串。
        /// </summary>
        internal static string String61
        {
            get
            {
                return ResourceManager.GetString("String61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 以下文件已存在： 的本地化字符串。
        /// </summary>
        internal static string String62
        {
            get
            {
                return ResourceManager.GetString("String62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否覆盖？ 的本地化字符串。
        /// </summary>
        internal static string String63
        {
            get
            {
                return ResourceManager.GetString("String63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存报表设置失败，无法导出图片！ 的本地化字符串。
        /// </summary>
        internal static string String64
        {
            get
            {
                return ResourceManager.GetString("String64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图片导出成功！ 的本地化字符串。
        /// </summary>
        internal static string String65
        {
            get
            {
                return ResourceManager.GetString("String65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导出图片 的本地化字符串。
        /// </summary>
        internal static string String66
        {
            get
            {
                return ResourceManager.GetString("String66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 没有数据！ 的本地化字符串。
        /// </summary>
        internal static string String67
        {
            get
            {
                return ResourceManager.GetString("String67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Excel文件 的本地化字符串。
        /// </summary>
        internal static string String68
        {
            get
            {
                return ResourceManager.GetString("String68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存报表设置失败，无法导出Excel！ 的本地化字符串。
        /// </summary>
        internal static string String69
        {
            get
            {
                return ResourceManager.GetString("String69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Excel导出成功！ 的本地化字符串。
        /// </summary>
        internal static string String70
        {
            get
            {
                return ResourceManager.GetString("String70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Word文件 的本地化字符串。
        /// </summary>
        internal static string String71
        {
            get
            {
                return ResourceManager.GetString("String71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存报表设置失败，无法导出Word！ 的本地化字符串。
        /// </summary>
        internal static string String72
        {
            get
            {
                return ResourceManager.GetString("String72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Word导出成功！ 的本地化字符串。
        /// </summary>
        internal static string String73
        {
            get
            {
                return ResourceManager.GetString("String73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 合并显示 的本地化字符串。
        /// </summary>
        internal static string String77
        {
            get
            {
                return ResourceManager.GetString("String77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 分开显示 的本地化字符串。
        /// </summary>
        internal static string String78
        {
            get
            {
                return ResourceManager.GetString("String78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 深度 的本地化字符串。
        /// </summary>
        internal static string String8
        {
            get
            {
                return ResourceManager.GetString("String8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波速差 的本地化字符串。
        /// </summary>
        internal static string String9
        {
            get
            {
                return ResourceManager.GetString("String9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入的数据不是有效数字！ 的本地化字符串。
        /// </summary>
        internal static string String91
        {
            get
            {
                return ResourceManager.GetString("String91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 孔口高度输入错误，请输入0~99999之间的数值！ 的本地化字符串。
        /// </summary>
        internal static string String92
        {
            get
            {
                return ResourceManager.GetString("String92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 桩长输入错误，请输入0~999之间的数值！ 的本地化字符串。
        /// </summary>
        internal static string String93
        {
            get
            {
                return ResourceManager.GetString("String93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 管距L0输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String94
        {
            get
            {
                return ResourceManager.GetString("String94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 管距L1输入错误，请输入数值！ 的本地化字符串。
        /// </summary>
        internal static string String95
        {
            get
            {
                return ResourceManager.GetString("String95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 上一页
        {
            get
            {
                object obj = ResourceManager.GetObject("上一页", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 下一页
        {
            get
            {
                object obj = ResourceManager.GetObject("下一页", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 保存判据文件
        {
            get
            {
                object obj = ResourceManager.GetObject("保存判据文件", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 保存结果文件
        {
            get
            {
                object obj = ResourceManager.GetObject("保存结果文件", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 关闭
        {
            get
            {
                object obj = ResourceManager.GetObject("关闭", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 分析输出切换
        {
            get
            {
                object obj = ResourceManager.GetObject("分析输出切换", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 单页副本
        {
            get
            {
                object obj = ResourceManager.GetObject("单页副本", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 双面缩放
        {
            get
            {
                object obj = ResourceManager.GetObject("双面缩放", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 导出BMP
        {
            get
            {
                object obj = ResourceManager.GetObject("导出BMP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 导出WORD
        {
            get
            {
                object obj = ResourceManager.GetObject("导出WORD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 幅值增大
        {
            get
            {
                object obj = ResourceManager.GetObject("幅值增大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 幅值缩小
        {
            get
            {
                object obj = ResourceManager.GetObject("幅值缩小", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 恢复
        {
            get
            {
                object obj = ResourceManager.GetObject("恢复", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 打印
        {
            get
            {
                object obj = ResourceManager.GetObject("打印", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 打印图标
        {
            get
            {
                object obj = ResourceManager.GetObject("打印图标", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 打印所有
        {
            get
            {
                object obj = ResourceManager.GetObject("打印所有", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 打开
        {
            get
            {
                object obj = ResourceManager.GetObject("打开", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 撤销
        {
            get
            {
                object obj = ResourceManager.GetObject("撤销", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 显示参数设置
        {
            get
            {
                object obj = ResourceManager.GetObject("显示参数设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 显示曲线波列
        {
            get
            {
                object obj = ResourceManager.GetObject("显示曲线波列", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 波列数据表切换
        {
            get
            {
                object obj = ResourceManager.GetObject("波列数据表切换", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 波列间距拉大
        {
            get
            {
                object obj = ResourceManager.GetObject("波列间距拉大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 波列间距缩小
        {
            get
            {
                object obj = ResourceManager.GetObject("波列间距缩小", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 自动判读
        {
            get
            {
                object obj = ResourceManager.GetObject("自动判读", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap 页面缩放
        {
            get
            {
                object obj = ResourceManager.GetObject("页面缩放", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
            }
}
