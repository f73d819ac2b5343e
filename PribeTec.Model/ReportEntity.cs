/*
 * Plain data objects, each marked [Serializable], that hold one row or record apiece: stock-value
 * report lines, an operation result, repair records, trading-partner details, income and expense
 * lines, price-adjustment lines, storage search conditions and stock-balance lines. Seven of the
 * nine classes derive from FilterBase, StorageFilter derives from Storage and ReturnInfo has no
 * base class. Most members are fields behind plain get/set properties. The few with logic compute
 * on read: money getters round to two decimals, status-name getters turn stored integer codes into
 * enum member names, and AccountReport derives four balances, counting each missing amount as
 * zero. AdjustPriceDetail alone implements ICloneable, and its copy turns null or empty text into
 * empty strings.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    /// <summary>
    /// 库存变现
    /// </summary>
    [Serializable]
    public class StorageRangeReport : FilterBase
    {
        /// <summary>
        /// As an enum field this starts at underlying value 0 until assigned. Nothing in
        /// StorageRangeReport computes Amount from Quantity and CostPrice, so each of those three
        /// reads back exactly what the code filling the row assigned.
        /// </summary>
        private EnumStorageRangeType _StorageRangeType;
        /// <summary>
        /// 变现类型
        /// </summary>
        public EnumStorageRangeType StorageRangeType
        {
            get { return _StorageRangeType; }
            set { _StorageRangeType = value; }
        }
        /// <summary>
        /// Nullable, so an unassigned organisation reads as null rather than 0.
        /// </summary>
        private long? _OrgID;
        /// <summary>
        ///  组织机构ID
        /// </summary>
        public long? OrgID
        {
            get { return _OrgID; }
            set { _OrgID = value; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WHID { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WHName { get; set; }

        /// <summary>
        /// Starts as string.Empty, so a fresh report reads ProID as empty rather than null. The
        /// setter stores whatever it is given, so assigning null afterwards still yields null.
        /// </summary>
        private string _ProID = string.Empty;
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ProID
        {
            get { return _ProID; }
            set { _ProID = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProName { get; set; }
        /// <summary>
        /// 商品类别
        /// </summary>
        public string ProType { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string ProUnit { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string ProSpec { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string ClientID { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? CostPrice { get; set; }
        /// <summary>
        /// 成本额
        /// </summary>
        public decimal? Amount { get; set; }
    }

    /// <summary>
    /// Holds the outcome of an operation as a flag, a message and a bill code. A new instance reads
    /// as Return true, Message empty and BillCode null until a caller changes them.
    /// </summary>
    [Serializable]
    public class ReturnInfo
    {
        /// <summary>
        /// Defaults to true, so code that reports a failure by setting only Message leaves the
        /// result reading as a success unless it also sets Return to false.
        /// </summary>
        private bool _return = true;
        /// <summary>
        /// 处理结果
        /// </summary>
        public bool Return
        {
            get { return _return; }
            set { _return = value; }
        }
        /// <summary>
        /// Starts empty rather than null, so callers can concatenate or test Length on a fresh
        /// instance without a null check.
        /// </summary>
        private string _Message = string.Empty;
        /// <summary>
        /// 消息描述
        /// </summary>
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        /// <summary>
        /// Has no initializer, unlike _Message, so BillCode stays null until assigned.
        /// </summary>
        private string _billCode;

        public string BillCode
        {
            get { return _billCode; }
            set { _billCode = value; }
        }
    }

    /// <summary>
    /// One repair record: product descriptors, old and new serial codes, fault text, dates to and
    /// from the supplier, three fee amounts and two integer status codes. Each integer status code
    /// has a companion name property resolved through an enum. The fee getters round on read while
    /// the fields keep the exact values that were set.
    /// </summary>
    [Serializable]
	public class RepairDetail:FilterBase
	{
        /// <summary>
        /// Leaves every field at its default: ID is Guid.Empty, the owner fields are empty strings
        /// from their initializers, and everything else is null.
        /// </summary>
        public RepairDetail()
        { }
        /// <summary>
        /// Copies only the product, supplier and owner descriptors from info, taking info.ProID
        /// into ProductID. HasSN, ProductColor, Quantity, ID, RepairID, fees and statuses are left
        /// at their defaults. A null info throws NullReferenceException on the first assignment,
        /// before any field is set.
        /// </summary>
        public RepairDetail(ProductBaseInfo info)
        {
            this.OrgID = info.OrgID;
            this.ProductID = info.ProID;
            this.Brand = info.Brand;
            this.ProName = info.ProName;
            this.ProSpec = info.ProSpec;
            this.ProType = info.ProType;
            this.ProUnit = info.ProUnit;
            this.ClientID = info.ClientID;
            this.ClientName = info.ClientName;
            // The field initializers for the owner fields run before this body, so a null
            // OwnerEmployID or OwnerName in info replaces their empty-string defaults with null.
            this.OwnerEmployID = info.OwnerEmployID;
            this.OwnerName = info.OwnerName;
        }
		#region Model
		/// <summary>
		/// A non-nullable Guid, so an unset record reads as Guid.Empty, never null.
		/// </summary>
		private Guid _id;
		private long? _orgid;
		private long? _repairid;
		private string _productid;
        private int? _quantity;
		private string _productcolor;
		private string _invoicecode;
		private DateTime? _saleddate;
		/// <summary>
		/// Holds the raw product status code. ProdStatus returns it unchanged, and ProdStatusName
		/// maps it to an EnumProductStatus member name.
		/// </summary>
		private int? _prodstatus;
		private string _oldsncode;
		private string _acceptissuedesc;
		private string _backupproddesc;
		private string _acceptnote;
		private int? _repairtype;
		private string _newsncode;
		private DateTime? _tosupplierdate;
		private DateTime? _fromsupplierdate;
		private string _repairer;
		private string _lastissue;
		private string _dealmethod;
		private string _changepart;
		private string _repairnote;
		/// <summary>
		/// These three fee fields keep full precision. Only their property getters round, so the
		/// stored value and the value read back can differ.
		/// </summary>
		private decimal? _repaircostfee;
		private decimal? _receivableamount;
		private decimal? _repairfee;
		private DateTime? _toclientdate;
		private string _toclientnote;
		/// <summary>
		/// Holds the raw repair status code that RepairStatus returns unchanged and
		/// RepairStatusName maps through EnumRepairStatus.
		/// </summary>
		private int? _repairstatus;
		private bool? _disabled;
		private string _creator;
		private DateTime? _createtime;
		private string _modifier;
		private DateTime? _modifytime;
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// ERP维修登记ID
		/// </summary>
		public  long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		/// <summary>
		/// 维修ID
		/// </summary>
		public  long? RepairID
		{
			set{ _repairid=value;}
			get{return _repairid;}
		}
		/// <summary>
		/// The copying constructor fills this from ProductBaseInfo.ProID; the names differ between
		/// the two classes.
		/// </summary>
		public  string ProductID
		{
			set{ _productid=value;}
			get{return _productid;}
		}

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProName { get; set; }
        /// <summary>
        /// 商品类别
        /// </summary>
        public string ProType { get; set; }
        /// <summary>
        /// SN标识
        /// </summary>
        public bool? HasSN { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string ProSpec { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string ProUnit { get; set; }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string ClientID { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string ClientName { get; set; }

		/// <summary>
		/// Empty-string default for records built with the parameterless constructor; the copying
		/// constructor may overwrite it with null.
		/// </summary>
		private string _OwnerEmployID = string.Empty;
		/// <summary>
		/// 保管员编号
		/// </summary>
		public string OwnerEmployID
		{
			get { return _OwnerEmployID; }
			set { _OwnerEmployID = value; }
		}
		private string _OwnerName = string.Empty;
		/// <summary>
		/// 保管员姓名
		/// </summary>
		public string OwnerName
		{
			get { return _OwnerName; }
			set { _OwnerName = value; }
		}
        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity
        {
            // Quantity is not copied by the ProductBaseInfo constructor, so it stays null until
            // set here.
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        /// 商品颜色
        /// </summary>
        public string ProductColor
		{
			set{ _productcolor=value;}
			get{return _productcolor;}
		}
		/// <summary>
        /// 发票号
        /// </summary>
		public  string InvoiceCode
		{
			set{ _invoicecode=value;}
			get{return _invoicecode;}
		}
		/// <summary>
		/// 售出日期
		/// </summary>
		public  DateTime? SaledDate
		{
			set{ _saleddate=value;}
			get{return _saleddate;}
		}
		/// <summary>
		/// 产品状态：0:正品 1:翻新 2:残品 3:样机 4:返修品
		/// </summary>
		public int? ProdStatus
		{
			// Accepts any integer. Whether the code matches an enum member is only looked up when
			// ProdStatusName is read.
			set{ _prodstatus=value;}
			get{return _prodstatus;}
		}

        /// <summary>
        /// 产品状态名称
        /// </summary>
        public string ProdStatusName
        {
            get
            {
                // An unset status gives an empty string rather than null, so display code can bind
                // it directly.
                if (!_prodstatus.HasValue) return string.Empty;

                // Enum.GetName returns the identifier of the EnumProductStatus member whose value
                // equals the code, and null when no member has that value. This getter can
                // therefore return null as well as empty.
                return System.Enum.GetName(typeof(EnumProductStatus), _prodstatus.Value);
            }
        }
		/// <summary>
		/// 原SN码
		/// </summary>
		public  string OldSNCode
		{
			set{ _oldsncode=value;}
			get{return _oldsncode;}
		}
		/// <summary>
		/// 异常问题描述
		/// </summary>
		public  string AcceptIssueDesc
		{
			set{ _acceptissuedesc=value;}
			get{return _acceptissuedesc;}
		}
	    /// <summary>
        /// 随货附件
        /// </summary>
		public  string BackUpProdDesc
		{
			set{ _backupproddesc=value;}
			get{return _backupproddesc;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public  string AcceptNote
		{
			set{ _acceptnote=value;}
			get{return _acceptnote;}
		}
		/// <summary>
		/// 维修类型：0:返回原厂 1:送修厂商
		/// </summary>
		public  int? RepairType
		{
			// Stores the code as given; unlike the two status codes, RepairType has no companion
			// name property.
			set{ _repairtype=value;}
			get{return _repairtype;}
		}
        /// <summary>
		/// 修复后SN码
		/// </summary>
		public  string NewSNCode
		{
			set{ _newsncode=value;}
			get{return _newsncode;}
		}
		/// <summary>
		/// 送修日期
		/// </summary>
		public  DateTime? ToSupplierDate
		{
			// ToSupplierDate and FromSupplierDate are independent nullable values; nothing here
			// checks their order.
			set{ _tosupplierdate=value;}
			get{return _tosupplierdate;}
		}
		/// <summary>
		/// 实际修复日期
		/// </summary>
		public  DateTime? FromSupplierDate
		{
			set{ _fromsupplierdate=value;}
			get{return _fromsupplierdate;}
		}
		/// <summary>
		/// 修理者
		/// </summary>
		public  string Repairer
		{
			set{ _repairer=value;}
			get{return _repairer;}
		}
		/// <summary>
		/// 修后问题
		/// </summary>
		public  string LastIssue
		{
			set{ _lastissue=value;}
			get{return _lastissue;}
		}
		/// <summary>
		/// 处理方式
		/// </summary>
		public  string DealMethod
		{
			set{ _dealmethod=value;}
			get{return _dealmethod;}
		}
		/// <summary>
		/// 更换配件
		/// </summary>
		public  string ChangePart
		{
			set{ _changepart=value;}
			get{return _changepart;}
		}
		/// <summary>
		/// 维修备注
		/// </summary>
		public  string RepairNote
		{
			set{ _repairnote=value;}
			get{return _repairnote;}
		}
        /// <summary>
        /// 修理费成本
        /// </summary>
        public decimal? RepairCostFee
        {
            set { _repaircostfee = value; }
            // Rounds on every read with Math.Round's default midpoint-to-even rule. For example, a
            // stored 12.345 reads as 12.34 and 12.355 as 12.36, while null passes through as null.
            // Reading then writing the property back replaces the stored value with its rounded
            // form.
            get { return (_repaircostfee.HasValue ? Math.Round(_repaircostfee.Value,2) : _repaircostfee); }
        }
        /// <summary>
        /// 应收修理费
        /// </summary>
        public decimal? ReceivableAmount
        {
            set { _receivableamount = value; }
            // Same read-time rounding as RepairCostFee: 99.995 reads as 100.00, and the field
            // keeps 99.995 until the rounded value is written back.
            get { return (_receivableamount.HasValue ? Math.Round(_receivableamount.Value, 2) : _receivableamount); }
        }
        /// <summary>
		/// 实收修理费
		/// </summary>
        public decimal? RepairFee
        {
            set { _repairfee = value; }
            // Same read-time rounding as the other two fees. Sums built from these getters add
            // rounded values, which can differ from rounding a sum of the stored ones.
            get { return (_repairfee.HasValue ? Math.Round(_repairfee.Value,2) : _repairfee); }
        }
		/// <summary>
		/// 返还日期
		/// </summary>
		public  DateTime? ToClientDate
		{
			set{ _toclientdate=value;}
			get{return _toclientdate;}
		}
		/// <summary>
		/// 返修处理备注
		/// </summary>
		public  string ToClientNote
		{
			set{ _toclientnote=value;}
			get{return _toclientnote;}
		}
		/// <summary>
		/// 维修状态：0:接收 1:维修 2:返修 3:拒绝维修
		/// </summary>
		public  int? RepairStatus
		{
			// Accepts any integer; the code is only resolved when RepairStatusName is read.
			set{ _repairstatus=value;}
			get{return _repairstatus;}
		}

        /// <summary>
        /// 维修状态名称
        /// </summary>
        public string RepairStatusName
        {
            get
            {
                // Unset status yields an empty string, matching ProdStatusName.
                if (!_repairstatus.HasValue) return string.Empty;

                // Looks the code up in EnumRepairStatus and returns that member's identifier. A
                // code with no matching member makes Enum.GetName return null.
                return System.Enum.GetName(typeof(EnumRepairStatus), _repairstatus.Value);
            }
        }
		/// <summary>
		/// 禁用标识
		/// </summary>
		public  bool? Disabled
		{
			// Nullable, so an unset flag reads as null, neither disabled nor enabled.
			set{ _disabled=value;}
			get{return _disabled;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public  string Creator
		{
			set{ _creator=value;}
			get{return _creator;}
		}
		/// <summary>
		/// CreateTime
		/// </summary>
		public  DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public  string Modifier
		{
			set{ _modifier=value;}
			get{return _modifier;}
		}
		/// <summary>
		/// ModifyTime
		/// </summary>
		public  DateTime? ModifyTime
		{
			set{ _modifytime=value;}
			get{return _modifytime;}
		}
		#endregion Model
	}

    /// <summary>
    /// 往来单位
    /// </summary>
    [Serializable]
    public class ClientBaseInfo:FilterBase
    {
        /// <summary>
        /// Leaves fields at their declared defaults: CreditLimit 0, Disabled false, both owner
        /// fields empty strings, and every other field null.
        /// </summary>
        public ClientBaseInfo()
        { }
        private long? _orgid;
        private string _clientid;
        private string _clientname;
        private int? _clienttype;
        private string _pricetype;
        private int? _cityid;
        private string _pycode;
        private string _linkman;
        private string _Address;
        private string _tel;
        private string _fax;
        private string _mobilephone;
        private string _email;
        private string _postcode;
        private string _website;
        private string _qq;
        private string _msn;
        private string _skype;
        private string _bankname;
        private string _bankaccount;
        private string _taxcode;
        /// <summary>
        /// Starts at 0 rather than null, so a newly built partner reads as having zero credit; the
        /// setter still accepts null.
        /// </summary>
        private decimal? _creditlimit = 0;
        private string _note;
        /// <summary>
        /// Starts at false, so a new partner reads as enabled rather than unknown; null can still
        /// be assigned.
        /// </summary>
        private bool? _disabled = false;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;
        /// <summary>
        /// Stored separately from _clienttype; the two codes are not tied to each other here.
        /// </summary>
        private int? _AccountType;
        private string _cityName;
        /// <summary>
        /// This ProID is a nullable int, unlike the string ProID and ProductID properties on other
        /// classes in this file, so the values cannot be assigned between them directly.
        /// </summary>
        private int? _proId;
        private string _proName;
        private string _MobilePhone1;
        private string _Receiver;
        private string _ReceiverTel;
        private string _ReceiverAdd;

        /// <summary>
        /// Empty-string default, so a new partner reads OwnerEmployID as empty rather than null.
        /// </summary>
        private string _OwnerEmployID = string.Empty;
        /// <summary>
        /// 经办人员
        /// </summary>
        public string OwnerEmployID
        {
            get { return _OwnerEmployID; }
            set { _OwnerEmployID = value; }
        }
        /// <summary>
        /// Empty-string default, as for _OwnerEmployID.
        /// </summary>
        private string _OwnerName = string.Empty;
        /// <summary>
        /// 经办人员
        /// </summary>
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }
        /// <summary>
        /// 企业ID
        /// </summary>
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        public string ClientID
        {
            set { _clientid = value; }
            get { return _clientid; }
        }
        public string ClientName
        {
            set { _clientname = value; }
            get { return _clientname; }
        }
        public int? ClientType
        {
            set { _clienttype = value; }
            get { return _clienttype; }
        }
        /// <summary>
        /// An auto-property with no link to ClientType; the name has to be filled in separately and
        /// can disagree with the code.
        /// </summary>
        public string ClientTypeName { get; set; }
        public string PriceType
        {
            set { _pricetype = value; }
            get { return _pricetype; }
        }
        public int? AccountType
        {
            set { _AccountType = value; }
            get { return _AccountType; }
        }
        public int? CityID
        {
            set { _cityid = value; }
            get { return _cityid; }
        }
        /// <summary>
        /// CityName is stored independently of CityID, so changing one does not update the other.
        /// </summary>
        public string CityName
        {
            set { _cityName = value; }
            get { return _cityName; }
        }
        public int? ProID
        {
            set { _proId = value; }
            get { return _proId; }
        }
        /// <summary>
        /// Likewise independent of ProID; both are plain stored values.
        /// </summary>
        public string ProName
        {
            set { _proName = value; }
            get { return _proName; }
        }
        public string PYCode
        {
            set { _pycode = value; }
            get { return _pycode; }
        }
        public string LinkMan
        {
            set { _linkman = value; }
            get { return _linkman; }
        }
        public string Address
        {
            set { _Address = value; }
            get { return _Address; }
        }
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public string FAX
        {
            set { _fax = value; }
            get { return _fax; }
        }
        /// <summary>
        /// 联系人手机
        /// </summary>
        public string MobilePhone
        {
            set { _mobilephone = value; }
            get { return _mobilephone; }
        }
        /// <summary>
        /// 联系人手机1
        /// </summary>
        public string MobilePhone1
        {
            set { _MobilePhone1 = value; }
            get { return _MobilePhone1; }
        }
        public string EMail
        {
            set { _email = value; }
            get { return _email; }
        }
        public string PostCode
        {
            set { _postcode = value; }
            get { return _postcode; }
        }
        public string WebSite
        {
            set { _website = value; }
            get { return _website; }
        }
        public string QQ
        {
            set { _qq = value; }
            get { return _qq; }
        }
        public string MSN
        {
            set { _msn = value; }
            get { return _msn; }
        }
        public string Skype
        {
            set { _skype = value; }
            get { return _skype; }
        }
        public string Receiver
        {
            set { _Receiver = value; }
            get { return _Receiver; }
        }
        public string ReceiverTel
        {
            set { _ReceiverTel = value; }
            get { return _ReceiverTel; }
        }
        public string ReceiverAdd
        {
            set { _ReceiverAdd = value; }
            get { return _ReceiverAdd; }
        }
        /// <summary>
        /// 开户行
        /// </summary>
        public string BankName
        {
            set { _bankname = value; }
            get { return _bankname; }
        }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankAccount
        {
            set { _bankaccount = value; }
            get { return _bankaccount; }
        }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxCode
        {
            set { _taxcode = value; }
            get { return _taxcode; }
        }
        public decimal? CreditLimit
        {
            set { _creditlimit = value; }
            get { return _creditlimit; }
        }
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        /// <summary>
        /// Auto-properties like IsDefault and FuzzyValue have no declared backing field and default
        /// to null.
        /// </summary>
        public bool? IsDefault { get; set; }

        /// <summary>
        /// 模糊值
        /// </summary>
        public string FuzzyValue { get; set; }
        /// <summary>
        /// Reads false on a new instance because of the _disabled initializer, unlike the Disabled
        /// flags elsewhere in this file, which start null.
        /// </summary>
        public bool? Disabled
        {
            set { _disabled = value; }
            get { return _disabled; }
        }
        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        /// <summary>
        /// CreateTime and ModifyTime are plain nullable values; nothing here sets them
        /// automatically.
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
    }
    /// <summary>
    /// 收支明细
    /// </summary>
    [Serializable]
    public class BankBillDetail : FilterBase
    {
        /// <summary>
        /// 企业ID
        /// </summary>
        public long? OrgID { get; set; }
        /// <summary>
        /// 账单ID
        /// </summary>
        public long? BillID { get; set; }
        /// <summary>
        /// 账单类型
        /// </summary>
        public int? BillType { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public int? BizType { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? BillDate { get; set; }
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// The partner and bank identifiers and names are stored as given, with no lookup between
        /// ID and name.
        /// </summary>
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string BankID { get; set; }
        public string BankName { get; set; }
        /// <summary>
        /// OutAmount and InAmount are independent nullable values. Nothing here nets them or
        /// requires that only one be set on a line.
        /// </summary>
        public decimal? OutAmount { get; set; }
        public decimal? InAmount { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string BillMaker { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Checker { get; set; }
        /// <summary>
        /// 经办人ID
        /// </summary>
        public string OwnerEmployID { get; set; }
        /// <summary>
        /// 经办人名称
        /// </summary>
        public string OwnerName { get; set; }
    }

    /// <summary>
    /// 调价单明细
    /// </summary>
    [Serializable]
    public class AdjustPriceDetail:FilterBase,ICloneable
    {
        /// <summary>
        /// Leaves all fields at their defaults: ID is Guid.Empty and every nullable or string field
        /// is null.
        /// </summary>
        public AdjustPriceDetail()
        { }
        #region Model
        private Guid _id;
        private long? _orgid;
        private long? _adjpriceid;
        private string _productid;
        private string _proname;
        private string _protype;
        private string _brand;
        private string _prospec;
        private string _prounit;
        /// <summary>
        /// Declared without any property that reads or writes it.
        /// </summary>
        private decimal? _costprice;
        private decimal? _prolastprice;
        private decimal? _probuyprice;
        private decimal? _prosaleprice;
        private bool? _hassn;
        private string _sncode;
        /// <summary>
        /// Stores the old and new prices at full precision; the OldPrice and NewPrice getters round
        /// on read.
        /// </summary>
        private decimal? _oldprice;
        private decimal? _newprice;
        private int? _quantity;
        private string _note;
        /// <summary>
        /// Guid identity copied unchanged by Clone, so a clone shares the original's ID until a new
        /// one is assigned.
        /// </summary>
        public Guid ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// ERP销售授权ID
        /// </summary>
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        /// <summary>
        /// 调价ID
        /// </summary>
        public long? AdjPriceID
        {
            set { _adjpriceid = value; }
            get { return _adjpriceid; }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ProductID
        {
            set { _productid = value; }
            get { return _productid; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProName
        {
            set { _proname = value; }
            get { return _proname; }
        }
        /// <summary>
        /// 商品类别
        /// </summary>
        public string ProType
        {
            set { _protype = value; }
            get { return _protype; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand
        {
            set { _brand = value; }
            get { return _brand; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string ProSpec
        {
            set { _prospec = value; }
            get { return _prospec; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string ProUnit
        {
            set { _prounit = value; }
            get { return _prounit; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// 最近进价
        /// </summary>
        public decimal? ProLastPrice
        {
            set { _prolastprice = value; }
            get { return _prolastprice; }
        }
        /// <summary>
        /// 采购价
        /// </summary>
        public decimal? ProBuyPrice
        {
            set { _probuyprice = value; }
            get { return _probuyprice; }
        }
        /// <summary>
        /// 销售价
        /// </summary>
        public decimal? ProSalePrice
        {
            set { _prosaleprice = value; }
            get { return _prosaleprice; }
        }
        public bool? HasSN
        {
            set { _hassn = value; }
            get { return _hassn; }
        }
        /// <summary>
        /// SN码
        /// </summary>
        public string SNCode
        {
            set { _sncode = value; }
            get { return _sncode; }
        }
        /// <summary>
        /// 原价格
        /// </summary>
        public decimal? OldPrice
        {
            set { _oldprice = value; }
            // Rounds to two decimals on read with midpoint-to-even, e.g. 8.125 reads as 8.12; null
            // stays null.
            get { return (_oldprice.HasValue ? Math.Round(_oldprice.Value, 2) : _oldprice); }
        }
        /// <summary>
        /// 新价格
        /// </summary>
        public decimal? NewPrice
        {
            set { _newprice = value; }
            // Same rounding as OldPrice. A new price of 8.135 reads as 8.14, so price differences
            // computed from the getters use rounded values.
            get { return (_newprice.HasValue ? Math.Round(_newprice.Value, 2) : _newprice); }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        #endregion Model

        /// <summary>
        /// 复制
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies every field of the runtime object, including the raw
            // unrounded prices, ID, Quantity and inherited fields. The as-cast succeeds because
            // the clone has the same runtime type, which is AdjustPriceDetail or a subclass of it.
            AdjustPriceDetail entity = this.MemberwiseClone() as AdjustPriceDetail;
            // Each text property is reassigned: null or empty becomes string.Empty, and any other
            // value becomes a new string with the same characters. For example, a source ProName
            // of null clones as "" and "ABC" clones as an equal "ABC", so a null test that held on
            // the source fails on the copy.
            entity.ProName = string.IsNullOrEmpty(this.ProName) ? string.Empty : new string(this.ProName.ToCharArray());
            entity.ProductID = string.IsNullOrEmpty(this.ProductID) ? string.Empty : new string(this.ProductID.ToCharArray());
            entity.ProType = string.IsNullOrEmpty(this.ProType) ? string.Empty : new string(this.ProType.ToCharArray());
            entity.SNCode = string.IsNullOrEmpty(this.SNCode) ? string.Empty : new string(this.SNCode.ToCharArray());
            // Note and SNCode follow the same null-to-empty rule, so clones never carry null in
            // any of these fields.
            entity.Note = string.IsNullOrEmpty(this.Note) ? string.Empty : new string(this.Note.ToCharArray());
            entity.Brand = string.IsNullOrEmpty(this.Brand) ? string.Empty : new string(this.Brand.ToCharArray());
            entity.ProUnit = string.IsNullOrEmpty(this.ProUnit) ? string.Empty : new string(this.ProUnit.ToCharArray());
            entity.ProSpec = string.IsNullOrEmpty(this.ProSpec) ? string.Empty : new string(this.ProSpec.ToCharArray());
            // These nine assignments cover every string property declared in AdjustPriceDetail; a
            // new string property added to the class would be copied only by MemberwiseClone,
            // keeping null rather than becoming empty.
            entity.Color = string.IsNullOrEmpty(this.Color) ? string.Empty : new string(this.Color.ToCharArray());

            // Returned as object per ICloneable, so callers cast it back to AdjustPriceDetail.
            return entity;
        }

    }

    /// <summary>
    /// 往来账报表实体
    /// </summary>
    [Serializable]
    public class AccountReport : FilterBase
    {
        /// <summary>
        /// Leaves every amount null and both owner fields empty strings; the derived balance
        /// getters still return 0 for such an instance.
        /// </summary>
        public AccountReport()
        {
        }
		#region Model
		private long? _orgid;
		private string _clientid;
		private string _clientname;
		private int? _accounttype;
		/// <summary>
		/// Debit feeds the two receivable balances and Credit feeds the two payable balances;
		/// neither crosses into the other side.
		/// </summary>
		private decimal? _debit;
		private decimal? _credit;
		/// <summary>
		/// The four in-period add and reduce amounts are subtracted and added back only by the two
		/// BeforePeriod getters.
		/// </summary>
		private decimal? _receivablesadd;
        private decimal? _receivablesreduce;
		private decimal? _payablesadd;
		private decimal? _payablesreduce;
		/// <summary>
		/// The four EndPeriod fields enter both balances on their side: the Add values are
		/// subtracted and the Reduce values are added.
		/// </summary>
		private decimal? _endperiodreceivablesadd;
		private decimal? _endperiodreceivablesreduce;
		private decimal? _endperiodpayablesadd;
		private decimal? _endperiodpayablesreduce;
		
		public  long? OrgID
		{
			set{ _orgid=value;}
			get{return _orgid;}
		}
		/// <summary>
        /// 往来单位编号	
		/// </summary>
		public  string ClientID
		{
			set{ _clientid=value;}
			get{return _clientid;}
		}
        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string ClientName
        {
            set { _clientname = value; }
            get { return _clientname; }
        }
		/// <summary>
		/// Empty-string default, so a new report row reads OwnerEmployID as empty rather than null.
		/// </summary>
		private string _OwnerEmployID = string.Empty;
		/// <summary>
		/// 经办人员编号
		/// </summary>
		public string OwnerEmployID
		{
			get { return _OwnerEmployID; }
			set { _OwnerEmployID = value; }
		}
		private string _OwnerName = string.Empty;
		/// <summary>
		/// 经办人员姓名
		/// </summary>
		public string OwnerName
		{
			get { return _OwnerName; }
			set { _OwnerName = value; }
		}
		/// <summary>
		/// 往来单位类别
		/// </summary>
		public  int? AccountType
		{
			set{ _accounttype=value;}
			get{return _accounttype;}
		}
		/// <summary>
        /// 借方
		/// </summary>
		public  decimal? Debit
		{
			set{ _debit=value;}
			get{return _debit;}
		}
		/// <summary>
        /// 贷方
        /// </summary>
        public decimal? Credit
		{
			set{ _credit=value;}
			get{return _credit;}
		}
		/// <summary>
        /// 应收账款增加
		/// </summary>
		public  decimal? ReceivablesAdd
		{
			set{ _receivablesadd=value;}
			get{return _receivablesadd;}
		}
		/// <summary>
        /// 应收账款减少
		/// </summary>
		public  decimal? ReceivablesReduce
		{
			set{ _receivablesreduce=value;}
			get{return _receivablesreduce;}
		}
		/// <summary>
        /// 应付账款增加
		/// </summary>
		public  decimal? PayablesAdd
		{
			set{ _payablesadd=value;}
		    get{return _payablesadd;}
		}
		/// <summary>
        /// 应付账款减少
		/// </summary>
		public  decimal? PayablesReduce
		{
			set{ _payablesreduce=value;}
			get{return _payablesreduce;}
		}
		/// <summary>
        /// 上期应收账款增加
		/// </summary>
		public  decimal? EndPeriodReceivablesAdd
		{
			set{ _endperiodreceivablesadd=value;}
			get{return _endperiodreceivablesadd;}
		}
		/// <summary>
        /// 上期应收账款减少
		/// </summary>
		public  decimal? EndPeriodReceivablesReduce
		{
			set{ _endperiodreceivablesreduce=value;}
			get{return _endperiodreceivablesreduce;}
		}
		/// <summary>
        /// 上期应付账款增加
		/// </summary>
		public  decimal? EndPeriodPayablesAdd
		{
			set{ _endperiodpayablesadd=value;}
			get{return _endperiodpayablesadd;}
		}
		/// <summary>
        /// 上期应付账款减少
		/// </summary>
		public  decimal? EndPeriodPayablesReduce
		{
			set{ _endperiodpayablesreduce=value;}
			get{return _endperiodpayablesreduce;}
		}
        /// <summary>
        /// 本期应收金额
        /// </summary>
        public decimal? ReceivablesBeforePeriod
        {
            // Each missing component counts as 0, so the result is never null despite the nullable
            // return type.
            get
            {
                decimal debit = _debit.HasValue ? _debit.Value : 0;
                decimal endPeriodReceivablesAdd = _endperiodreceivablesadd.HasValue ? _endperiodreceivablesadd.Value : 0;
                decimal endPeriodReceivablesReduce = _endperiodreceivablesreduce.HasValue ? _endperiodreceivablesreduce.Value : 0;
                decimal receivablesAdd = _receivablesadd.HasValue ? _receivablesadd.Value : 0;
                decimal receivablesReduce = _receivablesreduce.HasValue ? _receivablesreduce.Value : 0;

                // Worked case: Debit 1000, EndPeriodReceivablesAdd 300, EndPeriodReceivablesReduce
                // 100, ReceivablesAdd 200, ReceivablesReduce 50 give 1000 - 300 + 100 - 200 + 50 =
                // 650. That is ReceivablesEndPeriod (800) minus the net in-period change (200 - 50
                // = 150).
                return debit - endPeriodReceivablesAdd + endPeriodReceivablesReduce - receivablesAdd + receivablesReduce;
            }
        }
        /// <summary>
        /// 期末应收金额
        /// </summary>
        public decimal? ReceivablesEndPeriod
        {
            // Uses only Debit and the two EndPeriod receivable amounts, with missing values
            // counting as 0.
            get
            {
                decimal debit = _debit.HasValue ? _debit.Value : 0;
                decimal endPeriodReceivablesAdd = _endperiodreceivablesadd.HasValue ? _endperiodreceivablesadd.Value : 0;
                decimal endPeriodReceivablesReduce = _endperiodreceivablesreduce.HasValue ? _endperiodreceivablesreduce.Value : 0;

                // With the same numbers, 1000 - 300 + 100 = 800. An instance with all amounts
                // unset returns 0.
                return debit - endPeriodReceivablesAdd + endPeriodReceivablesReduce;
            }
        }
        /// <summary>
        /// 本期应付金额
        /// </summary>
        public decimal? PayablesBeforePeriod
        {
            get
            {
                // Mirrors ReceivablesBeforePeriod on the credit side, again treating each missing
                // amount as 0.
                decimal credit = _credit.HasValue ? _credit.Value : 0;
                decimal endPeriodPayablesAdd = _endperiodpayablesadd.HasValue ? _endperiodpayablesadd.Value : 0;
                decimal endPeriodPayablesReduce = _endperiodpayablesreduce.HasValue ? _endperiodpayablesreduce.Value : 0;
                decimal payablesAdd = _payablesadd.HasValue ? _payablesadd.Value : 0;
                decimal payablesReduce = _payablesreduce.HasValue ? _payablesreduce.Value : 0;

                // Worked case: Credit 500, no EndPeriod payable amounts, PayablesAdd 120,
                // PayablesReduce 20 give 500 - 0 + 0 - 120 + 20 = 400, which is PayablesEndPeriod
                // (500) minus the net change of 100.
                return credit - endPeriodPayablesAdd + endPeriodPayablesReduce - payablesAdd + payablesReduce;
            }
        }
        /// <summary>
        /// 期末应付金额
        /// </summary>
        public decimal? PayablesEndPeriod
        {
            get
            {
                // Only Credit and the two EndPeriod payable amounts enter; the in-period
                // PayablesAdd and PayablesReduce do not.
                decimal credit = _credit.HasValue ? _credit.Value : 0;
                decimal endPeriodPayablesAdd = _endperiodpayablesadd.HasValue ? _endperiodpayablesadd.Value : 0;
                decimal endPeriodPayablesReduce = _endperiodpayablesreduce.HasValue ? _endperiodpayablesreduce.Value : 0;

                // With Credit 500 and the two EndPeriod amounts unset, this returns 500.
                return credit - endPeriodPayablesAdd + endPeriodPayablesReduce;
            }
        }

        /// <summary>
        /// 只获取有发生额数据
        /// </summary>
        public bool? OnlyHasBizData { get; set; }
		#endregion Model
    }

    /// <summary>
    /// 仓储信息搜索条件
    /// </summary>
    [Serializable]
    public class StorageFilter : Storage
    {
        /// <summary>
        /// 是否低于报警下限
        /// </summary>
        public bool? IsLowAlert { get; set; }
        /// <summary>
        /// 是否高于报警上
        /// </summary>
        public bool? IsHightAlert { get; set; }
        /// <summary>
        /// 零库存
        /// </summary>
        public bool? IsZeroStorage { get; set; }
    }

    /// <summary>
    /// 系统库存余额明细
    /// </summary>
    [Serializable]
    public class SystemBalanceDetail : FilterBase
    {
        /// <summary>
        /// Leaves every field null.
        /// </summary>
        public SystemBalanceDetail()
        { }
        #region Model
        /// <summary>
        /// A nullable long, unlike the Guid IDs of RepairDetail and AdjustPriceDetail, so an unset
        /// line reads as null, not an empty Guid.
        /// </summary>
        private long? _id;
        private long? _orgid;
        private long? _balanceid;
        private int? _billtype;
        private int? _biztype;
        /// <summary>
        /// Quantity and Amount are independent; nothing here derives one from the other or a unit
        /// price from both.
        /// </summary>
        private int? _quantity;
        private decimal? _amount;
        private string _creator;
        private DateTime? _createtime;
        private string _modifier;
        private DateTime? _modifytime;
        /// <summary>
        /// 明细ID
        /// </summary>
        public long? ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// ERP企业ID
        /// </summary>
        public long? OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        /// <summary>
        /// ERP余额ID
        /// </summary>
        public long? BalanceID
        {
            set { _balanceid = value; }
            get { return _balanceid; }
        }
        /// <summary>
        /// 单据类型
        /// </summary>
        public int? BillType
        {
            set { _billtype = value; }
            get { return _billtype; }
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
        /// 数量
        /// </summary>
        public int? Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount
        {
            // Returned exactly as stored, with no rounding, unlike the money getters of
            // RepairDetail and AdjustPriceDetail.
            set { _amount = value; }
            get { return _amount; }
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
            // CreateTime and ModifyTime are stored as given; nothing in this class stamps them.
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
