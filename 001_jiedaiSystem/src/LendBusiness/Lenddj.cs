/*
 * Holds one record as eighteen string values, each kept in a private field and read or written
 * through a matching public property with no checks. Nothing is parsed, converted or validated
 * here, so any string a caller sets, including null or empty, comes back unchanged.
 */
namespace jiedaiSystem.LendBusiness
{
    public class Lenddj
    {
        /// <summary>
        /// The empty constructor leaves every field null, so each property returns null until a
        /// caller sets it.
        /// </summary>
        public Lenddj()
        { }
        #region Model
        private string _id;
        private string _lendhtid;
        private string _lendkindid;
        private string _lendcustomerid;
        private string _backway;
        /// <summary>
        /// The values named as dates (Lenddate, Enddate, Dengjidate) are plain strings, so no
        /// format is enforced and any date comparison or arithmetic needs the caller to parse them
        /// first.
        /// </summary>
        private string _lenddate;
        private string _enddate;
        /// <summary>
        /// Lendsum and the three rate fields below are strings as well, so no numeric format or
        /// range is checked, and a caller doing arithmetic must parse them and handle parse
        /// failures.
        /// </summary>
        private string _lendsum;
        private string _jiexiway;
        private string _qixiankind;
        private string _lendstate;
        private string _danbao;
        private string _dengjidate;
        private string _remark;
        private string _caozuoren;
        private string _borrowmouthrate;
        private string _yuqimouthrate;
        private string _fulimouthrate;
        /// <summary>
        /// Each property only passes a value to and from its own field, so setting one property
        /// never changes another.
        /// </summary>
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Lendhtid
        {
            set { _lendhtid = value; }
            get { return _lendhtid; }
        }
        public string Lendkindid
        {
            set { _lendkindid = value; }
            get { return _lendkindid; }
        }
        public string Lendcustomerid
        {
            set { _lendcustomerid = value; }
            get { return _lendcustomerid; }
        }
        public string Backway
        {
            set { _backway = value; }
            get { return _backway; }
        }
        public string Lenddate
        {
            set { _lenddate = value; }
            get { return _lenddate; }
        }
        public string Enddate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }
        public string Lendsum
        {
            set { _lendsum = value; }
            get { return _lendsum; }
        }
        public string Jiexiway
        {
            set { _jiexiway = value; }
            get { return _jiexiway; }
        }
        public string Qixiankind
        {
            set { _qixiankind = value; }
            get { return _qixiankind; }
        }
        public string Lendstate
        {
            set { _lendstate = value; }
            get { return _lendstate; }
        }
        public string Danbao
        {
            set { _danbao = value; }
            get { return _danbao; }
        }
        public string Dengjidate
        {
            set { _dengjidate = value; }
            get { return _dengjidate; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public string Caozuoren
        {
            set { _caozuoren = value; }
            get { return _caozuoren; }
        }
        public string Borrowmouthrate
        {
            set { _borrowmouthrate = value; }
            get { return _borrowmouthrate; }
        }
        public string Yuqimouthrate
        {
            set { _yuqimouthrate = value; }
            get { return _yuqimouthrate; }
        }
        public string Fulimouthrate
        {
            set { _fulimouthrate = value; }
            get { return _fulimouthrate; }
        }
        #endregion Model
    }
}
