/*
 * Plain data holders with no behaviour: CorrectionRule stores the four strings given to its
 * constructor, and clsCorrectionTemplate wraps a list of those rules, keeping the caller's list
 * object rather than a copy.
 */
namespace CountStock
{
    using System.Collections.Generic;

    public class CorrectionRule
    {
        public string strColumn;
        public string strMatch;
        public string strChangeColumn;
        public string strToValue;

        public CorrectionRule(string strColumn, string strMatch, string strChangeColumn, string strToValue)
        {
            this.strColumn = strColumn;
            this.strMatch = strMatch;
            this.strChangeColumn = strChangeColumn;
            this.strToValue = strToValue;
        }
    }
    public class clsCorrectionTemplate
    {
        public List<CorrectionRule> lstCorrectionRules;

        public clsCorrectionTemplate(List<CorrectionRule> lstCorrectionRules)
        {
            this.lstCorrectionRules = lstCorrectionRules;
        }
    }
}
