/*
 * Holds image bytes alongside scan time, scan position and an upload flag, with no Table or Key
 * attribute on the class.
 */
using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    [Serializable]
    public class imgdetail
    {
        public string id { get; set; }
        public DateTime? scantime { get; set; }
        public string scanpos { get; set; }
        public byte[] img { get; set; }
        public int? uploadflag { get; set; }
        public string bid { get; set; }
    }
}
