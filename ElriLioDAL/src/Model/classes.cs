/*
 * Plain holder for one category row; ParentID 0 marks a root, and PX sets the list order.
 */
using System;

namespace ElriLio.Model
{
    /// <summary>
    /// 实体类:classes (税法类别)
    /// </summary>
    public class classes
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int ParentID { get; set; }
        public int PX { get; set; }
        public DateTime AddDate { get; set; }
    }
}
