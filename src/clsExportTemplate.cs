/*
 * Plain data for an export template: a name, a headers flag and a list of ColumnChecked entries,
 * each a column name with a checked flag. Constructors only assign fields, and the list reference
 * is stored as given.
 */
namespace CountStock
{
    using System.Collections.Generic;

    public class ColumnChecked
    {
        public string strColumn;
        public bool boolIsChecked;

        public ColumnChecked (string strColumn, bool boolIsChecked)
        {
            this.strColumn = strColumn;
            this.boolIsChecked = boolIsChecked;
        }
    }
    public class clsExportTemplate
    {
        public string strName;
        public bool boolCSVHeaders;
        public List<ColumnChecked> lstColumns;//csv export columns

        public clsExportTemplate(string strName, bool boolCSVHeaders, List<ColumnChecked> lstColumns)
        {
            this.strName = strName;
            this.boolCSVHeaders = boolCSVHeaders;
            this.lstColumns = lstColumns;

        }
    }
}
