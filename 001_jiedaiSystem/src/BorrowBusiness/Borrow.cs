/*
 * Holds one borrowing record as a plain mutable object: a parameterless constructor plus
 * properties that each read and write their own private field, with no validation, conversion or
 * side effects. Nothing is shared between instances, and no call order is needed, so any property
 * can be set or read at any time. A new instance has zero in its numeric fields and null in every
 * string field until a caller assigns them.
 */
using System;

namespace jiedaiSystem.BorrowBusiness
{
    public class Borrow
    {
        /// <summary>
        /// Leaves every field at its default, so callers must set each value they need; reading an
        /// unset string property gives null, not an empty string.
        /// </summary>
        public Borrow() { }
        private int id;
        /// <summary>
        /// Starts at 0, and nothing here assigns or checks uniqueness, so identity comes entirely
        /// from whoever sets it.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int kemuid;
        public int Kemuid
        {
            get { return kemuid; }
            set { kemuid = value; }
        }
        private String borrowhtid;
        public String Borrowhtid
        {
            get { return borrowhtid; }
            set { borrowhtid = value; }
        }
        private String rateid;
        public String Rateid
        {
            get { return rateid; }
            set { rateid = value; }
        }
        private String csjiechuid;
        public String Csjiechuid
        {
            get { return csjiechuid; }
            set { csjiechuid = value; }
        }
        private String csjieruid;
        public String Csjieruid
        {
            get { return csjieruid; }
            set { csjieruid = value; }
        }
        /// <summary>
        /// The dates are raw strings; nothing here parses them, checks their format or checks that
        /// Enddate is after Borrowdate, so any such check happens where the values are used.
        /// </summary>
        private String borrowdate;
        public String Borrowdate
        {
            get { return borrowdate; }
            set { borrowdate = value; }
        }
        private String enddate;
        public String Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }
        /// <summary>
        /// A double, so amounts that are not exact binary fractions, such as 0.1, carry rounding
        /// error when summed, and no check keeps the value non-negative.
        /// </summary>
        private double borrowsum;
        public double Borrowsum
        {
            get { return borrowsum; }
            set { borrowsum = value; }
        }
        private String borrowytu;
        public String Borrowytu
        {
            get { return borrowytu; }
            set { borrowytu = value; }
        }
        private String paidway;
        public String Paidway
        {
            get { return paidway; }
            set { paidway = value; }
        }
        private String bankzhhjk;
        /// <summary>
        /// The public name differs from its backing field's name; outside code binds to the
        /// property name, so renaming only the field changes no caller.
        /// </summary>
        public String LoanBankAccount
        {
            get { return bankzhhjk; }
            set { bankzhhjk = value; }
        }
        private String bankzhhchj;
        public String RepaymentBankAccount
        {
            get { return bankzhhchj; }
            set { bankzhhchj = value; }
        }
        private String backway;
        public String Backway
        {
            get { return backway; }
            set { backway = value; }
        }
        private String jixistartedate;
        /// <summary>
        /// Like the other date properties, this one and Jixienddate are unchecked strings.
        /// </summary>
        public String Jixistartedate
        {
            get { return jixistartedate; }
            set { jixistartedate = value; }
        }
        private String jixienddate;
        public String Jixienddate
        {
            get { return jixienddate; }
            set { jixienddate = value; }
        }
        private String danbao;
        public String Danbao
        {
            get { return danbao; }
            set { danbao = value; }
        }
        private String kaihudate;
        public String Kaihudate
        {
            get { return kaihudate; }
            set { kaihudate = value; }
        }
        private String remark;
        public String Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        private String borrowstate;
        /// <summary>
        /// Borrowstate and State are separate fields; setting one never updates the other.
        /// </summary>
        public String Borrowstate
        {
            get { return borrowstate; }
            set { borrowstate = value; }
        }
        private String fivefx;
        public String Fivefx
        {
            get { return fivefx; }
            set { fivefx = value; }
        }
        private String fourfx;
        public String Fourfx
        {
            get { return fourfx; }
            set { fourfx = value; }
        }
        private String caozuoren;
        public String Caozuoren
        {
            get { return caozuoren; }
            set { caozuoren = value; }
        }
        private String state;
        public String State
        {
            get { return state; }
            set { state = value; }
        }
        private String csjiechulfdjid;
        /// <summary>
        /// This property and BorrowInVoucherId also use names that differ from their backing
        /// fields.
        /// </summary>
        public String LendOutVoucherId
        {
            get { return csjiechulfdjid; }
            set { csjiechulfdjid = value; }
        }
        private String csjierulfdjid;
        public String BorrowInVoucherId
        {
            get { return csjierulfdjid; }
            set { csjierulfdjid = value; }
        }
    }
}
