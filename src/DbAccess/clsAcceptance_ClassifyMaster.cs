/*
 * Looks up one value from Acceptance.ClassifyMaster through a DB.DBEC engine, which the caller
 * must assign to mDBEC first. GetUketukeMeisyo returns the trimmed 受付キー for a given 受付区分コード, or
 * null if anything throws. Private helpers open or close an engine passed by reference.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using WMLIB;
using DB = WMLIB.DB;

namespace DBACCESS
{
    public class clsAcceptance_ClassifyMaster
    {
        private WMLIB.DB.DBEC _mDBEC;

        public clsAcceptance_ClassifyMaster()
        {
        }

        /// <summary>
        /// Must be set before GetUketukeMeisyo runs, because nothing in this class assigns the
        /// backing field.
        /// </summary>
        public WMLIB.DB.DBEC mDBEC
        {
            get { return _mDBEC; }
            set { _mDBEC = value; }
        }

        public string GetUketukeMeisyo(int Uketukekubun)
        {
            string retStr = null;
            try
            {
                string strUketukeKey;
                string strGetUketuke=string.Empty;

                strGetUketuke = strGetUketuke + " SELECT";
                strGetUketuke = strGetUketuke + "	 	受付キー";
                strGetUketuke = strGetUketuke + " FROM";
                strGetUketuke = strGetUketuke + "		Acceptance.ClassifyMaster";
                strGetUketuke = strGetUketuke + " WHERE";
                // The integer goes straight into the SQL text, so 3 gives a clause ending "受付区分コード
                // = 3".
                strGetUketuke = strGetUketuke + "    受付区分コード = " + Uketukekubun;


                strUketukeKey = mDBEC.GetCell(strGetUketuke).Trim();

                if (ReferenceEquals(strUketukeKey, null))
                {
                    retStr = "";
                }
                else
                {
                    retStr = strUketukeKey;
                }

            }
            catch (Exception ex)
            {
                // retStr stays null here, so callers get null instead of an exception.
                Debug.WriteLine(ex);
            }
            return retStr;
        }

        /// <summary>
        /// DB接続
        /// </summary>
        private void DataBase_Open(ref DB.DBEC ByRefDbEgn)
        {

            try
            {
                ByRefDbEgn = new DB.DBEC();

                // A null from DbOpen becomes an exception, so the catch sets the caller's
                // reference to null to show failure.
                if (ReferenceEquals(ByRefDbEgn.DbOpen(), null))
                    throw new NullReferenceException();

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                ByRefDbEgn = null;
            }
        }

        /// <summary>
        /// DB切断
        /// </summary>
        private void DataBase_Close(ref DB.DBEC ByRefDbEgn)
        {
            try
            {
                ByRefDbEgn.DbClose();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
            finally
            {
                // The caller's reference is cleared even when DbClose throws.
                ByRefDbEgn = null;
            }
        }

    }
}
