/*
 * Maps user_remarks_detail rows holding nullable double geometry (width, height, multiple and x
 * and y offsets), plus an int shape_type and a master_id column.
 */
using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    [Serializable]
    [Table("user_remarks_detail")]
    public class user_remarks_detail
    {
        [Key]
        public long? id { get; set; }
        public long? master_id { get; set; }
        public double? width { get; set; }
        public double? height { get; set; }
        public double? multiple { get; set; }
        public double? offset_x { get; set; }
        public double? offset_y { get; set; }
        public int? shape_type { get; set; }
    }

}
