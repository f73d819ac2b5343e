/*
 * Models a stock transfer between two warehouses, on top of FilterBase. It holds a header with the
 * outgoing and incoming warehouse ids and names, totals, bill code, people, status and audit
 * fields, an optional list of TransWareHouseDetail lines, and a block of product fields used as
 * extra query criteria. Every member is a plain slot. No total, name or status is computed or kept
 * in step with another member, so whoever builds the object must keep the header and its lines
 * consistent.
 */
using System;
using System.Collections.Generic;

using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    [Serializable]
    public class TransWareHouse : FilterBase
    {

        #region 构造函数
        public TransWareHouse()
        { }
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
        /// 显示模式
        /// </summary>
        public EnumDisplayMode DisplayMode
        {
            // A non-nullable enum, so an instance that never sets it holds the value 0 of
            // EnumDisplayMode.
            get;
            set;
        }

        /// <summary>
        /// The header's own id; each TransWareHouseDetail also has a TransWHID, and nothing here
        /// copies this value into the lines.
        /// </summary>
        private long? _transwhid;
        public long? TransWHID
        {
            get
            {
                return _transwhid;
            }
            set
            {
                _transwhid = value;
            }
        }

        /// <summary>
        /// Null until assigned, not an empty list, so code iterating Detail must check for null
        /// first; the list is held by reference, so changes made through any holder of it are seen
        /// here.
        /// </summary>
        private List<Model.TransWareHouseDetail> listDetail;
        public List<Model.TransWareHouseDetail> Detail
        {
            get
            {
                return listDetail;
            }
            set
            {
                listDetail = value;
            }
        }

        /// <summary>
        /// InWHID/InWHName and OutWHID/OutWHName are separate fields; setting an id does not look
        /// up or change its name.
        /// </summary>
        private string _inwhid;
        public string InWHID
        {
            get
            {
                return _inwhid;
            }
            set
            {
                _inwhid = value;
            }
        }

        private string _inwhname;
        public string InWHName
        {
            get
            {
                return _inwhname;
            }
            set
            {
                _inwhname = value;
            }
        }

        private string _outwhid;
        public string OutWHID
        {
            get
            {
                return _outwhid;
            }
            set
            {
                _outwhid = value;
            }
        }

        private string _outwhname;
        public string OutWHName
        {
            get
            {
                return _outwhname;
            }
            set
            {
                _outwhname = value;
            }
        }

        /// <summary>
        /// Header Quantity is stored, not summed from Detail; with lines of quantity 1, 1 and 3 it
        /// still reads null until set to 5.
        /// </summary>
        private int? _quantity;
        public int? Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }

        /// <summary>
        /// Amount likewise is not derived from the lines' Price and Quantity.
        /// </summary>
        private decimal? _amount;
        public decimal? Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        private string _billcode;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode
        {
            get
            {
                return _billcode;
            }
            set
            {
                _billcode = value;
            }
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

        /// <summary>
        /// 制单人
        /// </summary>
        private string _billmaker;
        /// <summary>
        /// 制单人
        /// </summary>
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

        /// <summary>
        /// 调拨状态
        /// </summary>
        private int? _status;
        /// <summary>
        /// 调拨状态
        /// </summary>
        public int? Status
        {
            // An int? rather than an enum, so any integer is accepted and null means no status has
            // been set.
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Disabled is nullable here, which gives an unset state besides true and false.
        /// </summary>
        private bool? _disabled;
        public bool? Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
            }
        }

        private string _creator;
        public string Creator
        {
            get
            {
                return _creator;
            }
            set
            {
                _creator = value;
            }
        }

        private DateTime? _createtime;
        public DateTime? CreateTime
        {
            get
            {
                return _createtime;
            }
            set
            {
                _createtime = value;
            }
        }

        private string _modifier;
        public string Modifier
        {
            get
            {
                return _modifier;
            }
            set
            {
                _modifier = value;
            }
        }

        private DateTime? _modifytime;
        public DateTime? ModifyTime
        {
            get
            {
                return _modifytime;
            }
            set
            {
                _modifytime = value;
            }
        }

        #region 查询字段
        /// <summary>
        /// 商品的唯一识别码
        /// </summary>
        public string ProductID
        {
            // The product block uses the name ProductID, matching TransWareHouseDetail, where
            // other models use ProID.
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

        public bool? HasSN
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

        /// <summary>
        /// UniqueCode and the other product fields in this block belong to the header, not to any
        /// line; setting them changes nothing in Detail.
        /// </summary>
        public string UniqueCode
        {
            get;
            set;
        }

        /// <summary>
        /// Returned as stored, without the two-decimal rounding that TransWareHouseDetail.Price
        /// applies.
        /// </summary>
        public decimal? Price
        {
            get;
            set;
        }
        #endregion
        #endregion
    }
}
