/*
 * Fills the bookmarks of a Word template with contract data from a record and customer objects,
 * then leaves the finished document open in Word. Each public method follows the same path: it
 * creates a document from one of the two template paths, saves it at once under a DataFile name
 * built from the current-time string, and fills each bookmark whose name it knows. It then saves
 * again and shows Word if that save took. Bookmarks are walked through SnapshotBookmarks, a copy
 * taken before any text is replaced. The four methods share only the two static template paths,
 * and each starts its own Word instance.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using jiedaiSystem;
using Word = Microsoft.Office.Interop.Word;

namespace jiedaiSystem
{
    public class PrintWord
    {
        /// <summary>
        /// Template for the plain contract, read from the ModeFile folder under the executable's
        /// directory. This is a public static field that is not readonly, so assigning it changes
        /// the template for every later call.
        /// </summary>
        public static string JieKuanHTModeFile = Application.StartupPath + "\\ModeFile\\借款合同.doc";

        /// <summary>
        /// Template used by both PrintJieKuanDBHT overloads. It has the same ModeFile location and
        /// the same reassignment rule as the plain template.
        /// </summary>
        public static string JieKuanDBHTModeFile = Application.StartupPath + "\\ModeFile\\保证担保借款合同.doc";

        /// <summary>
        /// Holds no state; an instance only serves as the target for calling the overloads.
        /// </summary>
        public PrintWord()
        { 
        
        }
        /// <summary>
        /// 打印借款合同
        /// </summary>
        public void PrintJieKuanHT(jiedaiSystem.BorrowBusiness.JieKuanKH obj, jiedaiSystem.CustomerManage.Customer jiafang, jiedaiSystem.CustomerManage.Customer yifang)
        {
            // def supplies both the time string for the output name and the month span for qixian.
            // coNum turns the amount string into the text written to sumdaxie.
            CommFunctions.CommDefine def = new CommFunctions.CommDefine();
            ConvertNumber coNum = new ConvertNumber();
            // The time string is the only part of the output path that varies, so two calls that
            // get the same value from strDateTimeNow save to the same file.
            string sheet = def.strDateTimeNow;
            object strFile = JieKuanHTModeFile;//ModeFilePath
            // Output goes to the DataFile folder under the executable's directory, with the
            // template's .doc extension kept.
            object sFile = Application.StartupPath + "\\DataFile\\借款合同_" + sheet + ".doc";
            // Missing.Value is passed by reference for each optional COM parameter that is left at
            // Word's default.
            object missing = System.Reflection.Missing.Value;
            // Each call starts a separate Word application through COM. Nothing here calls Close
            // or Quit, so the instance stays open for the user once it is shown.
            Word.Application WordApp = new Word.ApplicationClass();
            // Passing the path as the template argument creates a new document based on it, so the
            // template file itself is not edited.
            Word.Document WordDoc = WordApp.Documents.Add(ref strFile, ref missing, ref missing, ref missing);
            // This first save gives the new document its DataFile path before any bookmark is
            // touched. The second SaveAs below then writes the filled text to that same path.
            WordDoc.SaveAs(ref sFile, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            // Word stays hidden while the bookmarks are filled and is shown only at the end.
            WordApp.Visible = false;
            WordDoc.Activate();
            // Each if is tested on its own. Bookmark names are unique within a document, so at
            // most one branch runs per bookmark, and a bookmark whose name is not listed keeps its
            // template text. A document with no bookmarks gives an empty array, and the copy is
            // saved unchanged.
            foreach (Word.Bookmark mark in SnapshotBookmarks(WordDoc))
            {
                if (mark.Name == "htid") {
                    //选中书签
                    mark.Select();
                    // Setting Range.Text replaces the bookmarked text, and Word drops a bookmark
                    // whose whole range is replaced. The loop walks over a copy of the collection
                    // taken beforehand, so each template bookmark is best placed once and not nested
                    // inside another.
                    mark.Range.Text = obj.Borrowhtid;
                }
                if (mark.Name == "jiafang")
                {
                    mark.Select();
                    mark.Range.Text = jiafang.Customername;
                }
                if (mark.Name == "jiafangdizhi") {
                    mark.Select();
                    mark.Range.Text = jiafang.Address;
                }  if (mark.Name == "jiafangtel") {
                    mark.Select();
                    mark.Range.Text = jiafang.Linktel;
                }  if (mark.Name == "yifang") {
                    mark.Select();
                    mark.Range.Text = yifang.Customername;
                }  if (mark.Name == "yifangcardid") {
                    mark.Select();
                    mark.Range.Text = yifang.Cardid;
                }  if (mark.Name == "yifangtel") {
                    mark.Select();
                    mark.Range.Text = yifang.Linktel;
                }  if (mark.Name == "yongtu") {
                    mark.Select();
                    mark.Range.Text = obj.Borrowytu;
                }  if (mark.Name == "sumdaxie") {
                    mark.Select();
                    // Both amount bookmarks take the same Borrowsum. sumdaxie passes its string
                    // form through ConvertSum, while sumxiaoxie below writes the string form
                    // unchanged.
                    mark.Range.Text = coNum.ConvertSum(obj.Borrowsum.ToString());
                }  if (mark.Name == "sumxiaoxie") {
                    mark.Select();
                    mark.Range.Text = obj.Borrowsum.ToString();
                }  if (mark.Name == "qixian") {
                    mark.Select();
                    // The period is whatever MouthSpan computes from the start and end date
                    // strings, written as its ToString result.
                    mark.Range.Text = def.MouthSpan(obj.Borrowdate,obj.Enddate).ToString();
                }  if (mark.Name == "startdate") {
                    mark.Select();
                    // Convert.ToDateTime parses the stored date text with the current culture. It
                    // returns DateTime.MinValue for null and throws FormatException for text it
                    // cannot parse, which stops the method before the second save.
                    // ToShortDateString then uses the current culture's short pattern.
                    mark.Range.Text = Convert.ToDateTime(obj.Borrowdate).ToShortDateString(); 
                }  if (mark.Name == "enddate") {
                    mark.Select();
                    mark.Range.Text =Convert.ToDateTime( obj.Enddate).ToShortDateString();
                }  if (mark.Name == "lilv") {
                    mark.Select();
                    mark.Range.Text = obj.Borrowmouthrate;
                }  if (mark.Name == "yuqililv") {
                    mark.Select();
                    mark.Range.Text = obj.Yuqimouthrate;
                }  if (mark.Name == "fulililv") {
                    mark.Select();
                    mark.Range.Text =obj.Fulimouthrate ;
                }
            }

            // Writes the filled document over the file created by the first save.
            WordDoc.SaveAs(ref sFile, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

            // Word is made visible only when the document reports no unsaved changes after the
            // save; otherwise the instance stays hidden.
            if (WordDoc.Saved)
            {
                WordApp.Visible = true;
            }
        }

        /// <summary>
        /// 打印借款合同
        /// </summary>
        public void PrintJieKuanHT(jiedaiSystem.LendBusiness.Lenddj obj, jiedaiSystem.CustomerManage.Customer jiafang, jiedaiSystem.CustomerManage.Customer yifang)
        {
            // This Lenddj overload mirrors the JieKuanKH one but takes the contract number, amount
            // and start date from the lend record. It has no yongtu branch, so a yongtu bookmark
            // in the template keeps its template text.
            CommFunctions.CommDefine def = new CommFunctions.CommDefine();
            ConvertNumber coNum = new ConvertNumber();
            string sheet = def.strDateTimeNow;
            object strFile = JieKuanHTModeFile;//ModeFilePath
            object sFile = Application.StartupPath + "\\DataFile\\借款合同_" + sheet + ".doc";
            object missing = System.Reflection.Missing.Value;
            Word.Application WordApp = new Word.ApplicationClass();
            Word.Document WordDoc = WordApp.Documents.Add(ref strFile, ref missing, ref missing, ref missing);
            WordDoc.SaveAs(ref sFile, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            WordApp.Visible = false;
            WordDoc.Activate();
            foreach (Word.Bookmark mark in SnapshotBookmarks(WordDoc))
            {
                if (mark.Name == "htid")
                {
                    //选中书签
                    mark.Select();
                    mark.Range.Text = obj.Lendhtid;
                }
                if (mark.Name == "jiafang")
                {
                    mark.Select();
                    mark.Range.Text = jiafang.Customername;
                }
                if (mark.Name == "jiafangdizhi")
                {
                    mark.Select();
                    mark.Range.Text = jiafang.Address;
                }
                if (mark.Name == "jiafangtel")
                {
                    mark.Select();
                    mark.Range.Text = jiafang.Linktel;
                }
                if (mark.Name == "yifang")
                {
                    mark.Select();
                    mark.Range.Text = yifang.Customername;
                }
                if (mark.Name == "yifangcardid")
                {
                    mark.Select();
                    mark.Range.Text = yifang.Cardid;
                }
                if (mark.Name == "yifangtel")
                {
                    mark.Select();
                    mark.Range.Text = yifang.Linktel;
                }
                if (mark.Name == "sumdaxie")
                {
                    mark.Select();
                    // Lendsum is already a string, so it goes to ConvertSum here and to sumxiaoxie
                    // below without ToString.
                    mark.Range.Text = coNum.ConvertSum(obj.Lendsum);
                }
                if (mark.Name == "sumxiaoxie")
                {
                    mark.Select();
                    mark.Range.Text = obj.Lendsum;
                }
                if (mark.Name == "qixian")
                {
                    mark.Select();
                    mark.Range.Text = def.MouthSpan(obj.Lenddate, obj.Enddate).ToString();
                }
                if (mark.Name == "startdate")
                {
                    mark.Select();
                    mark.Range.Text = Convert.ToDateTime(obj.Lenddate).ToShortDateString();
                }
                if (mark.Name == "enddate")
                {
                    mark.Select();
                    mark.Range.Text = Convert.ToDateTime(obj.Enddate).ToShortDateString();
                }
                if (mark.Name == "lilv")
                {
                    mark.Select();
                    // The rates come from Lenddj properties with the same names as the borrow
                    // record's and are written as given.
                    mark.Range.Text = obj.Borrowmouthrate;
                }
                if (mark.Name == "yuqililv")
                {
                    mark.Select();
                    mark.Range.Text = obj.Yuqimouthrate;
                }
                if (mark.Name == "fulililv")
                {
                    mark.Select();
                    mark.Range.Text = obj.Fulimouthrate;
                }
            }

            // Overwrites the file saved under the same DataFile path before the loop.
            WordDoc.SaveAs(ref sFile, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

            if (WordDoc.Saved)
            {
                WordApp.Visible = true;
            }
        }

        /// <summary>
        /// 打印借款合同--借款
        /// </summary>
        public void PrintJieKuanDBHT(jiedaiSystem.BorrowBusiness.JieKuanKH obj, jiedaiSystem.CustomerManage.Customer jiafang, jiedaiSystem.CustomerManage.Customer yifang,jiedaiSystem.CustomerManage.Customer danbao,string diyawu,string diyawusum)
        {
            // Same create, save, fill, save, show sequence as PrintJieKuanHT, but built on
            // JieKuanDBHTModeFile with its own bookmark names. The guarantor customer and the
            // pledge description and amount are passed in, the last two as plain strings.
            CommFunctions.CommDefine def = new CommFunctions.CommDefine();
            ConvertNumber coNum = new ConvertNumber();
            string sheet = def.strDateTimeNow;
            object strFile = JieKuanDBHTModeFile;//ModeFilePath
            // Uses its own file-name prefix, so a guaranteed contract and a plain one that get the
            // same time string do not overwrite each other.
            object sFile = Application.StartupPath + "\\DataFile\\保证担保借款合同_" + sheet + ".doc";
            object missing = System.Reflection.Missing.Value;
            Word.Application WordApp = new Word.ApplicationClass();
            Word.Document WordDoc = WordApp.Documents.Add(ref strFile, ref missing, ref missing, ref missing);
            WordDoc.SaveAs(ref sFile, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            WordApp.Visible = false;
            WordDoc.Activate();
            foreach (Word.Bookmark mark in SnapshotBookmarks(WordDoc))
            {
                if (mark.Name == "htid")
                {
                    //选中书签
                    mark.Select();
                    mark.Range.Text = obj.Borrowhtid;
                }
                // In this template jiekuanren is filled from yifang, chujieren from jiafang, and
                // danbaoren from the extra danbao customer.
                if (mark.Name == "jiekuanren")
                {
                    mark.Select();
                    mark.Range.Text = yifang.Customername;
                }
                if (mark.Name == "chujieren")
                {
                    mark.Select();
                    mark.Range.Text = jiafang.Customername;
                }
                if (mark.Name == "danbaoren")
                {
                    mark.Select();
                    mark.Range.Text = danbao.Customername;
                }
                // yongtu and yongtu2 both receive Borrowytu, so the same purpose text can appear
                // at two places in the template.
                if (mark.Name == "yongtu")
                {
                    mark.Select();
                    mark.Range.Text = obj.Borrowytu;
                }
                if (mark.Name == "bsum")
                {
                    mark.Select();
                    // bsum gets the digits as Borrowsum's string form, and sum below gets the same
                    // value through ConvertSum.
                    mark.Range.Text = obj.Borrowsum.ToString();
                }
                if (mark.Name == "sum")
                {
                    mark.Select();
                    mark.Range.Text = coNum.ConvertSum(obj.Borrowsum.ToString());
                }
                if (mark.Name == "yongtu2")
                {
                    mark.Select();
                    mark.Range.Text = obj.Borrowytu;
                }
                if (mark.Name == "startdate")
                {
                    mark.Select();
                    // Unlike the plain contract, both dates are written as stored, without parsing
                    // or reformatting, so no date parse error can arise in this method.
                    mark.Range.Text = obj.Borrowdate;
                }
                if (mark.Name == "enddate")
                {
                    mark.Select();
                    mark.Range.Text = obj.Enddate;
                }
                if (mark.Name == "danbaoway")
                {
                    mark.Select();
                    // The guarantee type comes from the record itself, not from the danbao
                    // customer.
                    mark.Range.Text = obj.Danbao;
                }
                if (mark.Name == "diyawu") {
                    mark.Select();
                    mark.Range.Text = diyawu;
                }
                if (mark.Name == "diyawusum") {
                    mark.Select();
                    // The pledge amount goes only through ConvertSum; this method fills no
                    // bookmark with its plain digits.
                    mark.Range.Text = coNum.ConvertSum(diyawusum);
                }

            }
            // Writes the filled guaranteed contract over the file made by the first save.
            WordDoc.SaveAs(ref sFile, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

            if (WordDoc.Saved)
            {
                WordApp.Visible = true;
            }
        }
        /// <summary>
        /// 打印借款合同--借款
        /// </summary>
        public void PrintJieKuanDBHT(jiedaiSystem.LendBusiness.Lenddj obj, jiedaiSystem.CustomerManage.Customer jiafang, jiedaiSystem.CustomerManage.Customer yifang, jiedaiSystem.CustomerManage.Customer danbao, string diyawu, string diyawusum)
        {
            // Lend counterpart of the guaranteed contract. It fills the same bookmarks except
            // yongtu and yongtu2, which keep their template text.
            CommFunctions.CommDefine def = new CommFunctions.CommDefine();
            ConvertNumber coNum = new ConvertNumber();
            string sheet = def.strDateTimeNow;
            object strFile = JieKuanDBHTModeFile;//ModeFilePath
            object sFile = Application.StartupPath + "\\DataFile\\保证担保借款合同_" + sheet + ".doc";
            object missing = System.Reflection.Missing.Value;
            Word.Application WordApp = new Word.ApplicationClass();
            Word.Document WordDoc = WordApp.Documents.Add(ref strFile, ref missing, ref missing, ref missing);
            WordDoc.SaveAs(ref sFile, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            WordApp.Visible = false;
            WordDoc.Activate();
            foreach (Word.Bookmark mark in SnapshotBookmarks(WordDoc))
            {
                if (mark.Name == "htid")
                {
                    //选中书签
                    mark.Select();
                    mark.Range.Text = obj.Lendhtid;
                }
                if (mark.Name == "jiekuanren")
                {
                    mark.Select();
                    mark.Range.Text = yifang.Customername;
                }
                if (mark.Name == "chujieren")
                {
                    mark.Select();
                    mark.Range.Text = jiafang.Customername;
                }
                if (mark.Name == "danbaoren")
                {
                    mark.Select();
                    mark.Range.Text = danbao.Customername;
                }
                
                if (mark.Name == "bsum")
                {
                    mark.Select();
                    // Lendsum is a string, so it is written as given to bsum and passed directly
                    // to ConvertSum for sum.
                    mark.Range.Text = obj.Lendsum;
                }
                if (mark.Name == "sum")
                {
                    mark.Select();
                    mark.Range.Text = coNum.ConvertSum(obj.Lendsum);
                }
                
                if (mark.Name == "startdate")
                {
                    mark.Select();
                    // Dates are copied from the Lenddj record as stored, as in the borrow version
                    // of this contract.
                    mark.Range.Text = obj.Lenddate;
                }
                if (mark.Name == "enddate")
                {
                    mark.Select();
                    mark.Range.Text = obj.Enddate;
                }
                if (mark.Name == "danbaoway")
                {
                    mark.Select();
                    mark.Range.Text = obj.Danbao;
                }
                if (mark.Name == "diyawu")
                {
                    mark.Select();
                    mark.Range.Text = diyawu;
                }
                if (mark.Name == "diyawusum")
                {
                    mark.Select();
                    mark.Range.Text = coNum.ConvertSum(diyawusum);
                }

            }
            // Same second save as the other methods. Visibility below depends on Saved being true
            // afterwards.
            WordDoc.SaveAs(ref sFile, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

            if (WordDoc.Saved)
            {
                WordApp.Visible = true;
            }
        }

        /// <summary>
        /// Copies the document's bookmarks into an array before any are edited. This lets the fill
        /// loops replace bookmarked text without iterating the live collection that the replacement
        /// changes.
        /// </summary>
        private static Word.Bookmark[] SnapshotBookmarks(Word.Document doc)
        {
            System.Collections.Generic.List<Word.Bookmark> marks = new System.Collections.Generic.List<Word.Bookmark>();
            // Reads the collection in whatever order Word returns it. The fill loops match each
            // bookmark by name alone, so that order does not affect the result.
            foreach (Word.Bookmark mark in doc.Bookmarks)
            {
                marks.Add(mark);
            }
            // Returns a new array on each call, so the caller owns it.
            return marks.ToArray();
        }
    }
}
