/*
 * Declares four Dapper entities: irdata and irdata_local both map the irdata table, while
 * ircalculate and registrations map their own. Nearly every column is nullable, so a database null
 * reads back as null, and each Key-marked id is a nullable long.
 */
using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    [Serializable]
    [Table("irdata")]
    public class irdata
    {
        [Key]
        public long? id { get; set; }
        public long? reg_id { get; set; }
        public int? position_id { get; set; }
        public int? camara_width { get; set; }
        public int? camara_height { get; set; }
        public byte[] camara_data { get; set; }
        public int? data_type { get; set; }
        public DateTime? create_time { get; set; }
        public int? upload_flag { get; set; }
        public long? c_id { get; set; }
        public DateTime? stamp { get; set; }
    }

    [Serializable]
    [Table("irdata")]
    public class irdata_local
    {
        [Key]
        public long? id { get; set; }
        public long? reg_id { get; set; }
        public int? position_id { get; set; }
        public int? camara_width { get; set; }
        public int? camara_height { get; set; }
        public byte[] camara_data { get; set; }
        public int? data_type { get; set; }
        public DateTime? create_time { get; set; }
        public int? upload_flag { get; set; }
        public long? c_id { get; set; }
        public DateTime? stamp { get; set; }
        public byte[] imgdata { get; set; }
    }

    [Serializable]
    [Table("ircalculate")]
    public class ircalculate
    {
        [Key]
        public long? id { get; set; }
        public int? bodytop { get; set; }
        public int? bodybottom { get; set; }
        public int? bodyleft { get; set; }
        public int? bodyright { get; set; }
        public byte[] bimg { get; set; }
        public byte[] limg { get; set; }
    }

    [Serializable]
    [Table("registrations")]
    public class registrations
    {
        [Key]
        public long? id { get; set; }
        public string identity { get; set; }
        public string name { get; set; }
        public int? gender { get; set; }
        public DateTime? birthday { get; set; }
        public string tel { get; set; }
        public DateTime? regtime { get; set; }
        public string registrationid { get; set; }
        /// <summary>
        /// readcount, doctorid and clinicid are plain int, unlike the other columns, so a new
        /// object holds 0 for each rather than null.
        /// </summary>
        public int readcount { get; set; }
        public string doctorname { get; set; }
        public int doctorid { get; set; }
        public int clinicid { get; set; }
    }
}
