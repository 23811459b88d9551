using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FeaturesBLL.Find
{
	public class Regularly
	{
        public string GetRegexStr(string reString, string regexCode)
        {
            Regex reg = new Regex(regexCode);
            MatchCollection maths = reg.Matches(reString); 
            string Arr = string.Empty;
            for (int i = 0; i < maths.Count; i++)
            {
                GroupCollection groups = maths[i].Groups;
                for (int j = 0; j < groups.Count; j++)
                {
                    Arr = groups[j].Value;
                }
            }

            return Arr;
        }

        public List<string> GetRegexStrs(string reString, string regexCode)
        {
            Regex reg = new Regex(regexCode);
            List<string> Arrs = new List<string>();
            MatchCollection maths = reg.Matches(reString);
            for (int i = 0; i < maths.Count; i++)
            {
                GroupCollection groups = maths[i].Groups;
                Arrs.Add(groups[1].Value);
            }
            return Arrs;
        }

        
	}
}
