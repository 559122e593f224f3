/*
 * Loads summed monthly amount columns from SQL Server into a dsReports.ViwDaryaftOrganDataTable,
 * either as stored rows from a per-month view or as totals grouped by Organs or by Ostans.
 * ChangeDB takes a four-digit month key, runs two stored procedures with it, then rewrites the
 * stored SELECT text so that later fills read the objects whose names end in that key. The
 * filtered Fill builds its own SELECT over DaryaftMahianeh plus the same key, so ActiveMonthYear
 * is the state that links ChangeDB to both Fill overloads. The connection, adapter and single
 * command are created lazily on first access and shared by every call, so ChangeDB should run
 * before the fills it is meant to affect.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
namespace DBAccess.dsReportsTableAdapters
{
    /// <summary>
    /// Table adapter with no update path: it only reads rows, through one SqlDataAdapter whose
    /// select command is swapped on each fill.
    /// </summary>
    [DesignerCategoryAttribute("code"), ToolboxItem(true), DataObjectAttribute(true), DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
            ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ViwDaryaftOrganTableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Created on first use of Adapter; it holds only the table mapping, and each fill sets its
        /// SelectCommand.
        /// </summary>
        private SqlDataAdapter _adapter;
        /// <summary>
        /// Created on first use of Connection or ConnectionString. ChangeDB's procedure calls and
        /// every fill go through this one connection object.
        /// </summary>
        private SqlConnection _connection;
        /// <summary>
        /// Built on first use of CommandCollection. ChangeDB edits its command texts in place, so
        /// month changes persist for later fills.
        /// </summary>
        private SqlCommand[] _commandCollection;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ViwDaryaftOrganTableAdapter()
        {
            // With this default, each Fill empties the passed table first, so repeated fills
            // replace rows instead of appending them.
            this.ClearBeforeFill = true;
        }
        /// <summary>
        /// Active month key, used as the suffix of the month's table and view names. Its starting
        /// value differs from the suffix written into the initial command text, so ChangeDB has to
        /// map it to that suffix before its first replace.
        /// </summary>
        private String ActiveMonthYear = "8700";
        /// <summary>
        /// Returns 0 when nothing changes and otherwise the number of commands rewritten. Open
        /// throws on a connection that is already open, so the shared connection must be closed
        /// when this is called.
        /// </summary>
        public virtual int ChangeDB(String YearMonth)
        {
            // Only exactly four ASCII digits pass, e.g. "9203"; null, "923" or "92a3" return 0
            // without touching the database.
            if (YearMonth == null || !System.Text.RegularExpressions.Regex.IsMatch(YearMonth, "^[0-9]{4}$"))
                return 0;
            // Asking again for the month already active does no database work and returns 0.
            if (ActiveMonthYear != YearMonth)
            {
                // On the first switch the key becomes the suffix already in the command text.
                // Example: text ends in "ViwDaryaftOrgan8701"; ChangeDB("9203") sets the key to
                // "8701", and the loop below turns that text into "ViwDaryaftOrgan9203".
                if (ActiveMonthYear == "8700")
                    ActiveMonthYear = "8701";
                // One command object serves both procedure calls and is bound to the shared
                // connection.
                SqlCommand cmd = new SqlCommand("CreateDaryaftMahianehTable" , this.Connection);
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The key goes in as a fixed four-character parameter. The parameter stays on
                    // the command, so the second procedure call sends it as well.
                    cmd.Parameters.Add("@SalMah", SqlDbType.Char, 4).Value = YearMonth;
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    // The connection is closed again whether or not the procedure threw. An
                    // exception still leaves this method before the command texts and the key
                    // change.
                    if (cmd.Connection.State == ConnectionState.Open)
                        cmd.Connection.Close();
                }
                // The second procedure runs only after the first one returned, on a connection
                // that has been closed and is opened again.
                cmd.CommandText = "CreateViwDaryaftOrgan";
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (cmd.Connection.State == ConnectionState.Open)
                        cmd.Connection.Close();
                }
                // The command texts move to the new month and the active month is recorded only
                // after both procedures have returned without an exception.
                for (int i = 0; i < CommandCollection.Length; i++)
                    CommandCollection[i].CommandText = CommandCollection[i].CommandText.Replace(ActiveMonthYear, YearMonth);
                // SelectCommand is null before any fill. After the parameterless Fill it is the
                // same object as CommandCollection[0], which already carries the new suffix; after
                // the filtered Fill it is a separate copy and gets its own replace.
                if (Adapter.SelectCommand!=null)
                    Adapter.SelectCommand.CommandText = Adapter.SelectCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                ActiveMonthYear = YearMonth;
                // With the single command built in InitCommandCollection, a successful switch
                // returns 1.
                return CommandCollection.Length;
            }
            // Reached only when the requested key is already the active one.
            return 0;
        }
        /// <summary>
        /// Builds and runs an aggregate SELECT over DaryaftMahianeh plus the active key and returns
        /// the number of rows filled. ByOrgan picks grouping by Organs or by Ostans; the Sum flags
        /// choose which DM.Flags values are counted; ShomareHesabLen &gt; 0 keeps only people whose
        /// account number has that length, while 0 or the default -1 adds no such filter.
        /// </summary>
        public int Fill(dsReports.ViwDaryaftOrganDataTable dataTable, Int64 OstanID, Boolean SumMoawaghe,
            Boolean SumOldFormat, Boolean SumModFormat, Boolean ByOrgan, int ShomareHesabLen = -1)
        {
            // SelectCommand becomes a copy of CommandCollection[0] here, so the text built below
            // leaves the parameterless Fill and GetData on the month's view.
            this.Adapter.SelectCommand = this.CommandCollection[0].Clone();
            // Clearing happens before the query runs, so a query that throws still leaves the
            // table emptied.
            if (this.ClearBeforeFill == true)
            {
                dataTable.Clear();
            }


            // The list opens with -1 so that the IN list stays valid SQL even when no format flag
            // is chosen, e.g. all flags false gives "(-1) ".
            string FlagsInStatment = "(-1";                
            if (SumOldFormat) FlagsInStatment += ",0,4,8,12";
            if (SumModFormat) FlagsInStatment += ",2,6,10,14";
            // SumMoawaghe only extends the formats already chosen: each added value is one more
            // than a value above. Example: SumOldFormat and SumMoawaghe true, SumModFormat false
            // gives "(-1,0,4,8,12,1,5,9,13) "; SumMoawaghe alone adds nothing.
            if (SumMoawaghe)
            {
                if (SumOldFormat) FlagsInStatment += ",1,5,9,13";
                if (SumModFormat) FlagsInStatment += ",3,7,11,15";
            }
            // The trailing space keeps the list apart from the GROUP BY text appended after it.
            FlagsInStatment += ") ";

            // The two branches share the same sum columns and differ in the grouping table, in the
            // OstanID column and in whether the OstanID argument is applied.
            if (ByOrgan)
            {
                // Daryaft minus Kosor equals Pardakht for each row: the five Dolat and HaghMatab
                // terms appear in both Daryaft and Kosor, and the remaining Kosor terms are the
                // ones Pardakht subtracts. Example: Daryaft 1000 and Kosor 300 give Pardakht 700.
                // MahAvvalVaSayer goes to the Baz column when the two Keshavarzi amounts add up to
                // 0 and to the Kesh column otherwise. OstanID is a constant 0 in this branch.
                this.Adapter.SelectCommand.CommandText = " SELECT dbo.Organs.ID, dbo.Organs.Title, dbo.Organs.Code, dbo.Organs.TitleNoSpace, dbo.Organs.Type, dbo.Organs.OrderBy, dbo.Organs.Description, dbo.Organs.UpdateDate, dbo.Organs.UpdateUserID, SUM(DM.Mabna) AS Mabna, SUM(DM.Sanavati) AS Sanavati, SUM(DM.FogShoghl) AS FogShoghl, SUM(DM.TafavotTatbig) AS TafavotTatbig, SUM(DM.TafavotHamtarazi) AS TafavotHamtarazi, SUM(DM.SakhtiMohit) AS SakhtiMohit,  SUM(DM.FoghBadiAboHava) AS FoghBadiAboHava, SUM(DM.FoghTashilat) AS FoghTashilat,  SUM(DM.FoghMahalKhedmat) AS FoghMahalKhedmat, SUM(DM.NobatKari) AS NobatKari,  SUM(DM.FoghVijeh) AS FoghVijeh, SUM(DM.HaghBarjesteghi) AS HaghBarjesteghi,  SUM(DM.KomakAyeleh) AS KomakAyeleh, SUM(DM.KomakOlad) AS KomakOlad,  SUM(DM.FoghJazb) AS FoghJazb, SUM(DM.TafavotHadaghal) AS TafavotHadaghal,  SUM(DM.FoghTadil) AS FoghTadil, SUM(DM.HaghMasoliat) AS HaghMasoliat,  SUM(DM.FoghMahroom) AS FoghMahroom, SUM(DM.FoghMakhsos) AS FoghMakhsos, SUM(DM.FoghKharej) AS FoghKharej, SUM(DM.HaghMatab) AS HaghMatab,  SUM(DM.HaghNavarMarzi) AS HaghNavarMarzi, SUM(DM.TafavotGhoroh) AS TafavotGhoroh,  SUM(DM.HaghAshaeh) AS HaghAshaeh, SUM(DM.FoghKhas) AS FoghKhas,  SUM(DM.FoghSarparasti) AS FoghSarparasti, SUM(DM.FoghModiriat) AS FoghModiriat,  SUM(DM.FoghIsarghari) AS FoghIsarghari, SUM(DM.BazDolat) AS BazDolat,  SUM(DM.BimeTaminDolat) AS BimeTaminDolat, SUM(DM.BimeDarmaniDolat) AS BimeDarmaniDolat,  SUM(DM.BazDolatKeshavarzi) AS BazDolatKeshavarzi, SUM(DM.SayerPardakhti) AS SayerPardakhti,  SUM(DM.Maliat) AS Maliat, SUM(DM.BazKarmand) AS BazKarmand,  SUM(DM.BimeTaminKarmand) AS BimeTaminKarmand, SUM(DM.BimeDarmaniKarmand)  AS BimeDarmaniKarmand, SUM(DM.BazKarmandKeshavarzi) AS BazKarmandKeshavarzi,  SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN DM.MahAvvalVaSayer ELSE 0 END) AS MahAvvalVaSayerBaz,  SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN 0 ELSE DM.MahAvvalVaSayer END) AS MahAvvalVaSayerKesh,  SUM(DM.SayerKosor) AS SayerKosor,  COUNT(DM.Mabna) AS totalCount, SUM(dbo.ViwAshkhasEstekhdamCount.RasmiCount) AS RasmiCount,  SUM(dbo.ViwAshkhasEstekhdamCount.PeymaniCount) AS PeymaniCount, SUM(DM.Mabna+DM.Sanavati+ DM.FogShoghl+DM.TafavotTatbig+DM.TafavotHamtarazi+DM.SakhtiMohit+DM.FoghBadiAboHava+DM.FoghTashilat+DM.FoghMahalKhedmat+DM.NobatKari+DM.FoghVijeh+ DM.HaghBarjesteghi+DM.KomakAyeleh+ DM.KomakOlad+DM.FoghJazb+DM.TafavotHadaghal+DM.FoghTadil+ DM.HaghMasoliat+DM.FoghMahroom+ DM.FoghMakhsos+DM.FoghKharej+DM.HaghNavarMarzi+DM.TafavotGhoroh+DM.HaghAshaeh+DM.FoghKhas+DM.FoghSarparasti+DM.FoghModiriat+DM.FoghIsarghari+DM.BazDolat+DM.BimeTaminDolat+DM.BimeDarmaniDolat+DM.HaghMatab+DM.BazDolatKeshavarzi+DM.SayerPardakhti) as Daryaft, SUM(DM.BazDolat+DM.BimeTaminDolat+DM.BimeDarmaniDolat+DM.HaghMatab+DM.BazDolatKeshavarzi+DM.Maliat+DM.BazKarmand+DM.BimeTaminKarmand+DM.BimeDarmaniKarmand+DM.BazKarmandKeshavarzi+DM.MahAvvalVaSayer+DM.SayerKosor) as Kosor, SUM(DM.Mabna+DM.Sanavati+DM.FogShoghl+DM.TafavotTatbig+DM.TafavotHamtarazi+DM.SakhtiMohit+DM.FoghBadiAboHava+DM.FoghTashilat+DM.FoghMahalKhedmat+DM.NobatKari+DM.FoghVijeh+ DM.HaghBarjesteghi+DM.KomakAyeleh+ DM.KomakOlad+DM.FoghJazb+ DM.TafavotHadaghal+DM.FoghTadil+ DM.HaghMasoliat+DM.FoghMahroom+ DM.FoghMakhsos+DM.FoghKharej+DM.HaghNavarMarzi+ DM.TafavotGhoroh+DM.HaghAshaeh+DM.FoghKhas+DM.FoghSarparasti+DM.FoghModiriat+DM.FoghIsarghari+DM.SayerPardakhti-DM.Maliat-DM.BazKarmand-DM.BimeTaminKarmand-DM.BimeDarmaniKarmand-DM.BazKarmandKeshavarzi-DM.MahAvvalVaSayer-DM.SayerKosor) as Pardakht, 0 as OstanID FROM         dbo.DaryaftMahianeh" + this.ActiveMonthYear + @" as DM RIGHT OUTER JOIN dbo.Organs ON DM.OrganID = dbo.Organs.ID RIGHT OUTER JOIN";
                // The Ashkhas join is added only when the length filter needs its ShomarehHesab
                // column; the text ends in RIGHT OUTER JOIN so the next join follows it.
                if (ShomareHesabLen > 0)
                    this.Adapter.SelectCommand.CommandText += " dbo.Ashkhas ON DM.AshkasID = dbo.Ashkhas.ID RIGHT OUTER JOIN ";
                this.Adapter.SelectCommand.CommandText += " dbo.ViwAshkhasEstekhdamCount ON DM.AshkasID = dbo.ViwAshkhasEstekhdamCount.ID WHERE";
                // ShomareHesabLen is an int, so it is written into the text as digits, e.g. 10
                // gives "LEN(dbo.Ashkhas.ShomarehHesab)=10 AND ".
                if (ShomareHesabLen > 0)
                    this.Adapter.SelectCommand.CommandText += " LEN(dbo.Ashkhas.ShomarehHesab)=" + ShomareHesabLen + " AND ";
                // A negative OstanID adds no province condition; zero or more adds "AND
                // DM.OstanID=" plus the number. Organs.ID ends the GROUP BY list because it is the
                // first column selected.
                this.Adapter.SelectCommand.CommandText += @" not dbo.Organs.ID is null" +
                        (OstanID < 0 ? "" : " AND DM.OstanID=" + OstanID) +
                        " and DM.Flags in " + FlagsInStatment + @" GROUP BY dbo.Organs.Title, dbo.Organs.Code, dbo.Organs.TitleNoSpace, dbo.Organs.Type, dbo.Organs.OrderBy, dbo.Organs.Description, dbo.Organs.UpdateDate, dbo.Organs.UpdateUserID, dbo.Organs.ID";
            }
            else
            {
                // Same sum columns as the organ branch, grouped by Ostans. OstanID is
                // COALESCE(DM.OstanID,0), so a null DM.OstanID is reported as 0; the OstanID
                // argument is not read in this branch.
                this.Adapter.SelectCommand.CommandText = " SELECT dbo.Ostans.ID, dbo.Ostans.Title, dbo.Ostans.Code, dbo.Ostans.TitleNoSpace, dbo.Ostans.Type, dbo.Ostans.OrderBy, dbo.Ostans.Description, dbo.Ostans.UpdateDate, dbo.Ostans.UpdateUserID, SUM(DM.Mabna) AS Mabna, SUM(DM.Sanavati) AS Sanavati, SUM(DM.FogShoghl) AS FogShoghl, SUM(DM.TafavotTatbig) AS TafavotTatbig, SUM(DM.TafavotHamtarazi) AS TafavotHamtarazi, SUM(DM.SakhtiMohit) AS SakhtiMohit,  SUM(DM.FoghBadiAboHava) AS FoghBadiAboHava, SUM(DM.FoghTashilat) AS FoghTashilat,  SUM(DM.FoghMahalKhedmat) AS FoghMahalKhedmat, SUM(DM.NobatKari) AS NobatKari,  SUM(DM.FoghVijeh) AS FoghVijeh, SUM(DM.HaghBarjesteghi) AS HaghBarjesteghi,  SUM(DM.KomakAyeleh) AS KomakAyeleh, SUM(DM.KomakOlad) AS KomakOlad,  SUM(DM.FoghJazb) AS FoghJazb, SUM(DM.TafavotHadaghal) AS TafavotHadaghal,  SUM(DM.FoghTadil) AS FoghTadil, SUM(DM.HaghMasoliat) AS HaghMasoliat,  SUM(DM.FoghMahroom) AS FoghMahroom, SUM(DM.FoghMakhsos) AS FoghMakhsos, SUM(DM.FoghKharej) AS FoghKharej, SUM(DM.HaghMatab) AS HaghMatab,  SUM(DM.HaghNavarMarzi) AS HaghNavarMarzi, SUM(DM.TafavotGhoroh) AS TafavotGhoroh,  SUM(DM.HaghAshaeh) AS HaghAshaeh, SUM(DM.FoghKhas) AS FoghKhas,  SUM(DM.FoghSarparasti) AS FoghSarparasti, SUM(DM.FoghModiriat) AS FoghModiriat,  SUM(DM.FoghIsarghari) AS FoghIsarghari, SUM(DM.BazDolat) AS BazDolat,  SUM(DM.BimeTaminDolat) AS BimeTaminDolat, SUM(DM.BimeDarmaniDolat) AS BimeDarmaniDolat,  SUM(DM.BazDolatKeshavarzi) AS BazDolatKeshavarzi, SUM(DM.SayerPardakhti) AS SayerPardakhti,  SUM(DM.Maliat) AS Maliat, SUM(DM.BazKarmand) AS BazKarmand,  SUM(DM.BimeTaminKarmand) AS BimeTaminKarmand, SUM(DM.BimeDarmaniKarmand)  AS BimeDarmaniKarmand, SUM(DM.BazKarmandKeshavarzi) AS BazKarmandKeshavarzi,  SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN DM.MahAvvalVaSayer ELSE 0 END) AS MahAvvalVaSayerBaz,  SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN 0 ELSE DM.MahAvvalVaSayer END) AS MahAvvalVaSayerKesh,  SUM(DM.SayerKosor) AS SayerKosor,  COUNT(DM.Mabna) AS totalCount, SUM(dbo.ViwAshkhasEstekhdamCount.RasmiCount) AS RasmiCount,  SUM(dbo.ViwAshkhasEstekhdamCount.PeymaniCount) AS PeymaniCount, SUM(DM.Mabna+DM.Sanavati+ DM.FogShoghl+DM.TafavotTatbig+DM.TafavotHamtarazi+DM.SakhtiMohit+DM.FoghBadiAboHava+DM.FoghTashilat+DM.FoghMahalKhedmat+DM.NobatKari+DM.FoghVijeh+ DM.HaghBarjesteghi+DM.KomakAyeleh+ DM.KomakOlad+DM.FoghJazb+DM.TafavotHadaghal+DM.FoghTadil+ DM.HaghMasoliat+DM.FoghMahroom+ DM.FoghMakhsos+DM.FoghKharej+DM.HaghNavarMarzi+DM.TafavotGhoroh+DM.HaghAshaeh+DM.FoghKhas+DM.FoghSarparasti+DM.FoghModiriat+DM.FoghIsarghari+DM.BazDolat+DM.BimeTaminDolat+DM.BimeDarmaniDolat+DM.HaghMatab+DM.BazDolatKeshavarzi+DM.SayerPardakhti) as Daryaft, SUM(DM.BazDolat+DM.BimeTaminDolat+DM.BimeDarmaniDolat+DM.HaghMatab+DM.BazDolatKeshavarzi+DM.Maliat+DM.BazKarmand+DM.BimeTaminKarmand+DM.BimeDarmaniKarmand+DM.BazKarmandKeshavarzi+DM.MahAvvalVaSayer+DM.SayerKosor) as Kosor, SUM(DM.Mabna+DM.Sanavati+DM.FogShoghl+DM.TafavotTatbig+DM.TafavotHamtarazi+DM.SakhtiMohit+DM.FoghBadiAboHava+DM.FoghTashilat+DM.FoghMahalKhedmat+DM.NobatKari+DM.FoghVijeh+ DM.HaghBarjesteghi+DM.KomakAyeleh+ DM.KomakOlad+DM.FoghJazb+ DM.TafavotHadaghal+DM.FoghTadil+ DM.HaghMasoliat+DM.FoghMahroom+ DM.FoghMakhsos+DM.FoghKharej+DM.HaghNavarMarzi+ DM.TafavotGhoroh+DM.HaghAshaeh+DM.FoghKhas+DM.FoghSarparasti+DM.FoghModiriat+DM.FoghIsarghari+DM.SayerPardakhti-DM.Maliat-DM.BazKarmand-DM.BimeTaminKarmand-DM.BimeDarmaniKarmand-DM.BazKarmandKeshavarzi-DM.MahAvvalVaSayer-DM.SayerKosor) as Pardakht, COALESCE (DM.OstanID,0) as OstanID FROM         dbo.DaryaftMahianeh" + this.ActiveMonthYear + @" as DM RIGHT OUTER JOIN dbo.Ostans ON DM.OstanID = dbo.Ostans.ID RIGHT OUTER JOIN";
                if (ShomareHesabLen > 0)
                    this.Adapter.SelectCommand.CommandText += " dbo.Ashkhas ON DM.AshkasID = dbo.Ashkhas.ID RIGHT OUTER JOIN ";
                // Unlike the organ branch, WHERE ends in a space here; either form leaves a space
                // before the next condition.
                this.Adapter.SelectCommand.CommandText += " dbo.ViwAshkhasEstekhdamCount ON DM.AshkasID = dbo.ViwAshkhasEstekhdamCount.ID WHERE ";
                if (ShomareHesabLen > 0)
                    this.Adapter.SelectCommand.CommandText += " LEN(dbo.Ashkhas.ShomarehHesab)=" + ShomareHesabLen + " AND ";
                // COALESCE(DM.OstanID,0) appears in the GROUP BY as well because it is a selected
                // column that is not aggregated.
                this.Adapter.SelectCommand.CommandText +=
                        @" not dbo.Ostans.ID is null AND DM.Flags in " + FlagsInStatment +
                        @" GROUP BY dbo.Ostans.Title, dbo.Ostans.Code, dbo.Ostans.TitleNoSpace, dbo.Ostans.Type, dbo.Ostans.OrderBy, dbo.Ostans.Description, dbo.Ostans.UpdateDate, dbo.Ostans.UpdateUserID, dbo.Ostans.ID,COALESCE (DM.OstanID,0)";
            }
            // The adapter's table mapping turns the result set named "Table" into the
            // ViwDaryaftOrgan columns. The returned value is the adapter's count of rows added or
            // refreshed.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private SqlDataAdapter Adapter
        {
            // InitAdapter runs on the first read only; later reads return the same adapter, so its
            // SelectCommand carries over from the last fill.
            get
            {
                if ((this._adapter == null))
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SqlConnection Connection
        {
            // InitConnection runs on the first read only, giving a connection built from the
            // application settings.
            get
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Setting a new connection moves every existing command onto it. Reading Adapter and
            // CommandCollection here creates them first if needed.
            set
            {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null))
                {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null))
                {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null))
                {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // The loop covers all entries of CommandCollection, so the parameterless Fill and
                // GetData use the new connection. The filtered Fill copies command 0 on each call
                // and so also gets it.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    if ((this.CommandCollection[i] != null))
                    {
                        ((SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected SqlCommand[] CommandCollection
        {
            // InitCommandCollection runs on the first read only. ChangeDB edits the array's
            // commands in place, so their month suffix lasts for the adapter's lifetime.
            get
            {
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Read by both Fill overloads; GetData always fills a new table, so the setting has no
        /// effect there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill { get; set; }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            // Only the table mapping is set up here; the select command is assigned by each fill.
            this._adapter = new SqlDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            // "Table" is the name SqlDataAdapter gives the first result set, and this maps it to
            // the ViwDaryaftOrgan table of the dataset.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ViwDaryaftOrgan";
            // Each source column maps to a column of the same name. The filtered Fill's SELECT
            // also returns OstanID, which has no mapping entry here.
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Title", "Title");
            tableMapping.ColumnMappings.Add("Code", "Code");
            tableMapping.ColumnMappings.Add("TitleNoSpace", "TitleNoSpace");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("OrderBy", "OrderBy");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("UpdateDate", "UpdateDate");
            tableMapping.ColumnMappings.Add("UpdateUserID", "UpdateUserID");
            tableMapping.ColumnMappings.Add("Mabna", "Mabna");
            tableMapping.ColumnMappings.Add("Sanavati", "Sanavati");
            tableMapping.ColumnMappings.Add("FogShoghl", "FogShoghl");
            tableMapping.ColumnMappings.Add("TafavotTatbig", "TafavotTatbig");
            tableMapping.ColumnMappings.Add("TafavotHamtarazi", "TafavotHamtarazi");
            tableMapping.ColumnMappings.Add("SakhtiMohit", "SakhtiMohit");
            tableMapping.ColumnMappings.Add("FoghBadiAboHava", "FoghBadiAboHava");
            tableMapping.ColumnMappings.Add("FoghTashilat", "FoghTashilat");
            tableMapping.ColumnMappings.Add("FoghMahalKhedmat", "FoghMahalKhedmat");
            tableMapping.ColumnMappings.Add("NobatKari", "NobatKari");
            tableMapping.ColumnMappings.Add("FoghVijeh", "FoghVijeh");
            tableMapping.ColumnMappings.Add("HaghBarjesteghi", "HaghBarjesteghi");
            tableMapping.ColumnMappings.Add("KomakAyeleh", "KomakAyeleh");
            tableMapping.ColumnMappings.Add("KomakOlad", "KomakOlad");
            tableMapping.ColumnMappings.Add("FoghJazb", "FoghJazb");
            tableMapping.ColumnMappings.Add("TafavotHadaghal", "TafavotHadaghal");
            tableMapping.ColumnMappings.Add("FoghTadil", "FoghTadil");
            tableMapping.ColumnMappings.Add("HaghMasoliat", "HaghMasoliat");
            tableMapping.ColumnMappings.Add("FoghMahroom", "FoghMahroom");
            tableMapping.ColumnMappings.Add("FoghMakhsos", "FoghMakhsos");
            tableMapping.ColumnMappings.Add("FoghKharej", "FoghKharej");
            tableMapping.ColumnMappings.Add("HaghMatab", "HaghMatab");
            tableMapping.ColumnMappings.Add("HaghNavarMarzi", "HaghNavarMarzi");
            tableMapping.ColumnMappings.Add("TafavotGhoroh", "TafavotGhoroh");
            tableMapping.ColumnMappings.Add("HaghAshaeh", "HaghAshaeh");
            tableMapping.ColumnMappings.Add("FoghKhas", "FoghKhas");
            tableMapping.ColumnMappings.Add("FoghSarparasti", "FoghSarparasti");
            tableMapping.ColumnMappings.Add("FoghModiriat", "FoghModiriat");
            tableMapping.ColumnMappings.Add("FoghIsarghari", "FoghIsarghari");
            tableMapping.ColumnMappings.Add("BazDolat", "BazDolat");
            tableMapping.ColumnMappings.Add("BimeTaminDolat", "BimeTaminDolat");
            tableMapping.ColumnMappings.Add("BimeDarmaniDolat", "BimeDarmaniDolat");
            tableMapping.ColumnMappings.Add("BazDolatKeshavarzi", "BazDolatKeshavarzi");
            tableMapping.ColumnMappings.Add("SayerPardakhti", "SayerPardakhti");
            tableMapping.ColumnMappings.Add("Maliat", "Maliat");
            tableMapping.ColumnMappings.Add("BazKarmand", "BazKarmand");
            tableMapping.ColumnMappings.Add("BimeTaminKarmand", "BimeTaminKarmand");
            tableMapping.ColumnMappings.Add("BimeDarmaniKarmand", "BimeDarmaniKarmand");
            tableMapping.ColumnMappings.Add("BazKarmandKeshavarzi", "BazKarmandKeshavarzi");
            tableMapping.ColumnMappings.Add("MahAvvalVaSayerBaz", "MahAvvalVaSayerBaz");
            tableMapping.ColumnMappings.Add("MahAvvalVaSayerKesh", "MahAvvalVaSayerKesh");
            tableMapping.ColumnMappings.Add("SayerKosor", "SayerKosor");
            tableMapping.ColumnMappings.Add("totalCount", "totalCount");
            tableMapping.ColumnMappings.Add("RasmiCount", "RasmiCount");
            tableMapping.ColumnMappings.Add("PeymaniCount", "PeymaniCount");
            tableMapping.ColumnMappings.Add("Daryaft", "Daryaft");
            tableMapping.ColumnMappings.Add("Kosor", "Kosor");
            tableMapping.ColumnMappings.Add("Pardakht", "Pardakht");
            // With this mapping in place, Fill(dataTable) finds target columns by name, so a
            // column renamed in a SELECT text must be renamed here too.
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            // The connection is only created here, not opened. ChangeDB opens and closes it around
            // each procedure call, and the adapter opens it for a fill when it is closed.
            this._connection = new SqlConnection();
            // The connection string comes from the DBAccess project settings unless Connection or
            // ConnectionString is set later.
            this._connection.ConnectionString = global::DBAccess.Properties.Settings.Default.DaraiHoghooghConnectionString;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            // Only one command exists. ChangeDB reports this count, and the Fill overload that
            // takes filters runs a copy of it with its own text.
            this._commandCollection = new SqlCommand[1];
            this._commandCollection[0] = new SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The view name ends in the digits that ChangeDB looks for on its first switch;
            // changing them here without changing that mapping stops the replace from matching.
            this._commandCollection[0].CommandText = @"SELECT ID, Title, Code, TitleNoSpace, Type, OrderBy, Description, UpdateDate, UpdateUserID, Mabna, Sanavati, FogShoghl, TafavotTatbig, TafavotHamtarazi, SakhtiMohit, FoghBadiAboHava, FoghTashilat, FoghMahalKhedmat, NobatKari, FoghVijeh, HaghBarjesteghi, KomakAyeleh, KomakOlad, FoghJazb, TafavotHadaghal, FoghTadil, HaghMasoliat, FoghMahroom, FoghMakhsos, FoghKharej, HaghMatab, HaghNavarMarzi, TafavotGhoroh, HaghAshaeh, FoghKhas, FoghSarparasti, FoghModiriat, FoghIsarghari, BazDolat, BimeTaminDolat, BimeDarmaniDolat, BazDolatKeshavarzi, SayerPardakhti, Maliat, BazKarmand, BimeTaminKarmand, BimeDarmaniKarmand, BazKarmandKeshavarzi, MahAvvalVaSayerBaz, MahAvvalVaSayerKesh, SayerKosor, totalCount, RasmiCount, PeymaniCount, Daryaft, Kosor, Pardakht FROM ViwDaryaftOrgan" + 
                "8701";
            // Plain text, so the adapter runs the SELECT as written and not as a procedure name.
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsReports.ViwDaryaftOrganDataTable dataTable)
        {
            // The stored command itself is assigned, not a copy, so month changes made by ChangeDB
            // show up on the next call.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // Returns the adapter's count of rows added or refreshed; with ClearBeforeFill false,
            // rows are added to those already in the table.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dsReports.ViwDaryaftOrganDataTable GetData()
        {
            // Uses the same stored command as the parameterless Fill, so it reads the view for the
            // active month key.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A new table is built for each call, so earlier results are never mixed in and the
            // caller owns the returned table.
            dsReports.ViwDaryaftOrganDataTable dataTable = new dsReports.ViwDaryaftOrganDataTable(true);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        public string ConnectionString
        {
            // Reading creates the connection from settings if needed, so this never returns the
            // string of a null connection.
            get
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection.ConnectionString;
            }
            // Setting changes the string of the shared connection object instead of replacing it,
            // so commands already bound to it follow along.
            set
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                // The command collection is built before the string changes, so its command is
                // bound to this connection and gets the timeout below.
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                // SqlConnection accepts a new string only while closed, so this setter must not
                // run during a fill or a ChangeDB call.
                this._connection.ConnectionString = value;
                // Each command's timeout is copied from the new string's connect timeout, e.g.
                // "Connect Timeout=30" gives 30 seconds for queries as well.
                if ((this.Adapter.InsertCommand != null))
                {
                    this.Adapter.InsertCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                if ((this.Adapter.DeleteCommand != null))
                {
                    this.Adapter.DeleteCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                if ((this.Adapter.UpdateCommand != null))
                {
                    this.Adapter.UpdateCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                // Only commands in the collection get the new timeout. The filtered Fill copies
                // command 0, so its copy gets the timeout too.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    if ((this.CommandCollection[i] != null))
                    {
                        ((SqlCommand)(this.CommandCollection[i])).CommandTimeout = this._connection.ConnectionTimeout;
                    }
                }
            }
        }
    }
}
