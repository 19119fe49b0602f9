using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using YLHstControl;

namespace ZenroRia.Tests
{
    public class ControllerTests
    {
        [Fact]
        public void OpenReadsVelocitiesAndDifferences()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());

            Assert.True(ctrl.m_hasData);
            Assert.Equal(2, ctrl.m_sectData.Count);
            Assert.Equal(new[] { 2f, 1.75f, 1.5f, 1.25f, 1f, 0.75f }, ctrl.m_sectData[0].points.Select(p => p.destDepth));
            // 300 mm over 40 + 2*15 us and 500 mm over 40 + 2*35 us
            Assert.Equal(300f / 70f, ctrl.getVelocity(0, 0), 4);
            Assert.Equal(500f / 110f, ctrl.getVelocity(1, 0), 4);
            Assert.Equal(40f, ctrl.getDiffTime(0), 4);
            Assert.Equal(200f, ctrl.getDiffLength(0), 4);
            Assert.Equal(5f, ctrl.getDiffVelocity(0), 4);
            Assert.Equal(2f, ctrl.curSelectDepth);
            Assert.Equal(10, ctrl.m_localCfg.ListWigetProperties.iGapNormalizedVal);
        }
    }
}
