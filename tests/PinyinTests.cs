using Xunit;

namespace Tests
{
    public class PinyinTests
    {
        [Fact]
        public void 汉字转全拼()
        {
            Assert.Equal("shenmu", FeaturesBLL.Public.Pinyin.Get("神墓"));
        }
    }
}
