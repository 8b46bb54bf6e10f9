/*
 * Plain data holder of four string properties and a boolean hidden flag; unlike the table-mapped
 * classes it carries no Table, Key or Serializable attribute.
 */
namespace ZENNOLIX.Entity
{
    public class ExpData
    {
        public string num
        {
            get;
            set;
        }
        public string value
        {
            get;
            set;
        }
        public string exp
        {
            get;
            set;
        }
        public string remarks
        {
            get;
            set;
        }
        public bool hidden
        {
            get;
            set;
        }
    }
}
