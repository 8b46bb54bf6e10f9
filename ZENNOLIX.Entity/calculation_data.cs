/*
 * Maps calculation_data rows for Dapper; every column is nullable, so a database null reads back
 * as null, not zero.
 */
using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    [Serializable]
    [Table("calculation_data")]
    public class calculation_data
    {
        [Key]
        public long? id { get; set; }
        public long? reg_id { get; set; }
        public int? bodymark { get; set; }
        public double? meanval { get; set; }
        public double? maxval { get; set; }
        public double? minval { get; set; }
        public int? maxlocx { get; set; }
        public int? maxlocy { get; set; }
        public int? minlocx { get; set; }
        public int? minlocy { get; set; }
        /// <summary>
        /// An int flag rather than a bool, so callers compare it with numbers.
        /// </summary>
        public int? isback { get; set; }
    }
}
