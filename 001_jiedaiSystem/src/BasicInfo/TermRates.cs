/*
 * Holds seven separate double values, each kept in a private field and read or replaced through
 * its own property with no checks, so any value, including negatives or NaN, is stored as given.
 */
namespace jiedaiSystem.BasicInfo
{
    public class TermRates
    {
        /// <summary>
        /// The constructor assigns nothing, so each value reads as 0.0 until its setter is called.
        /// </summary>
        public TermRates()
        {
        }
        private double five;
        private double ten;
        private double fifty;
        private double twenty;
        private double twentfive;
        private double thirty;
        private double thirtymore;
        public double Five
        { 
            get { return five; }
            set { five = value; }
        }
        /// <summary>
        /// This property reads and writes the ten field directly, like the others.
        /// </summary>
        public double TenYearRate
        {
            get { return ten; }
            set { ten = value; }
        }
        public double Fifty
        {
            get { return fifty; }
            set { fifty = value; }
        }
        public double Twenty
        {
            get { return twenty; }
            set { twenty = value; }
        }
        public double Twentfive
        {
            get { return twentfive; }
            set { twentfive = value; }
        }
        public double Thirty
        {
            get { return thirty; }
            set { thirty = value; }
        }
        public double Thirtymore
        {
            get { return thirtymore; }
            set { thirtymore = value; }
        }

    }
}
