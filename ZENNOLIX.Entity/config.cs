/*
 * Maps config table rows as key and value string pairs with an optional update time, keyed by a
 * nullable int id.
 */
using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    [Serializable]
    [Table("config")]
    public class config
    {
        [Key]
        public int? id { get; set; }
        public string config_key { get; set; }
        public string config_value { get; set; }
        public DateTime? updatetime { get; set; }
    }
}
