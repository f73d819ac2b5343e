/*
 * Represents one bill in the trail of an SN code: which bill, its type and business type, the
 * client, owner, warehouse and product, its amount and the people handling it. Unlike most models
 * here it does not derive from FilterBase and carries no query criteria. BillTypeName and
 * BizTypeName are read-only and turn the integer BillType and BizType into member names of
 * EnumBillType and EnumBizType on every read.
 */
using System;

using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class SNCodeTracer
    {
        #region 构造函数
        #endregion
        #region 属性
        private long? _orgid;
        public long? OrgID
        {
            get
            {
                return _orgid;
            }
            set
            {
                _orgid = value;
            }
        }


        /// <summary>
        /// 任意BillType的单据ID
        /// </summary>
        public long? BillID
        {
            get;
            set;
        }

        private string _clientid;
        public string ClientID
        {
            get
            {
                return _clientid;
            }
            set
            {
                _clientid = value;
            }
        }

        /// <summary>
        /// ClientName, OwnerEmployID and OwnerName start as string.Empty, while ClientID and the
        /// remaining strings start null.
        /// </summary>
        private string _clientName = string.Empty;
        /// <summary>
        /// 客户的名称
        /// </summary>
        public string ClientName
        {
            get
            {
                return _clientName;
            }
            set
            {
                _clientName = value;
            }
        }

        private string _OwnerEmployID = string.Empty;
        /// <summary>
        /// 单据的负责人
        /// </summary>
        public string OwnerEmployID
        {
            get
            {
                return _OwnerEmployID;
            }
            set
            {
                _OwnerEmployID = value;
            }
        }

        private string _OwnerName = string.Empty;
        /// <summary>
        /// 单据负责人的名称
        /// </summary>
        public string OwnerName
        {
            get
            {
                return _OwnerName;
            }
            set
            {
                _OwnerName = value;
            }
        }



        /// <summary>
        /// 单据的类型
        /// </summary>
        public int? BillType
        {
            // Stored as a plain int rather than the enum, so any integer can be assigned,
            // including one with no EnumBillType member.
            get;
            set;
        }

        public string BillTypeName
        {
            get
            {
                // Null gives string.Empty; a value with no named member makes Enum.GetName return
                // null, so the result can be null. Example: if EnumBillType has a member with
                // value 2, BillType 2 yields that member's name.
                return this.BillType == null ? string.Empty : Enum.GetName(typeof(EnumBillType), this.BillType.Value);
            }
        }

        private int? _biztype;
        public int? BizType
        {
            get
            {
                return _biztype;
            }
            set
            {
                _biztype = value;
            }
        }

        /// <summary>
        /// 单据的状态
        /// </summary>
        public int? Status
        {
            // Status is a separate int? with no name lookup, unlike BillType and BizType.
            get;
            set;
        }

        public string BizTypeName
        {
            get
            {
                // Same rule as BillTypeName, using EnumBizType: null gives empty, an undefined
                // value gives null.
                return this.BizType == null ? string.Empty : Enum.GetName(typeof(EnumBizType), this.BizType.Value);
            }
        }

        private string _whid;
        public string WHID
        {
            get
            {
                return _whid;
            }
            set
            {
                _whid = value;
            }
        }

        private string _whname;
        public string WHName
        {
            get
            {
                return _whname;
            }
            set
            {
                _whname = value;
            }
        }

        /// <summary>
        /// SNCode is an auto-property and is null until set.
        /// </summary>
        public string SNCode
        {
            get;
            set;
        }

        /// <summary>
        /// Amount is held as given; it is not derived from any price or quantity here.
        /// </summary>
        public decimal? Amount
        {
            get;
            set;
        }

        private string _handler;
        public string Handler
        {
            get
            {
                return _handler;
            }
            set
            {
                _handler = value;
            }
        }

        private string _checker;
        public string Checker
        {
            get
            {
                return _checker;
            }
            set
            {
                _checker = value;
            }
        }

        private DateTime? _billdate;
        public DateTime? BillDate
        {
            get
            {
                return _billdate;
            }
            set
            {
                _billdate = value;
            }
        }

        private string _billmaker;
        public string BillMaker
        {
            get
            {
                return _billmaker;
            }
            set
            {
                _billmaker = value;
            }
        }

        private string _note;
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }

        # region SN的商品
        /// <summary>
        /// The product fields are plain auto-properties filled separately from the bill fields;
        /// nothing here links ProID to ProName or the others.
        /// </summary>
        public string ProID
        {
            get;
            set;
        }

        public string ProName
        {
            get;
            set;
        }

        public string ProType
        {
            get;
            set;
        }

        public string Brand
        {
            get;
            set;
        }

        public string ProSpec
        {
            get;
            set;
        }

        public string ProUnit
        {
            get;
            set;
        }

        public string Color
        {
            get;
            set;
        }
        #endregion
        #endregion
    }
}
