using System;

namespace DBModel
{
    /// <summary>
    /// 工序参数（CAD路线的 Params JSON 中的一项）
    /// </summary>
    [Serializable]
    public class WorkProcParam_CAD
    {
        public string ParamCD { get; set; }
        public string ParamNM { get; set; }
        public string ParamValue { get; set; }
    }
}
