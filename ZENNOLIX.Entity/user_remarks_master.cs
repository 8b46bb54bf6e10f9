/*
 * Maps user_remarks_master rows pairing a userid and an irdata_id with free remarks text; every id
 * is a nullable long.
 */
using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    [Serializable]
    [Table("user_remarks_master")]
    public class user_remarks_master
    {
        [Key]
        public long? id { get; set; }
        public long? userid { get; set; }
        public long? irdata_id { get; set; }
        public string remarks { get; set; }
    }

}
