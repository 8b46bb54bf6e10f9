using Dapper;
using System;

namespace ZENNOLIX.Entity
{
    /// <summary>
    /// 诊疗卡信息
    /// </summary>
    [Serializable]
    [Table("quizzee")]
    public class Quizzee
    {
        /// <summary>
        /// 序列
        /// </summary>
        [Key]
        public string id { get; set; }
        /// <summary>
        /// 号码
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string sex { get; set; }
        /// <summary>
        /// 生年月日
        /// </summary>
        public DateTime? birthday { get; set; }
        /// <summary>
        /// 住所
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 电话号码
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// E-mail
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// 登録日
        /// </summary>
        public DateTime? regday { get; set; }
        /// <summary>
        /// ユーザーID
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 郵便番号
        /// </summary>
        public string postalcode { get; set; }
        /// <summary>
        /// 診察券番号
        /// </summary>
        public string identity { get; set; }
        /// <summary>
        /// Kept as a generic extra field; the name says nothing of what it holds.
        /// </summary>
        public DateTime? date1 { get; set; }

        /// <summary>
        /// Kept as a generic extra text field, next to the free note.
        /// </summary>
        public string text1 { get; set; }
        public string note { get; set; }
        /// <summary>
        /// 測定日（初回）
        /// </summary>
        public DateTime? scanday { get; set; }

        /// <summary>
        /// 取込日
        /// </summary>
        public DateTime? importday { get; set; }

        /// <summary>
        /// 測定回数
        /// </summary>
        public int? scancount { get; set; }
        /// <summary>
        /// 所属CD
        /// </summary>
        public string companyid { get; set; }
        /// <summary>
        /// 国籍
        /// </summary>
        public string nation { get; set; }
        /// <summary>
        /// 生まれ
        /// </summary>
        public string bornaddress { get; set; }
        /// <summary>
        /// 仕事の場所
        /// </summary>
        public string workaddress { get; set; }
        /// <summary>
        /// BID
        /// </summary>
        public string bid { get; set; }
    }
}
