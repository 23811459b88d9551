/*
 * Declares a type whose only member is an empty parameterless constructor.
 */
using FeaturesBLL;
using FeaturesBLL.Find;
using 开心小说阅读器.BLL;

namespace 开心小说阅读器.DAL.SourceStation
{
    class yuan_biquge5
    {
        public yuan_biquge5()
        {

        }
    }
}
