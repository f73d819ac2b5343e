/*
 * Holds one stock adjustment bill as a serializable FilterBase data object. Header values such as
 * organization, warehouse, bill code, quantity, amount, status and audit stamps sit beside a
 * Detail list of AdjustStorageDetail lines. Every explicit property is a plain pass-through to a
 * private nullable field, so an unset value stays null rather than becoming zero or false. The
 * class computes and checks nothing; callers fill and read it directly. A trailing group of
 * product properties lets the same object carry the data named by the region label.
 */
using PribeTec.Model.Enums;
using System;
using System.Collections.Generic;
namespace PribeTec.Model
{
    /// <summary>
    /// 调账单类
    /// </summary>
    [Serializable]
    public class AdjustStorage : FilterBase
    {
        #region Model
        private long? _orgid;
        private long? _adjuststockid;
        private int? _biztype;
        private string _whid;
        private string _billcode;
        /// <summary>
        /// Nullable, so a missing quantity is distinct from a zero adjustment; the sign rule in the
        /// Quantity summary is not enforced anywhere in this class.
        /// </summary>
        private int? _quantity;
        /// <summary>
        /// Stored exactly as set, with no rounding and no link to Quantity or to the detail lines.
        /// </summary>
        private decimal? _amount;
        private string _handler;
        private string _checker;
        private DateTime? _billdate;
        private string _billmaker;
        private string _note;
        /// <summary>
        /// Plain int with no range or allowed-value check here.
        /// </summary>
        private int? _status;
        /// <summary>
        /// A bool? has three states, so null must be handled apart from false when reading it.
        /// </summary>
        private bool? _disabled;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;

        /// <summary>
        /// 调账单详细
        /// </summary>
        private List<AdjustStorageDetail> listDetail;
        /// <summary>
        /// The empty constructor leaves every field null, including the detail list, so Detail must
        /// be assigned before lines are added.
        /// </summary>
        public AdjustStorage()
        { }
        /// <summary>
        /// 机构ID
        /// </summary>
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        /// <summary>
        /// 列表显示模式，主表、明细表
        /// </summary>
        public Enums.EnumDisplayMode DisplayMode { set; get; }
        /// <summary>
        /// 盘点调整单ID
        /// </summary>
        public long? AdjustStockID
        {
            set { _adjuststockid = value; }
            get { return _adjuststockid; }
        }
        /// <summary>
        /// Returns the stored list reference itself, not a copy, so changes made through it alter
        /// this bill's lines; it is null until set.
        /// </summary>
        public List<AdjustStorageDetail> Detail
        {
            set { listDetail = value; }
            get { return listDetail; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public int? BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WHID
        {
            set { _whid = value; }
            get { return _whid; }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName { set; get; }
        /// <summary>
        /// 调账单编号
        /// </summary>
        public string BillCode
        {
            set { _billcode = value; }
            get { return _billcode; }
        }
        /// <summary>
        /// 调账数量（正数代表增加、负数代表减少） 
        /// 删除则为orgtotalquantity
        /// </summary>
        public int? Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        /// 调账金额
        /// </summary>
        public decimal? Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler
        {
            set { _handler = value; }
            get { return _handler; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Checker
        {
            set { _checker = value; }
            get { return _checker; }
        }
        /// <summary>
        /// 票据日期
        /// </summary>
        public DateTime? BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }
        /// <summary>
        /// 制单人
        /// </summary>
        public string BillMaker
        {
            set { _billmaker = value; }
            get { return _billmaker; }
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
        /// 单据状态
        /// </summary>
        public int? Status
        {
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// 是否弃用
        /// </summary>
        public bool? Disabled
        {
            set { _disabled = value; }
            get { return _disabled; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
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

        #region 用于新增条码的参数
        /// <summary>
        /// The properties from here down have no backing fields and are not tied to Detail; each
        /// one is set and read independently of the header values above.
        /// </summary>
        public string ProductID { set; get; }
        public string ProName { set; get; }
        public string ProType { set; get; }
        public bool? HasSN { set; get; }
        public string Brand { set; get; }
        public string ProSpec { set; get; }
        public string ProUnit { set; get; }
        public string Color { set; get; }
        public string UniqueCode { set; get; }
        /// <summary>
        /// Kept as entered, without the two-place rounding that InOutStockDetail applies in its
        /// price getters.
        /// </summary>
        public decimal? CostPrice { set; get; }
        #endregion
    }
}
