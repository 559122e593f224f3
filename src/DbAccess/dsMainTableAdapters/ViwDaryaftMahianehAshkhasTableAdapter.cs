/*
 * Loads rows of the DaryaftMahianeh table, joined by a left outer join to the ViwAshkhas view,
 * into the typed ViwDaryaftMahianehAshkhas data table. It does this through a lazily built
 * SqlDataAdapter, SqlConnection and one-element command array. Which table is read depends on a
 * token embedded in the SQL text: ChangeDB swaps that token in every stored command. The added
 * Fill overloads either splice a WHERE clause onto the stored query or replace it with a grouped
 * query built from the current token. Each Fill points the adapter at the shared command object,
 * edits its text in place and restores it in a finally block, so the stored text is altered only
 * for the length of one call.
 */
namespace DBAccess.dsMainTableAdapters
{
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ViwDaryaftMahianehAshkhasTableAdapter : global::System.ComponentModel.Component
    {
        #region extra

        /// <summary>
        /// Token currently embedded in the command SQL as the suffix of the DaryaftMahianeh table
        /// name. Its starting value must equal the suffix written in InitCommandCollection's query;
        /// otherwise ChangeDB's first Replace finds nothing and the adapter keeps reading the same
        /// table. The grouped query in the second Fill overload also builds its table name from
        /// this field.
        /// </summary>
        string ActiveMonthYear = "8605";
        /// <summary>
        /// Moves every stored command to another table suffix by plain text replacement of the
        /// active token with YearMonth, then records YearMonth as the new token. Example: from the
        /// starting state, ChangeDB("1234") turns "DaryaftMahianeh8605" into "DaryaftMahianeh1234"
        /// and returns 1, the command count. Every occurrence of the old token is replaced,
        /// wherever it appears in the text.
        /// </summary>
        public virtual int ChangeDB(string YearMonth)
        {
            // Returns 0 when the token is already active, distinct from the command count returned
            // after a switch.
            if (ActiveMonthYear == YearMonth) return 0;
            for (int i = 0; i < CommandCollection.Length; i++)
            {
                // Reading CommandCollection builds the commands first if needed, so the
                // replacement always acts on the full stored query text.
                CommandCollection[i].CommandText = CommandCollection[i].CommandText.Replace(ActiveMonthYear, YearMonth);
            }
            // Touching Adapter may run InitAdapter, which creates no insert, delete or update
            // command; the null checks let the method run when any of them is absent.
            if (Adapter.InsertCommand != null)
                Adapter.InsertCommand.CommandText = Adapter.InsertCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
            if (Adapter.DeleteCommand != null)
                Adapter.DeleteCommand.CommandText = Adapter.DeleteCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
            if (Adapter.UpdateCommand != null)
                Adapter.UpdateCommand.CommandText = Adapter.UpdateCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
            // The token is updated only after all replacements, because each Replace searches for
            // the old value; updating first would make the searches look for YearMonth and change
            // nothing.
            ActiveMonthYear = YearMonth;
            return CommandCollection.Length;
        }

        /// <summary>
        /// Fills dataTable from the stored query with an optional raw SQL condition appended after
        /// WHERE. The base query has no WHERE clause, so a single appended one is valid. Returns
        /// the row count reported by the adapter.
        /// </summary>
        public virtual int Fill(global::DBAccess.dsMain.ViwDaryaftMahianehAshkhasDataTable dataTable, string Filter)
        {
            // SelectCommand becomes the very object held in CommandCollection[0], so the text
            // edits below change the stored query itself; that is why the text is backed up and
            // restored.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // With ClearBeforeFill true, the constructor default, existing rows are removed first;
            // with false, Fill adds to or refreshes the rows already in the table.
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // Filter is trimmed before the try block, so a null Filter throws here before the
            // command text is touched. Example: "  DaryaftMahianeh.AshkasID=3 " yields "... ON
            // DaryaftMahianeh.AshkasID = ViwAshkhas.ID WHERE DaryaftMahianeh.AshkasID=3", while a
            // blank Filter leaves the query unchanged.
            Filter = Filter.Trim(); string backup = this.Adapter.SelectCommand.CommandText;
            try
            {
                if (Filter.Length > 0) this.Adapter.SelectCommand.CommandText += " WHERE " + Filter;
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            finally
            {
                // Restoring in finally keeps the appended condition out of later Fill calls and
                // out of ChangeDB's replacements, even when the adapter throws.
                this.Adapter.SelectCommand.CommandText = backup;
            }
        }
        /// <summary>
        /// Builds the select text for one call in stages. It starts from the stored row-per-record
        /// query or, with GroupByCodeMelli, a grouped query that sums every amount column. It then
        /// adds an organ filter, a Flags filter driven by UseHoghoogh, UseMoawage, SumOldFormat and
        /// SumModiriat, and the optional raw Filter. Trace with OrganID 5, UseHoghoogh and
        /// SumOldFormat true, the other flags false and Filter empty: the tail is " WHERE
        /// DaryaftMahianeh.OrganID=5 AND ViwAshkhas.OrganID=5 AND (1=0 OR DaryaftMahianeh.Flags in
        /// (-1,0,4,8,12))".
        /// </summary>
        public virtual int Fill(global::DBAccess.dsMain.ViwDaryaftMahianehAshkhasDataTable dataTable, long OrganID
            , bool UseHoghoogh, bool UseMoawage, bool SumOldFormat, bool SumModiriat, bool GroupByCodeMelli, string Filter)
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // The backup is taken before the grouped text can replace the stored query, so the
            // finally block restores the original for the grouped form too.
            string backup = this.Adapter.SelectCommand.CommandText;
            try
            {
                // The grouped query names its table from ActiveMonthYear at call time, so it
                // follows ChangeDB like the stored query. Columns outside the GROUP BY list are
                // wrapped in Min, Max or Sum under the same aliases as the ungrouped query, so
                // they still match the adapter's column mappings. Sum adds up the per-row totals;
                // under SQL NULL rules, a row with any NULL term has a NULL total, which SUM
                // skips.
                if (GroupByCodeMelli)
                    this.Adapter.SelectCommand.CommandText =
@"SELECT Min(ViwAshkhas.ID) as ID, ViwAshkhas.OrganID, ViwAshkhas.OstanID, Min(ViwAshkhas.Flags) as Flags, ViwAshkhas.CodeMelli, ViwAshkhas.CodePersonel, ViwAshkhas.Tavallod, ViwAshkhas.Sanavat, ViwAshkhas.Name, ViwAshkhas.Family, ViwAshkhas.Jensiat, ViwAshkhas.Tahol, ViwAshkhas.Olad, ViwAshkhas.NoeEstekhdam, ViwAshkhas.Madrak, ViwAshkhas.Sandogh, ViwAshkhas.Bimeh, Min(ViwAshkhas.Description) as Description, max(ViwAshkhas.UpdateDate) as UpdateDate, max(ViwAshkhas.UpdateUserID) as UpdateUserID, 
                      max(DaryaftMahianeh.ID) AS DaryaftID, max(DaryaftMahianeh.AshkasID) as AshkasID, Min(DaryaftMahianeh.Flags) AS DaryaftFlags, 
                      Sum(DaryaftMahianeh.Mabna) as Mabna, Sum(DaryaftMahianeh.Sanavati) as Sanavati, 
                      Sum(DaryaftMahianeh.FogShoghl) as FogShoghl, Sum(DaryaftMahianeh.TafavotTatbig) as TafavotTatbig, 
                      Sum(DaryaftMahianeh.TafavotHamtarazi) as TafavotHamtarazi, Sum(DaryaftMahianeh.SakhtiMohit) as SakhtiMohit, Sum(DaryaftMahianeh.NobatKari) as NobatKari, 
                      Sum(DaryaftMahianeh.KomakAyeleh) as KomakAyeleh, Sum(DaryaftMahianeh.KomakOlad) as KomakOlad, 
                      Sum(DaryaftMahianeh.FoghJazb) as FoghJazb, Sum(DaryaftMahianeh.TafavotHadaghal) as TafavotHadaghal, 
                      Sum(DaryaftMahianeh.FoghTadil) as FoghTadil, Sum(DaryaftMahianeh.FoghMakhsos) as FoghMakhsos, 
                      Sum(DaryaftMahianeh.BazDolat) as BazDolat, Sum(DaryaftMahianeh.BimeTaminDolat) as BimeTaminDolat, Sum(DaryaftMahianeh.BimeDarmaniDolat) as BimeDarmaniDolat, 
                      Sum(DaryaftMahianeh.BazDolatKeshavarzi) as BazDolatKeshavarzi, Min(DaryaftMahianeh.Description) AS DaryaftDescription, 
                      Min(DaryaftMahianeh.UpdateDate) AS DaryaftUpdateDate, Min(DaryaftMahianeh.UpdateUserID) AS DaryaftUpdateUserID, ViwAshkhas.ShomarehHesab, ViwAshkhas.ShobehID, ViwAshkhas.NameNoSpace, 
                      ViwAshkhas.FamilyNoSpace, ViwAshkhas.JensiatName, ViwAshkhas.TaholName, ViwAshkhas.NoeEstekhdamName, ViwAshkhas.MadrakName, 
                      ViwAshkhas.SandoghName, ViwAshkhas.BimehName, ViwAshkhas.ShobehCode, ViwAshkhas.ShobehTitle, ViwAshkhas.ShobehTitleNoSpace, 
                      ViwAshkhas.BankID, ViwAshkhas.EnteghalBankID, ViwAshkhas.BankTitle, ViwAshkhas.BankTitleNoSpace,
                      Sum(DaryaftMahianeh.FoghBadiAboHava) as FoghBadiAboHava, Sum(DaryaftMahianeh.FoghTashilat) as FoghTashilat,
                      Sum(DaryaftMahianeh.FoghMahalKhedmat) as FoghMahalKhedmat, Sum(DaryaftMahianeh.FoghVijeh) as FoghVijeh,
                      Sum(DaryaftMahianeh.HaghBarjesteghi) as HaghBarjesteghi, Sum(DaryaftMahianeh.HaghMasoliat) as HaghMasoliat,
                      Sum(DaryaftMahianeh.FoghMahroom) as FoghMahroom, Sum(DaryaftMahianeh.FoghKharej) as FoghKharej,
                      Sum(DaryaftMahianeh.HaghMatab) as HaghMatab, Sum(DaryaftMahianeh.HaghNavarMarzi) as HaghNavarMarzi,
                      Sum(DaryaftMahianeh.TafavotGhoroh) as TafavotGhoroh, Sum(DaryaftMahianeh.HaghAshaeh) as HaghAshaeh,
                      Sum(DaryaftMahianeh.FoghKhas) as FoghKhas, Sum(DaryaftMahianeh.FoghSarparasti) as FoghSarparasti,
                      Sum(DaryaftMahianeh.FoghModiriat) as FoghModiriat, Sum(DaryaftMahianeh.FoghIsarghari) as FoghIsarghari,
                      Sum(DaryaftMahianeh.SayerPardakhti) as SayerPardakhti, Sum(DaryaftMahianeh.Maliat) as Maliat,
                      Sum(DaryaftMahianeh.BazKarmand) as BazKarmand, Sum(DaryaftMahianeh.BimeTaminKarmand) as BimeTaminKarmand,
                      Sum(DaryaftMahianeh.BimeDarmaniKarmand) as BimeDarmaniKarmand, Sum(DaryaftMahianeh.BazKarmandKeshavarzi) as BazKarmandKeshavarzi,
                      Sum(DaryaftMahianeh.MahAvvalVaSayer) as MahAvvalVaSayer, Sum(DaryaftMahianeh.SayerKosor) as SayerKosor,
                      Sum(DaryaftMahianeh.Mabna + DaryaftMahianeh.Sanavati + DaryaftMahianeh.FogShoghl + DaryaftMahianeh.TafavotTatbig
                       + DaryaftMahianeh.TafavotHamtarazi + DaryaftMahianeh.SakhtiMohit + DaryaftMahianeh.NobatKari + DaryaftMahianeh.KomakAyeleh + DaryaftMahianeh.KomakOlad + DaryaftMahianeh.FoghJazb
                       + DaryaftMahianeh.TafavotHadaghal + DaryaftMahianeh.FoghTadil + DaryaftMahianeh.FoghMakhsos + DaryaftMahianeh.BazDolat + DaryaftMahianeh.BimeTaminDolat
                       + DaryaftMahianeh.BimeDarmaniDolat  + DaryaftMahianeh.HaghMatab + DaryaftMahianeh.BazDolatKeshavarzi + DaryaftMahianeh.FoghBadiAboHava + DaryaftMahianeh.FoghTashilat
                       + DaryaftMahianeh.FoghMahalKhedmat + DaryaftMahianeh.FoghVijeh + DaryaftMahianeh.HaghBarjesteghi + DaryaftMahianeh.HaghMasoliat + DaryaftMahianeh.FoghMahroom
                       + DaryaftMahianeh.FoghKharej + DaryaftMahianeh.HaghNavarMarzi + DaryaftMahianeh.TafavotGhoroh + DaryaftMahianeh.HaghAshaeh
                       + DaryaftMahianeh.FoghKhas + DaryaftMahianeh.FoghSarparasti + DaryaftMahianeh.FoghModiriat + DaryaftMahianeh.FoghIsarghari + DaryaftMahianeh.SayerPardakhti
                       + DaryaftMahianeh.Maliat + DaryaftMahianeh.BazKarmand + DaryaftMahianeh.BimeTaminKarmand + DaryaftMahianeh.BimeDarmaniKarmand + DaryaftMahianeh.BazKarmandKeshavarzi
                       + DaryaftMahianeh.MahAvvalVaSayer + DaryaftMahianeh.SayerKosor) AS [Sum], 0 AS SaleTavallod, 0 AS SanavatKhedmat
FROM         DaryaftMahianeh" + this.ActiveMonthYear.ToString() + @" AS DaryaftMahianeh LEFT OUTER JOIN
                      ViwAshkhas ON DaryaftMahianeh.AshkasID = ViwAshkhas.ID ";
                // A negative OrganID disables the organ filter, and "WHERE 1=1" gives the
                // following " AND" something to attach to. With OrganID 0 or more, both the
                // DaryaftMahianeh row and the joined ViwAshkhas row must carry that OrganID. Rows
                // with no matching ViwAshkhas row therefore drop out, since NULL never equals a
                // value.
                if (OrganID >= 0)
                    this.Adapter.SelectCommand.CommandText += " WHERE DaryaftMahianeh.OrganID=" + OrganID
                        + " AND ViwAshkhas.OrganID=" + OrganID;
                else
                    this.Adapter.SelectCommand.CommandText += " WHERE 1=1";
                // Opens a group seeded with the false condition 1=0 so each branch can append with
                // OR. If neither UseMoawage nor UseHoghoogh is set, the group ends as (1=0) or
                // (1=0 AND (Filter)), which is always false, so the call loads no rows.
                this.Adapter.SelectCommand.CommandText += " AND (1=0";
                if (UseMoawage || UseHoghoogh)
                {
                    // The list starts at -1 so each later value can be added with a leading comma
                    // and the list is never empty. With a Use flag set but neither SumOldFormat
                    // nor SumModiriat, it stays "in (-1)" and matches only Flags equal to -1.
                    this.Adapter.SelectCommand.CommandText += " OR DaryaftMahianeh.Flags in (-1";
                    // Each pairing of a Use flag with a Sum flag adds its own fixed group of four
                    // Flags values; with all four flags set, the list holds -1 and every value
                    // from 0 through 15.
                    if (UseMoawage)
                    {
                        if (SumOldFormat) this.Adapter.SelectCommand.CommandText += ",1,5,9,13";
                        if (SumModiriat) this.Adapter.SelectCommand.CommandText += ",3,7,11,15";
                    }
                    if (UseHoghoogh)
                    {
                        if (SumOldFormat) this.Adapter.SelectCommand.CommandText += ",0,4,8,12";
                        if (SumModiriat) this.Adapter.SelectCommand.CommandText += ",2,6,10,14";
                    }
                    this.Adapter.SelectCommand.CommandText += ")";
                }
                // Filter is ANDed after the Flags test inside the same parenthesis, and AND binds
                // tighter than OR, so the group reads 1=0 OR (Flags in (...) AND (Filter)) and the
                // filter narrows the Flags match. A null Filter throws here, inside the try, and
                // the finally block still restores the text.
                if (Filter.Trim().Length > 0) this.Adapter.SelectCommand.CommandText += " AND (" + Filter + ")";
                // Closes the group opened with "(1=0"; the GROUP BY is appended after this so it
                // stays outside the WHERE clause.
                this.Adapter.SelectCommand.CommandText += ")";

                // Grouping is by every non-aggregated ViwAshkhas column, not by CodeMelli alone.
                // Two rows with the same CodeMelli therefore stay separate whenever any other
                // listed column differs, such as OrganID or ShobehID.
                if (GroupByCodeMelli)
                    this.Adapter.SelectCommand.CommandText += " group by ViwAshkhas.OrganID, ViwAshkhas.OstanID, ViwAshkhas.CodeMelli, ViwAshkhas.CodePersonel, ViwAshkhas.Tavallod, ViwAshkhas.Sanavat, ViwAshkhas.Name, ViwAshkhas.Family, ViwAshkhas.Jensiat, ViwAshkhas.Tahol, ViwAshkhas.Olad, ViwAshkhas.NoeEstekhdam, ViwAshkhas.Madrak, ViwAshkhas.Sandogh, ViwAshkhas.Bimeh,ViwAshkhas.ShomarehHesab, ViwAshkhas.ShobehID, ViwAshkhas.NameNoSpace, ViwAshkhas.FamilyNoSpace, ViwAshkhas.JensiatName, ViwAshkhas.TaholName, ViwAshkhas.NoeEstekhdamName, ViwAshkhas.MadrakName, ViwAshkhas.SandoghName, ViwAshkhas.BimehName, ViwAshkhas.ShobehCode, ViwAshkhas.ShobehTitle, ViwAshkhas.ShobehTitleNoSpace, ViwAshkhas.BankID, ViwAshkhas.EnteghalBankID, ViwAshkhas.BankTitle, ViwAshkhas.BankTitleNoSpace";


                // Returns the count SqlDataAdapter.Fill reports for rows added or refreshed.
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            finally
            {
                // Puts the stored text back so the grouped or filtered SQL never reaches the next
                // Fill or ChangeDB.
                this.Adapter.SelectCommand.CommandText = backup;
            }
        }

        #endregion
        /// <summary>
        /// Created on first access through Adapter; holds the table mapping and whichever command a
        /// Fill last assigned as SelectCommand.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Created on first access from the DaraiHoghooghConnectionString setting, or assigned
        /// directly through the Connection setter.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Commands each Fill picks from; index 0 is the only query, and ChangeDB rewrites these
        /// texts in place.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill, set true by the constructor.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ViwDaryaftMahianehAshkhasTableAdapter()
        {
            // By default every Fill empties the target table before loading.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            // Runs InitAdapter on first use, so any member that touches Adapter may trigger
            // creation of the adapter and its mapping.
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
        public global::System.Data.SqlClient.SqlConnection Connection
        {
            // Creates the default connection on first read; InitCommandCollection reads this
            // getter, so building the commands also builds the connection.
            get
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            // _connection is assigned before the commands are touched, because reading
            // CommandCollection may run InitCommandCollection, which takes its connection from
            // this property; the new value is then used from the start. If value is null and the
            // commands do not exist yet, that read creates a default connection, and the loop
            // afterwards sets each command's connection to null.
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
                // Repoints each stored command to the new connection; the null test skips any
                // empty slot.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    if ((this.CommandCollection[i] != null))
                    {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        public string ConnectionString
        {
            // Reads through the connection, creating it from the settings value first when needed.
            get
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection.ConnectionString;
            }
            // Changes the string on the existing connection rather than replacing it, so every
            // command already bound to that connection follows the change. It first makes sure the
            // connection and commands exist. It then copies the connection's ConnectionTimeout,
            // taken from the new string, into the CommandTimeout of the adapter's commands and
            // every stored command.
            set
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                if ((this._commandCollection == null))
                {
                    InitCommandCollection();
                }
                this._connection.ConnectionString = value;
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
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                    if ((this.CommandCollection[i] != null))
                    {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).CommandTimeout = this._connection.ConnectionTimeout;
                    }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            // Builds the command array on first access; derived classes can read and edit it.
            get
            {
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill
        {
            get
            {
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter()
        {
            // Creates the adapter with only a table mapping and no commands, so each Fill must set
            // SelectCommand before filling.
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name the adapter gives the first result set, so this mapping applies
            // to the rows each Fill reads. Every column maps to the same name, so each query's
            // aliases, including the aggregates in the grouped Fill, must use exactly these names
            // for values to reach the typed columns.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ViwDaryaftMahianehAshkhas";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("OrganID", "OrganID");
            tableMapping.ColumnMappings.Add("OstanID", "OstanID");
            tableMapping.ColumnMappings.Add("Flags", "Flags");
            tableMapping.ColumnMappings.Add("CodeMelli", "CodeMelli");
            tableMapping.ColumnMappings.Add("CodePersonel", "CodePersonel");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Family", "Family");
            tableMapping.ColumnMappings.Add("Jensiat", "Jensiat");
            tableMapping.ColumnMappings.Add("Tahol", "Tahol");
            tableMapping.ColumnMappings.Add("Olad", "Olad");
            tableMapping.ColumnMappings.Add("NoeEstekhdam", "NoeEstekhdam");
            tableMapping.ColumnMappings.Add("Madrak", "Madrak");
            tableMapping.ColumnMappings.Add("Sandogh", "Sandogh");
            tableMapping.ColumnMappings.Add("Bimeh", "Bimeh");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("UpdateDate", "UpdateDate");
            tableMapping.ColumnMappings.Add("UpdateUserID", "UpdateUserID");
            tableMapping.ColumnMappings.Add("DaryaftID", "DaryaftID");
            tableMapping.ColumnMappings.Add("AshkasID", "AshkasID");
            tableMapping.ColumnMappings.Add("DaryaftFlags", "DaryaftFlags");
            tableMapping.ColumnMappings.Add("Mabna", "Mabna");
            tableMapping.ColumnMappings.Add("Sanavati", "Sanavati");
            tableMapping.ColumnMappings.Add("FogShoghl", "FogShoghl");
            tableMapping.ColumnMappings.Add("TafavotTatbig", "TafavotTatbig");
            tableMapping.ColumnMappings.Add("TafavotHamtarazi", "TafavotHamtarazi");
            tableMapping.ColumnMappings.Add("SakhtiMohit", "SakhtiMohit");
            tableMapping.ColumnMappings.Add("NobatKari", "NobatKari");
            tableMapping.ColumnMappings.Add("KomakAyeleh", "KomakAyeleh");
            tableMapping.ColumnMappings.Add("KomakOlad", "KomakOlad");
            tableMapping.ColumnMappings.Add("FoghJazb", "FoghJazb");
            tableMapping.ColumnMappings.Add("TafavotHadaghal", "TafavotHadaghal");
            tableMapping.ColumnMappings.Add("FoghTadil", "FoghTadil");
            tableMapping.ColumnMappings.Add("FoghMakhsos", "FoghMakhsos");
            tableMapping.ColumnMappings.Add("BazDolat", "BazDolat");
            tableMapping.ColumnMappings.Add("BimeTaminDolat", "BimeTaminDolat");
            tableMapping.ColumnMappings.Add("BimeDarmaniDolat", "BimeDarmaniDolat");
            tableMapping.ColumnMappings.Add("BazDolatKeshavarzi", "BazDolatKeshavarzi");
            tableMapping.ColumnMappings.Add("DaryaftDescription", "DaryaftDescription");
            tableMapping.ColumnMappings.Add("DaryaftUpdateDate", "DaryaftUpdateDate");
            tableMapping.ColumnMappings.Add("DaryaftUpdateUserID", "DaryaftUpdateUserID");
            tableMapping.ColumnMappings.Add("ShomarehHesab", "ShomarehHesab");
            tableMapping.ColumnMappings.Add("ShobehID", "ShobehID");
            tableMapping.ColumnMappings.Add("NameNoSpace", "NameNoSpace");
            tableMapping.ColumnMappings.Add("FamilyNoSpace", "FamilyNoSpace");
            tableMapping.ColumnMappings.Add("JensiatName", "JensiatName");
            tableMapping.ColumnMappings.Add("TaholName", "TaholName");
            tableMapping.ColumnMappings.Add("NoeEstekhdamName", "NoeEstekhdamName");
            tableMapping.ColumnMappings.Add("MadrakName", "MadrakName");
            tableMapping.ColumnMappings.Add("SandoghName", "SandoghName");
            tableMapping.ColumnMappings.Add("BimehName", "BimehName");
            tableMapping.ColumnMappings.Add("ShobehCode", "ShobehCode");
            tableMapping.ColumnMappings.Add("ShobehTitle", "ShobehTitle");
            tableMapping.ColumnMappings.Add("ShobehTitleNoSpace", "ShobehTitleNoSpace");
            tableMapping.ColumnMappings.Add("BankID", "BankID");
            tableMapping.ColumnMappings.Add("EnteghalBankID", "EnteghalBankID");
            tableMapping.ColumnMappings.Add("BankTitle", "BankTitle");
            tableMapping.ColumnMappings.Add("BankTitleNoSpace", "BankTitleNoSpace");
            tableMapping.ColumnMappings.Add("FoghBadiAboHava", "FoghBadiAboHava");
            tableMapping.ColumnMappings.Add("FoghTashilat", "FoghTashilat");
            tableMapping.ColumnMappings.Add("FoghMahalKhedmat", "FoghMahalKhedmat");
            tableMapping.ColumnMappings.Add("FoghVijeh", "FoghVijeh");
            tableMapping.ColumnMappings.Add("HaghBarjesteghi", "HaghBarjesteghi");
            tableMapping.ColumnMappings.Add("HaghMasoliat", "HaghMasoliat");
            tableMapping.ColumnMappings.Add("FoghMahroom", "FoghMahroom");
            tableMapping.ColumnMappings.Add("FoghKharej", "FoghKharej");
            tableMapping.ColumnMappings.Add("HaghMatab", "HaghMatab");
            tableMapping.ColumnMappings.Add("HaghNavarMarzi", "HaghNavarMarzi");
            tableMapping.ColumnMappings.Add("TafavotGhoroh", "TafavotGhoroh");
            tableMapping.ColumnMappings.Add("HaghAshaeh", "HaghAshaeh");
            tableMapping.ColumnMappings.Add("FoghKhas", "FoghKhas");
            tableMapping.ColumnMappings.Add("FoghSarparasti", "FoghSarparasti");
            tableMapping.ColumnMappings.Add("FoghModiriat", "FoghModiriat");
            tableMapping.ColumnMappings.Add("FoghIsarghari", "FoghIsarghari");
            tableMapping.ColumnMappings.Add("SayerPardakhti", "SayerPardakhti");
            tableMapping.ColumnMappings.Add("Maliat", "Maliat");
            tableMapping.ColumnMappings.Add("BazKarmand", "BazKarmand");
            tableMapping.ColumnMappings.Add("BimeTaminKarmand", "BimeTaminKarmand");
            tableMapping.ColumnMappings.Add("BimeDarmaniKarmand", "BimeDarmaniKarmand");
            tableMapping.ColumnMappings.Add("BazKarmandKeshavarzi", "BazKarmandKeshavarzi");
            tableMapping.ColumnMappings.Add("MahAvvalVaSayer", "MahAvvalVaSayer");
            tableMapping.ColumnMappings.Add("Sum", "Sum");
            tableMapping.ColumnMappings.Add("SayerKosor", "SayerKosor");
            tableMapping.ColumnMappings.Add("Tavallod", "Tavallod");
            tableMapping.ColumnMappings.Add("Sanavat", "Sanavat");
            // SaleTavallod and SanavatKhedmat map columns that both queries return as the constant
            // 0.
            tableMapping.ColumnMappings.Add("SaleTavallod", "SaleTavallod");
            tableMapping.ColumnMappings.Add("SanavatKhedmat", "SanavatKhedmat");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection()
        {
            // The connection starts closed; SqlDataAdapter.Fill opens it for the call and closes
            // it again when it was closed beforehand.
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // Starts from the DaraiHoghooghConnectionString application setting; the
            // ConnectionString property can change it later.
            this._connection.ConnectionString = global::DBAccess.Properties.Settings.Default.DaraiHoghooghConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection()
        {
            // Only one command exists, so ChangeDB returns 1 after a switch and every Fill uses
            // index 0.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            // Reads the Connection property, which creates the default connection if none has been
            // set yet.
            this._commandCollection[0].Connection = this.Connection;
            // The table name DaryaftMahianeh8605 carries the same suffix as ActiveMonthYear's
            // starting value, and ChangeDB finds the table through that substring. The query has
            // no WHERE clause, which the filtered Fill overloads rely on when they append one. Sum
            // is the plain total of the listed amount columns for each row and becomes NULL when
            // any term is NULL.
            this._commandCollection[0].CommandText = @"SELECT     ViwAshkhas.ID, ViwAshkhas.OrganID, ViwAshkhas.OstanID, ViwAshkhas.Flags, ViwAshkhas.CodeMelli, ViwAshkhas.CodePersonel, 
                      ViwAshkhas.Tavallod, ViwAshkhas.Sanavat, ViwAshkhas.Name, ViwAshkhas.Family, ViwAshkhas.Jensiat, ViwAshkhas.Tahol, ViwAshkhas.Olad, 
                      ViwAshkhas.NoeEstekhdam, ViwAshkhas.Madrak, ViwAshkhas.Sandogh, ViwAshkhas.Bimeh, ViwAshkhas.Description, ViwAshkhas.UpdateDate, 
                      ViwAshkhas.UpdateUserID, DaryaftMahianeh.ID AS DaryaftID, DaryaftMahianeh.AshkasID, DaryaftMahianeh.Flags AS DaryaftFlags, 
                      DaryaftMahianeh.Mabna, DaryaftMahianeh.Sanavati, DaryaftMahianeh.FogShoghl, DaryaftMahianeh.TafavotTatbig, 
                      DaryaftMahianeh.TafavotHamtarazi, DaryaftMahianeh.SakhtiMohit, DaryaftMahianeh.NobatKari, DaryaftMahianeh.KomakAyeleh, 
                      DaryaftMahianeh.KomakOlad, DaryaftMahianeh.FoghJazb, DaryaftMahianeh.TafavotHadaghal, DaryaftMahianeh.FoghTadil, 
                      DaryaftMahianeh.FoghMakhsos, DaryaftMahianeh.BazDolat, DaryaftMahianeh.BimeTaminDolat, DaryaftMahianeh.BimeDarmaniDolat, 
                      DaryaftMahianeh.BazDolatKeshavarzi, DaryaftMahianeh.Description AS DaryaftDescription, DaryaftMahianeh.UpdateDate AS DaryaftUpdateDate, 
                      DaryaftMahianeh.UpdateUserID AS DaryaftUpdateUserID, ViwAshkhas.ShomarehHesab, ViwAshkhas.ShobehID, ViwAshkhas.NameNoSpace, 
                      ViwAshkhas.FamilyNoSpace, ViwAshkhas.JensiatName, ViwAshkhas.TaholName, ViwAshkhas.NoeEstekhdamName, ViwAshkhas.MadrakName, 
                      ViwAshkhas.SandoghName, ViwAshkhas.BimehName, ViwAshkhas.ShobehCode, ViwAshkhas.ShobehTitle, ViwAshkhas.ShobehTitleNoSpace, 
                      ViwAshkhas.BankID, ViwAshkhas.EnteghalBankID, ViwAshkhas.BankTitle, ViwAshkhas.BankTitleNoSpace, DaryaftMahianeh.FoghBadiAboHava, 
                      DaryaftMahianeh.FoghTashilat, DaryaftMahianeh.FoghMahalKhedmat, DaryaftMahianeh.FoghVijeh, DaryaftMahianeh.HaghBarjesteghi, 
                      DaryaftMahianeh.HaghMasoliat, DaryaftMahianeh.FoghMahroom, DaryaftMahianeh.FoghKharej, DaryaftMahianeh.HaghMatab, 
                      DaryaftMahianeh.HaghNavarMarzi, DaryaftMahianeh.TafavotGhoroh, DaryaftMahianeh.HaghAshaeh, DaryaftMahianeh.FoghKhas, 
                      DaryaftMahianeh.FoghSarparasti, DaryaftMahianeh.FoghModiriat, DaryaftMahianeh.FoghIsarghari, DaryaftMahianeh.SayerPardakhti, 
                      DaryaftMahianeh.Maliat, DaryaftMahianeh.BazKarmand, DaryaftMahianeh.BimeTaminKarmand, DaryaftMahianeh.BimeDarmaniKarmand, 
                      DaryaftMahianeh.BazKarmandKeshavarzi, DaryaftMahianeh.MahAvvalVaSayer, DaryaftMahianeh.SayerKosor, 
                      DaryaftMahianeh.Mabna + DaryaftMahianeh.Sanavati + DaryaftMahianeh.FogShoghl + DaryaftMahianeh.TafavotTatbig + DaryaftMahianeh.TafavotHamtarazi
                       + DaryaftMahianeh.SakhtiMohit + DaryaftMahianeh.NobatKari + DaryaftMahianeh.KomakAyeleh + DaryaftMahianeh.KomakOlad + DaryaftMahianeh.FoghJazb
                       + DaryaftMahianeh.TafavotHadaghal + DaryaftMahianeh.FoghTadil + DaryaftMahianeh.FoghMakhsos + DaryaftMahianeh.BazDolat + DaryaftMahianeh.BimeTaminDolat
                       + DaryaftMahianeh.BimeDarmaniDolat  + DaryaftMahianeh.HaghMatab + DaryaftMahianeh.BazDolatKeshavarzi + DaryaftMahianeh.FoghBadiAboHava + DaryaftMahianeh.FoghTashilat
                       + DaryaftMahianeh.FoghMahalKhedmat + DaryaftMahianeh.FoghVijeh + DaryaftMahianeh.HaghBarjesteghi + DaryaftMahianeh.HaghMasoliat + DaryaftMahianeh.FoghMahroom
                       + DaryaftMahianeh.FoghKharej + DaryaftMahianeh.HaghNavarMarzi + DaryaftMahianeh.TafavotGhoroh + DaryaftMahianeh.HaghAshaeh
                       + DaryaftMahianeh.FoghKhas + DaryaftMahianeh.FoghSarparasti + DaryaftMahianeh.FoghModiriat + DaryaftMahianeh.FoghIsarghari + DaryaftMahianeh.SayerPardakhti
                       + DaryaftMahianeh.Maliat + DaryaftMahianeh.BazKarmand + DaryaftMahianeh.BimeTaminKarmand + DaryaftMahianeh.BimeDarmaniKarmand + DaryaftMahianeh.BazKarmandKeshavarzi
                       + DaryaftMahianeh.MahAvvalVaSayer + DaryaftMahianeh.SayerKosor AS Sum, 0 AS SaleTavallod, 0 AS SanavatKhedmat
FROM         DaryaftMahianeh8605 AS DaryaftMahianeh LEFT OUTER JOIN
                      ViwAshkhas ON DaryaftMahianeh.AshkasID = ViwAshkhas.ID";
            // Text type makes the string run as SQL rather than as a procedure name.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(global::DBAccess.dsMain.ViwDaryaftMahianehAshkhasDataTable dataTable)
        {
            // Runs the stored query unfiltered against whichever table ChangeDB last selected,
            // returning the adapter's row count.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::DBAccess.dsMain.ViwDaryaftMahianehAshkhasDataTable GetData()
        {
            // Returns a newly created table, so ClearBeforeFill is not consulted; the row count
            // from Fill is discarded.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            global::DBAccess.dsMain.ViwDaryaftMahianehAshkhasDataTable dataTable = new global::DBAccess.dsMain.ViwDaryaftMahianehAshkhasDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
#pragma warning restore 1591
