/*
 * A serializable, filterable pair of module name and caption strings. Both are plain backing-field
 * properties that stay null until set.
 */
using System;

namespace PribeTec.Model
{
    //系统使用的表,为了方便在界面选择使用
    [Serializable]
    public class FunctionModule : FilterBase
    {
        /// <summary>
        /// The empty constructor only runs FilterBase's parameterless constructor.
        /// </summary>
        public FunctionModule() { }

        private string _modulename;
        public string ModuleName
        {
            get { return _modulename; }
            set { _modulename = value; }
        }

        private string _modulecaption;
        public string ModuleCaption
        {
            get { return _modulecaption; }
            set { _modulecaption = value; }
        }
    }
}
