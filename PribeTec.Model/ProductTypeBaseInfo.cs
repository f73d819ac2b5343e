/*
 * Holds a product-type record with its name, serial-number flag, note and default flag, each
 * paired with a second copy. The paired values are stored independently, so setting one never
 * updates its counterpart. A caller that wants to compare old and new values must set both.
 */
using System;

namespace PribeTec.Model
{
    /// <summary>
    /// 产品类型信息，实体类型
    /// </summary>
    [Serializable]
    public class ProductTypeBaseInfo : FilterBase
    {
        public ProductTypeBaseInfo()
        { }
        #region Model

        private long? _orgid;
        private string _producttype;
        /// <summary>
        /// Independent of _producttype; it stays null unless assigned directly.
        /// </summary>
        private string _producttypeBak;
        /// <summary>
        /// A plain bool, not nullable, so HasSN and HasSNBak read false until set and cannot
        /// express an unknown state, unlike IsDefault.
        /// </summary>
        private bool _hassn;
        private bool _hassnBak;
        private string _note;
        private string _noteBak;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;

        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        /// <summary>
        /// 产品类型
        /// </summary>
        
        public string ProductType
        {
            set { _producttype = value; }
            get { return _producttype; }
        }

        /// <summary>
        /// 产品类型
        /// </summary>
        
        public string ProductTypeBak
        {
            set { _producttypeBak = value; }
            get { return _producttypeBak; }
        }

        /// <summary>
        /// 是否带串号
        /// </summary>
        
        public bool HasSN
        {
            // Setting HasSN leaves HasSNBak unchanged. For example, setting HasSN to true on a new
            // instance still leaves HasSNBak false.
            set { _hassn = value; }
            get { return _hassn; }
        }

        /// <summary>
        /// 是否带串号
        /// </summary>
        
        public bool HasSNBak
        {
            set { _hassnBak = value; }
            get { return _hassnBak; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        
        public string NoteBak
        {
            // Stored separately from Note, and both start null.
            set { _noteBak = value; }
            get { return _noteBak; }
        }

        /// <summary>
        /// 是否手机类型
        /// </summary>
        
        public bool? IsDefault { get; set; }

        /// <summary>
        /// 是否手机类型
        /// </summary>
        
        public bool? IsDefaultBak { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        
        public string Creator
        {
            // Creator, CreateTime, Modifier and ModifyTime have no backup counterparts and are
            // never set automatically.
            set { _creator = value; }
            get { return _creator; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        
        public DateTime? ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
        #endregion Model
    }
}
