/*
 * Represents a transfer-sale bill with a list of detail rows and a display mode. The header names
 * the source warehouse, the receiving client and follow-up person, bill code, business type,
 * handler, checker and dates. It also holds quantities, payable, reduced and paid amounts, the
 * receiving account, commission, status and validity flags, and audit fields. Supplier and product
 * members sit on the same object beside the header. It extends FilterBase and only stores values.
 * No amount is derived from Detail, and no field is validated or stamped automatically. Some
 * strings default to empty, others to null.
 */
using System;
using System.Collections.Generic;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class TransferSaleBill : FilterBase
    {
        public TransferSaleBill()
        {
        }

        /// <summary>
        /// Reads and writes listDetail, which is declared further down. The constructor does not
        /// create it, so Detail is null until a list is assigned.
        /// </summary>
        public List<TransferSaleBillDetail> Detail
        {
            get { return listDetail; }

            set { listDetail = value; }
        }

        /// <summary>
        /// A non-nullable enum, so a new instance holds default(EnumDisplayMode) until it is set.
        /// </summary>
        public EnumDisplayMode DisplayMode { get; set; }

        #region private variable

        /// <summary>
        /// Backing fields for the field-backed properties below. Nullable types start as null,
        /// meaning not supplied.
        /// </summary>
        private long? _orgid;
        private long? _transferid;
        private string _clientid;
        private string _billcode;
        private int? _biztype;
        private string _handler;
        private string _checker;
        private DateTime? _billdate;
        private string _billmaker;
        private decimal? _payableamount;
        private decimal? _paidamount;
        private string _bankid;
        private string _note;
        private int? _status;
        private bool? _disabled;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;
        private List<TransferSaleBillDetail> listDetail;
        private string _ClientName;

        private bool? _IsExpress;

        /// <summary>
        /// OwnerEmployID, OwnerName and BankName start as string.Empty, so they read as empty on a
        /// new instance. ClientID, ClientName, BillCode and the other strings read as null.
        /// Assigning null still stores null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        private string _OwnerName = string.Empty;

        private string _BankName = string.Empty;
        #endregion

        #region public properties
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        public long? TransferID
        {
            set { _transferid = value; }
            get { return _transferid; }
        }
        /// <summary>
        /// 转入仓库往来客户ID
        /// </summary>
        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }

        /// <summary>
        /// 转入仓库往来客户名称
        /// </summary>
        public string ClientName
        {
            // Backed by _ClientName and set independently of ClientID, so an ID with no name, or a
            // name with no ID, can be held.
            set { _ClientName = value; }
            get { return _ClientName; }
        }

        /// <summary>
        /// 跟进人工号（维护接口人 辅助摘要）
        /// </summary>
        public string OwnerEmployID
        {
            set { _OwnerEmployID = value; }
            get { return _OwnerEmployID; }
        }
        /// <summary>
        /// 跟进人名称（维护接口人 辅助摘要）
        /// </summary>
        public string OwnerName
        {
            set { _OwnerName = value; }
            get { return _OwnerName; }
        }

        #region 转出仓库
        /// <summary>
        /// 转出仓库
        /// </summary>
        public string WHID { get; set; }
        /// <summary>
        /// 转出仓库
        /// </summary>
        public string WHName { get; set; }
        #endregion

        public string BillCode
        {
            set { _billcode = value; }
            get { return _billcode; }
        }
        /// <summary>
        /// Nullable int with no range check; whatever the caller assigns is kept.
        /// </summary>
        public int? BizType
        {
            set { _biztype = value; }
            get { return _biztype; }
        }
        /// <summary>
        /// 赠品与非赠品不能转账,该值由程序写入，不需界面录入
        /// </summary>
        public bool? IsFree { get; set; }

        /// <summary>
        /// 付款方式：现金 / 微信 / 支付宝 / 刷卡
        /// </summary>
        public string PayMethod { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        public int? AccountPeroid { get; set; }
        public string Handler
        {
            set { _handler = value; }
            get { return _handler; }
        }
        public string Checker
        {
            set { _checker = value; }
            get { return _checker; }
        }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }
        public string BillMaker
        {
            set { _billmaker = value; }
            get { return _billmaker; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal? PayableAmount
        {
            // Stored as given. PayableAmount, ReduceAmount and PaidAmount are not computed from
            // each other or from Detail. For example, payable 100, reduce 10 and paid 80 are all
            // kept as they are, and no difference is worked out.
            set { _payableamount = value; }
            get { return _payableamount; }
        }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal? ReduceAmount { get; set; }
        public decimal? PaidAmount
        {
            set { _paidamount = value; }
            get { return _paidamount; }
        }
        /// <summary>
        /// 账户中心收款账户ID
        /// </summary>
        public string BankID
        {
            // BankID and BankName are separate values. Setting one does not look up or change the
            // other.
            set { _bankid = value; }
            get { return _bankid; }
        }

        /// <summary>
        /// 账户名称
        /// </summary>
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        /// <summary>
        /// 佣金
        /// </summary>
        public decimal? Commission { get; set; }
        /// <summary>
        /// 赠送数量
        /// </summary>
        public int? FreeQuantity { get; set; }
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
            // Nullable int. This class attaches no meaning to its values and does not restrict
            // them.
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// 单据有效性：False:单据做废;True:单据正常
        /// </summary>
        public bool? Disabled
        {
            // Being bool?, Disabled can also be null, a third state besides the two documented
            // ones.
            set { _disabled = value; }
            get { return _disabled; }
        }

        /// <summary>
        /// 代客下单发货由物流送货
        /// </summary>
        public bool? IsExpress
        {
            // Nullable, so null stands for not specified rather than false.
            get { return _IsExpress; }
            set { _IsExpress = value; }
        }

        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        /// <summary>
        /// CreateTime and ModifyTime stay null unless a caller sets them. Nothing here stamps the
        /// current time.
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string Modifier
        {
            set { _modifier = value; }
            get { return _modifier; }
        }
        public DateTime? ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
        #endregion

        #region 供应商
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string SupplyID { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string SupplyName { get; set; }
        #endregion

        #region 产品
        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProID { get; set; }
        /// <summary>
        /// 产品
        /// </summary>
        public string ProName { get; set; }
        /// <summary>
        /// 产品类别
        /// </summary>
        public string ProType { get; set; }
        /// <summary>
        /// 是否SN产品
        /// </summary>
        public bool? HasSN { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 产品型号
        /// </summary>
        public string ProSpec { get; set; }
        /// <summary>
        /// 产品单位
        /// </summary>
        public string ProUnit { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// （明细）唯一ID
        /// </summary>
        public string UniqueCode { get; set; }
        /// <summary>
        /// （明细）成本价
        /// </summary>
        public decimal? CostPrice { get; set; }
        /// <summary>
        /// （明细）批发价
        /// </summary>
        public decimal? SalePrice { get; set; }
        #endregion
    }
}
