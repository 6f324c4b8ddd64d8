/*
 * Plain holder for one law record, with no logic; the tests read it from GetModel, change some
 * fields and hand it back to Update.
 */
using System;

namespace ElriLio.Model
{
    /// <summary>
    /// 实体类:ShuiFa (税法)
    /// </summary>
    public class ShuiFa
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Context { get; set; }
        public string FlieID { get; set; }
        public string Province { get; set; }
        public string FaWenJiGuan { get; set; }
        public DateTime ReleaseDate { get; set; }
        public string YouXiaoXing { get; set; }
        public string FileYear { get; set; }
        public string FileBianHao { get; set; }
        public string FileZi { get; set; }
        public string LeiBieName { get; set; }
    }
}
