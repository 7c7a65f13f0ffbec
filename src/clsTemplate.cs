/*
 * Plain data holders for an import template: FilterRule and Linkage keep the strings given to
 * their constructors, and clsTemplate gathers a name, column names, filter rules, correction
 * rules, linkages and a headers flag. The constructors only assign fields.
 */
namespace CountStock
{
    using System.Collections.Generic;
    public class FilterRule
    {
        public string strColumn;
        public string strOperator;
        public string strCriteria;
        public string strType; //Include/Exclude

        public FilterRule(string strColumn, string strOperator, string strCriteria, string strType)
        {
            this.strColumn = strColumn;
            this.strOperator = strOperator;
            this.strCriteria = strCriteria;
            this.strType = strType;
        }
    }

    public class Linkage
    {
        public string strLocalColumn;
        public string strImportColumn;

        public Linkage(string strLocalColumn, string strImportColumn)
        {
            this.strLocalColumn = strLocalColumn;
            this.strImportColumn = strImportColumn;
        }
    }

    /// <summary>
    /// The lists are stored as passed, not copied, so later changes the caller makes to them show
    /// through this object.
    /// </summary>
    public class clsTemplate
    {
        public string strName;
        public List<string> lstColumns;//csv file columns
        public List<FilterRule> lstFilterRules;//csv filter rules
        public List<CorrectionRule> lstCorrectionRules;//csv correction rules
        public List<Linkage> lstLinkages;//linkages (column: local, import)
        public bool boolCSVHeaders; //Whether is uses headers

        public clsTemplate(string strName, List<string> lstColumns, List<FilterRule> lstFilterRules, List<CorrectionRule> lstCorrectionRules,
                    List<Linkage> lstLinkages, bool boolCSVHeaders)
        {
            this.strName = strName;
            this.lstColumns = lstColumns;
            this.lstFilterRules = lstFilterRules;
            this.lstCorrectionRules = lstCorrectionRules;
            this.lstLinkages = lstLinkages;
            this.boolCSVHeaders = boolCSVHeaders;

        }
    }
}
