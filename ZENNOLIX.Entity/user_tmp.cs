/*
 * Maps user_tmp rows: a tmpname per userid with bodymarks text, an int types field, row and column
 * ints and two ratio strings.
 */
using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    [Serializable]
    [Table("user_tmp")]
    public class user_tmp
    {
        [Key]
        public long? id { get; set; }
        public long? userid { get; set; }
        public string tmpname { get; set; }
        public string bodymarks { get; set; }
        public int? types { get; set; }

        public int? row { get; set; }

        public int? column { get; set; }

        /// <summary>
        /// Strings, so this class enforces no numeric form for either ratio.
        /// </summary>
        public string r_ratio { get; set; }

        public string c_ratio { get; set; }
    }

}
