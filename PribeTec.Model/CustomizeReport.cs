/*
 * Holds a user-defined report entry as three strings (module name, report name and report path),
 * each starting empty rather than null.
 */
using System;

namespace PribeTec.Model
{
    //用户自定义报表
    [System.Serializable]
    public class CustomizeReport
    {
        string _ModuleName = string.Empty;
        public string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        string _ReportName = string.Empty;
        public string ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; }
        }

        /// <summary>
        /// Empty by default, and nothing here checks that a path is given.
        /// </summary>
        string _ReportPath = string.Empty;
        public string ReportPath
        {
            get { return _ReportPath; }
            set { _ReportPath = value; }
        }
    }
}
