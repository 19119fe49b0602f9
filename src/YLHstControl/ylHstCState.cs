/*
 * Holds the list of selected depths for the owning controller and exposes the last one in the list
 * as the current depth.
 */
using System.Collections.Generic;
using System.Linq;

namespace YLHstControl
{
    /// <summary>
    /// 选择状态: 选中的孔深
    /// </summary>
    public class ylHstCState
    {
        private ylHstCCtrl _parent;

        public ylHstCState(ylHstCCtrl parent)
        {
            _parent = parent;
            m_SelectDepths = new List<float>();
        }

        /// <summary>
        /// 选中的孔深(由控制器排序)
        /// </summary>
        public List<float> m_SelectDepths { get; set; }

        /// <summary>
        /// 当前孔深: 最后(最深)一个选中的孔深, 没有选择时为0
        /// </summary>
        public float curSelectDepth
        {
            get
            {
                if (m_SelectDepths.Count > 0)
                {
                    // Last() follows list order, not value, so the list must already be in the
                    // intended order; an empty list gives 0, which reads the same as a selection
                    // at depth 0.
                    return m_SelectDepths.Last();
                }
                return 0f;
            }
        }
    }
}
