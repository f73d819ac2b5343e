/*
 * Pairs an app id and version string with an optional EnumSystemType; it holds data only.
 */
using System;
using PribeTec.Model.Enums;

namespace PribeTec.Model
{
    public class AppVersionInfo
    {
        public string AppID { get; set; }

        public string Version { get; set; }

        public Nullable<PribeTec.Model.Enums.EnumSystemType> SystemType { get; set; }
    }
}
