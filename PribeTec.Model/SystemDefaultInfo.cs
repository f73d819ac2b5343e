using System;
using System.Collections.Generic;

namespace PribeTec.Model
{
     /// <summary>
    /// 系统默认值
    /// </summary>
    [Serializable]
    public class SystemDefaultInfo : FilterBase
    {
         /// <summary>
        /// 机构id
        /// </summary>
        public Nullable<long> OrgID { get; set; }

        /// <summary>
        /// 往来单位默认值
        /// </summary>
        public List<PribeTec.Model.ClientBaseInfo> ClientList { get; set; }

        /// <summary>
        /// 仓库默认值
        /// </summary>
        public PribeTec.Model.WareHouseBaseInfo WareHouseInfo { get; set; }

        /// <summary>
        /// 银行账户默认值
        /// </summary>
        public PribeTec.Model.Bank BankInfo { get; set; }

        /// <summary>
        /// 网络模式默认值
        /// </summary>
        public PribeTec.Model.PhoneNetModeBaseInfo NetModeInfo { get; set; }

        /// <summary>
        /// 品牌默认值
        /// </summary>
        public PribeTec.Model.ProductBrand BrandInfo { get; set; }

        /// <summary>
        /// 部门默认值
        /// </summary>
        public PribeTec.Model.DepartmentInfo DepartmentInfo { get; set; }

        /// <summary>
        /// 部件默认值
        /// </summary>
        public PribeTec.Model.ProductPart ProductPartInfo { get; set; }

        /// <summary>
        /// 商品规格默认值
        /// </summary>
        public PribeTec.Model.ProductSpecBaseInfo ProductSpecInfo { get; set; }

        /// <summary>
        /// 商品类型默认值
        /// </summary>
        public PribeTec.Model.ProductTypeBaseInfo ProductTypeInfo { get; set; }

        /// <summary>
        /// 商品单位默认值
        /// </summary>
        public PribeTec.Model.ProductUnitBaseInfo ProductUnitInfo { get; set; }
    }
}
