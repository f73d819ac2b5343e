/*
 * A plain serializable record of a serial number with optional cost and quantity.
 */
using System;

namespace PribeTec.Model
{
    [Serializable]
    public class SNDetail
    {
        public string SN { get; set; }
        public decimal? CostPrice { get; set; }
        public int? Quantity { get; set; }
    }
}
