/*
 * Extracts text with a regular expression: either the last group of the last match, or group 1 of
 * every match.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FeaturesBLL.Find
{
	public class Regularly
	{
        /// <summary>
        /// Keeps overwriting Arr while walking every group of every match, so the result is the
        /// final group of the final match. For "a=1 a=2" with "a=(\d)" it is "2", and no match
        /// gives an empty string.
        /// </summary>
        public string GetRegexStr(string reString, string regexCode)
        {
            Regex reg = new Regex(regexCode);
            MatchCollection matches = reg.Matches(reString); 
            string Arr = string.Empty;
            for (int i = 0; i < matches.Count; i++)
            {
                GroupCollection groups = matches[i].Groups;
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
            MatchCollection matches = reg.Matches(reString);
            for (int i = 0; i < matches.Count; i++)
            {
                GroupCollection groups = matches[i].Groups;
                // Collects group 1 of each match in order, so a pattern without a capture group
                // adds empty strings.
                Arrs.Add(groups[1].Value);
            }
            return Arrs;
        }

        
	}
}
