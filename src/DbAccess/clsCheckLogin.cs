/*
 * Authenticates one or two accounts against Master_C01.AuthorityAccount and loads each account's
 * staff row and authority-group rows into public DataTable fields, using the connection in dbEgn.
 * Each public Check method first sets all six tables to null, then runs a chain of lookups. The
 * account lookup stores the matched rows, GetStaff looks up Staff.Staff by the account's Code, and
 * GetAuthorityGroup looks up groups by the staff row's Comp. EnumMode chooses the set that is
 * filled: Normal for the main account, AddSub for the Sub account. Failures are logged and
 * reported as false.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DBACCESS
{
    public class clsCheckLogin
    {
        /// <summary>
        /// Must be set before any Check call; each lookup hands it to a new clsDbaccessMaster.
        /// </summary>
        public WMLIB.DB.DBEC dbEgn;
        /// <summary>
        /// The three plain tables hold Normal-mode results and the three Sub tables hold AddSub
        /// results. The constructor makes them empty, but every Check call resets all of them to
        /// null, so after a failed check readers can find null.
        /// </summary>
        public DataTable _DataAuthorityAccount;
        public DataTable _DataAuthorityGroup;
        public DataTable _DataStaff;
        public DataTable _DataAuthorityAccountSub;
        public DataTable _DataAuthorityGroupSub;
        public DataTable _DataStaffSub;

        public DataTable DataAuthorityAccount
        {
            get { return _DataAuthorityAccount; }
            set { _DataAuthorityAccount = value; }
        }

        public DataTable DataAuthorityGroup
        {
            get { return _DataAuthorityGroup; }
            set { _DataAuthorityGroup = value; }
        }

        public DataTable DataStaff
        {
            get { return _DataStaff; }
            set { _DataStaff = value; }
        }

        public DataTable DataAuthorityAccountSub
        {
            get { return _DataAuthorityAccountSub; }
            set { _DataAuthorityAccountSub = value; }
        }

        public DataTable DataAuthorityGroupSub
        {
            get { return _DataAuthorityGroupSub; }
            set { _DataAuthorityGroupSub = value; }
        }

        public DataTable DataStaffSub
        {
            get { return _DataStaffSub; }
            set { _DataStaffSub = value; }
        }

        public enum EnumMode
        {
            Normal,
            AddSub
        }

        public clsCheckLogin()
            : base()
        {
            _DataAuthorityAccount = new DataTable();
            _DataAuthorityGroup = new DataTable();
            _DataStaff = new DataTable();
            _DataAuthorityAccountSub = new DataTable();
            _DataAuthorityGroupSub = new DataTable();
            _DataStaffSub = new DataTable();
        }

        /// <summary>
        /// Returns true only when the account matched and the staff query returned a table. The
        /// group lookup's outcome is ignored, so _DataAuthorityGroup can be null or empty even on
        /// true. Name and Password are not changed by the code shown.
        /// </summary>
        public bool CheckPassword(ref string Name, ref string Password)
        {
            try
            {
                _DataAuthorityAccount = null;
                _DataAuthorityAccountSub = null;
                _DataAuthorityGroup = null;
                _DataAuthorityGroupSub = null;
                _DataStaff = null;
                _DataStaffSub = null;

                //-----------------
                //認証
                //-----------------
                bool bolRet = GetAuthorityAccount(ref Name, ref Password, EnumMode.Normal);
                // A staff failure turns the result into false, even though _DataAuthorityAccount
                // is already filled.
                if (bolRet == true)
                {
                    //-------------
                    //従業員取得
                    //-------------
                    if (GetStaff(EnumMode.Normal) == false) return false;

                    //------------------
                    //権限グループ取得
                    //------------------
                    GetAuthorityGroup(EnumMode.Normal);
                }
                return bolRet;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        /// <summary>
        /// The main account must match before the Sub account is tried; if it does not, false is
        /// returned and the Sub tables stay null. The results of the main staff and group lookups
        /// are ignored, so the return value depends only on the Sub account and its staff lookup.
        /// </summary>
        public bool CheckPasswordAdd(ref string NameMain, ref string PasswordMain, ref string NameSub, ref string PasswordSub)
        {
            try
            {
                _DataAuthorityAccount = null;
                _DataAuthorityAccountSub = null;
                _DataAuthorityGroup = null;
                _DataAuthorityGroupSub = null;
                _DataStaff = null;
                _DataStaffSub = null;

                //-----------------
                //認証
                //-----------------
                bool bolRet = GetAuthorityAccount(ref NameMain, ref PasswordMain, EnumMode.Normal);
                if (bolRet == true)
                {
                    //上位者の従業員取得
                    GetStaff(EnumMode.Normal);
                    GetAuthorityGroup(EnumMode.Normal);

                    //-----------------
                    //認証
                    //-----------------
                    bolRet = GetAuthorityAccount(ref NameSub, ref PasswordSub, EnumMode.AddSub);
                    // Only the Sub staff lookup can turn a matched Sub account into false; the Sub
                    // group result is ignored.
                    if (bolRet == true)
                    {
                        //-------------
                        //従業員取得
                        //-------------
                        if(GetStaff(EnumMode.AddSub) == false) return false;

                        //------------------
                        //権限グループ取得
                        //------------------
                        GetAuthorityGroup(EnumMode.AddSub);
                    }
                }
                return bolRet;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        /// <summary>
        /// Checks only the Sub account, and the main tables are left null. Its staff and group
        /// outcomes are ignored, so true only means the account and password matched.
        /// </summary>
        public bool CheckPasswordAddOnly(ref string NameSub, ref string PasswordSub)
        {
            try
            {
                _DataAuthorityAccount = null;
                _DataAuthorityAccountSub = null;
                _DataAuthorityGroup = null;
                _DataAuthorityGroupSub = null;
                _DataStaff = null;
                _DataStaffSub = null;

                //-----------------
                //認証
                //-----------------
                bool bolRet = GetAuthorityAccount(ref NameSub, ref PasswordSub, EnumMode.AddSub);
                if (bolRet == true)
                {
                    //-------------
                    //従業員取得
                    //-------------
                    GetStaff(EnumMode.AddSub);

                    //------------------
                    //権限グループ取得
                    //------------------
                    GetAuthorityGroup(EnumMode.AddSub);
                }
                return bolRet;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        #region "認証アカウントテーブルより取得"
        /// <summary>
        /// Matches Account and Password exactly and skips rows with Status 9. Quotes are doubled,
        /// and null input is treated as an empty string. All matching rows are stored in the field
        /// chosen by Mode, and the later steps read only Rows[0].
        /// </summary>
        private bool GetAuthorityAccount(ref string Name, ref string Password, EnumMode Mode)
        {
            DataTable tblTemp;
            string strSql;
            try
            {
                var dbaMaster = new clsDbaccessMaster();
                dbaMaster.TableName = "Master_C01.AuthorityAccount";
                dbaMaster.dbEgn = this.dbEgn;
                
                tblTemp = new System.Data.DataTable();
                strSql = "";
                strSql = strSql + "\r\n SELECT";
                strSql = strSql + "\r\n     *";
                strSql = strSql + "\r\n FROM";
                strSql = strSql + "\r\n     Master_C01.AuthorityAccount";
                strSql = strSql + "\r\n WHERE";
                strSql = strSql + "\r\n     Account = '" + (Name ?? "").Replace("'", "''") + "'";
                strSql = strSql + "\r\n  AND Password = '" + (Password ?? "").Replace("'", "''") + "'";
                strSql = strSql + "\r\n  AND Status <> 9 ";

                tblTemp = dbaMaster.GetDataBySQL(strSql);

                // A null table or an empty result returns false and leaves the field as the reset
                // left it.
                if (tblTemp == null) return false;
                if (tblTemp.Rows.Count <= 0) return false;

                if (Mode == EnumMode.Normal)
                {
                    _DataAuthorityAccount = tblTemp;
                    return true;
                }
                else
                {
                    _DataAuthorityAccountSub = tblTemp;
                    return true;
                }
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ProjectData.ClearProjectError();
            }
            finally
            {
                tblTemp = null;
            }
            return false;
        }
        #endregion

        #region "従業員テーブルより取得"
        /// <summary>
        /// Takes the Code of the first account row for the chosen mode and looks it up as StaffID
        /// in Staff.Staff. Because only a null result counts as failure, a query that finds no
        /// staff still returns true. GetAuthorityGroup then sees zero rows and returns false.
        /// </summary>
        private bool GetStaff(EnumMode Mode)
        {
            DataTable tblTemp;
            string strCode;
            string strSql;
            try
            {
                var dbaMaster = new clsDbaccessMaster();
                dbaMaster.TableName = "Staff.Staff";
                dbaMaster.dbEgn = this.dbEgn;

                tblTemp = new System.Data.DataTable();

                if (Mode == EnumMode.Normal)
                {
                    tblTemp = _DataAuthorityAccount;
                }
                else
                {
                    tblTemp = _DataAuthorityAccountSub;
                }

                // This happens when the account step failed or was skipped, and it stops before
                // any staff query is built.
                if (tblTemp == null) return false;
                if (tblTemp.Rows.Count <= 0) return false;

                strCode = StringType.FromObject(tblTemp.Rows[0]["Code"]);

                strSql = "";
                strSql = strSql + "\r\n SELECT";
                strSql = strSql + "\r\n     *";
                strSql = strSql + "\r\n FROM";
                strSql = strSql + "\r\n     Staff.Staff";
                strSql = strSql + "\r\n WHERE";
                strSql = strSql + "\r\n     StaffID = '" + (strCode ?? "").Replace("'", "''") + "'";
                strSql = strSql + "\r\n  AND Status <> 9 ";

                tblTemp = dbaMaster.GetDataBySQL(strSql);

                if (Mode == EnumMode.Normal)
                {
                    _DataStaff = tblTemp;
                    if (_DataStaff == null) return false;
                    return true;
                }
                else
                {
                    _DataStaffSub = tblTemp;
                    if (_DataStaffSub == null) return false;
                    return true;
                }
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ProjectData.ClearProjectError();
            }
            finally
            {
                tblTemp = null;
            }
            return false;
        }
        #endregion

        #region "権限グループテーブルより取得"
        /// <summary>
        /// Takes Comp from the first staff row for the chosen mode and compares it with
        /// AuthorityLevel as a string. The result is stored even when it is null or empty, and the
        /// method returns true whenever the query call does not throw.
        /// </summary>
        private bool GetAuthorityGroup(EnumMode Mode)
        {
            DataTable tblTemp;
            string strCode;
            string strSql;

            try
            {
                var dbaMaster = new clsDbaccessMaster();
                dbaMaster.TableName = "Master_C01.AuthorityGroup";
                dbaMaster.dbEgn = this.dbEgn;

                tblTemp = new System.Data.DataTable();

                if (Mode == EnumMode.Normal)
                {
                    tblTemp = _DataStaff;
                }
                else
                { 
                    tblTemp = _DataStaffSub;
                }

                // This happens when the staff step returned nothing or no rows; the group field
                // then stays null.
                if (tblTemp == null) return false;
                if (tblTemp.Rows.Count <= 0) return false;

                strCode = StringType.FromObject(tblTemp.Rows[0]["Comp"]);

                strSql = "";
                strSql = strSql + "\r\n SELECT";
                strSql = strSql + "\r\n     *";
                strSql = strSql + "\r\n FROM";
                strSql = strSql + "\r\n     Master_C01.AuthorityGroup";
                strSql = strSql + "\r\n WHERE";
                strSql = strSql + "\r\n     AuthorityLevel = '" + (strCode ?? "").Replace("'", "''") + "'";
                strSql = strSql + "\r\n  AND Status <> 9 ";

                tblTemp = dbaMaster.GetDataBySQL(strSql);

                if (Mode == EnumMode.Normal)
                {
                    _DataAuthorityGroup = tblTemp;
                    return true;
                }
                else
                {
                    _DataAuthorityGroupSub = tblTemp;
                    return true;
                }
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ProjectData.ClearProjectError();
            }
            finally
            {
                tblTemp = null;
            }
            return false;
        }
        #endregion
    }
}
