using System;
using System.Collections;

namespace ZenroRia
{
    /// <summary>
    /// 检测标准列表. The main window lists these in the standard combo box, in key order 0..n-1,
    /// and jobSetting.standard holds the index of the chosen one, so entries may only be added at
    /// the end.
    /// </summary>
    public class StandardNameList
    {
        public Hashtable ht = new Hashtable();

        public StandardNameList()
        {
            string[] names = {
                "JGJ 106-2014 建筑基桩检测技术规范",
                "JTG/T F81-01-2004 公路工程基桩动测技术规程",
                "TB 10218-2019 铁路工程基桩检测技术规程",
                "GB/T 50266-2013 工程岩体试验方法标准",
                "SL 326-2005 水利水电工程物探规程"
            };
            for (int i = 0; i < names.Length; i++)
            {
                ht.Add(i, names[i]);
            }
        }
    }
}
