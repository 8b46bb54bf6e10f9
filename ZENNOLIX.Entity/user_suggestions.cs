/*
 * Maps user_suggestions rows: remarks text stored against a userid and an rid, both nullable
 * longs.
 */
using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    [Serializable]
    [Table("user_suggestions")]
    public class user_suggestions
    {
        [Key]
        public long? id { get; set; }
        public long? userid { get; set; }
        public long? rid { get; set; }
        public string remarks { get; set; }
    }

}
