/*
 * Two plain data holders with no behaviour of their own. Rate carries one row's period number, a
 * date as text, three amounts and two text fields. xinymoban carries a kind, an id, a name, three
 * level values and a remark. Neither class checks or derives anything, so callers must set every
 * property themselves.
 */
namespace jiedaiSystem.BasicInfo {
    public class Rate {
        private int qihao;

        public int Qihao {
            get { return qihao; }
            set { qihao = value; }
        }

        /// <summary>
        /// Kept as text rather than DateTime, so no format is checked and any string set is
        /// returned unchanged.
        /// </summary>
        private string backdate;

        public string Backdate {
            get { return backdate; }
            set { backdate = value; }
        }

        private double backlixi;

        public double Backlixi {
            get { return backlixi; }
            set { backlixi = value; }
        }

        private double backbenjin;

        public double Backbenjin {
            get { return backbenjin; }
            set { backbenjin = value; }
        }

        /// <summary>
        /// Stored on its own: nothing here keeps it equal to Backlixi plus Backbenjin, so whoever
        /// fills a Rate must supply a consistent total.
        /// </summary>
        private double backbenxi;

        public double Backbenxi {
            get { return backbenxi; }
            set { backbenxi = value; }
        }

        private string remark;

        public string Remark {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// A string rather than a bool, so until it is set it is null, and callers comparing it
        /// must allow for that.
        /// </summary>
        private string isback;

        public string Isback {
            get { return isback; }
            set { isback = value; }
        }

    }

    public class xinymoban {
        private string kind;

        public string Kind {
            get { return kind; }
            set { kind = value; }
        }

        private string xinymbid;

        public string Xinymbid {
            get { return xinymbid; }
            set { xinymbid = value; }
        }

        private string xinymbname;

        public string Xinymbname {
            get { return xinymbname; }
            set { xinymbname = value; }
        }

        /// <summary>
        /// The three level values are independent doubles that default to 0, and no ordering
        /// between A, AA and AAA is enforced.
        /// </summary>
        private double lavel_A;

        public double Lavel_A {
            get { return lavel_A; }
            set { lavel_A = value; }
        }

        private double lavel_AA;

        public double Lavel_AA {
            get { return lavel_AA; }
            set { lavel_AA = value; }
        }

        private double lavel_AAA;

        public double Lavel_AAA {
            get { return lavel_AAA; }
            set { lavel_AAA = value; }
        }

        private string remark;

        public string Remark {
            get { return remark; }
            set { remark = value; }
        }


    }
}
