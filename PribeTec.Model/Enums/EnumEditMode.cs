/*
 * Add is 0, so an unset EnumEditMode field defaults to add mode rather than edit mode.
 */
using System;

namespace PribeTec.Model.Enums
{
    /// <summary>
    /// BaseForm窗口编辑模式:新增或编辑
    /// </summary>
    [Serializable]
    public enum EnumEditMode
    {
        Add = 0,
        Edit = 1
    }
}
