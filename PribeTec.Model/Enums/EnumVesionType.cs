namespace PribeTec.Model.Enums
{
    /// <summary>
    /// 版本状态
    /// </summary>
    public enum EnumVesionType
    {
        /// <summary>
        /// Values start at 1, so 0 is neither activated nor not activated.
        /// </summary>
        已激活 = 1,
        未激活 = 2
    }
}
