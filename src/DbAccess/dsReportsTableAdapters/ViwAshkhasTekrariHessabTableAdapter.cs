/*
 * Loads a report into a typed data table: the people whose ShomarehHesab appears on more than one
 * qualifying DaryaftMahianeh9301 row, each joined to its monthly row and to province and organ
 * titles. The connection, the adapter and a one-command array are created on first access to their
 * properties, and every command shares the one connection. ActiveMonthYear records which substring
 * the command texts currently contain: ChangeDB swaps that substring throughout, and the filtered
 * Fill edits the select text only for one call and then puts it back. Both Fill overloads set the
 * adapter's SelectCommand to CommandCollection[0] before running it.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using DBAccess.dsReportsTableAdapters;
namespace DBAccess.dsReportsTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ViwAshkhasTekrariHessabTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created by InitAdapter, which sets only the table mapping and leaves the insert, delete
        /// and update commands null. The null checks in ChangeDB, ConnectionString and Connection
        /// therefore skip those commands unless they are assigned later. SelectCommand is set on
        /// each Fill.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Created on first use by InitConnection and shared by every command in CommandCollection.
        /// The Connection setter replaces it and rebinds the commands.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Holds a single command whose text is one multi-statement SQL batch. ChangeDB rewrites
        /// that text for good, while Fill(dataTable, OstanID) changes it only for one call.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Must equal the substring currently in the command texts, because ChangeDB searches for
        /// it. The starting "9301" matches the literal written into the SQL in
        /// InitCommandCollection. If the two ever differ, Replace finds nothing and the texts stay
        /// as they are.
        /// </summary>
        private string ActiveMonthYear = "9301";
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ViwAshkhasTekrariHessabTableAdapter()
        {
            // With true, each Fill empties the table before loading. Set it to false to append
            // rows from several calls into one table.
            this.ClearBeforeFill = true;
        }



        /// <summary>
        /// Replaces every occurrence of ActiveMonthYear with YearMonth in each command text, then
        /// records YearMonth. It returns the number of commands in CommandCollection (1 here) when
        /// it made a change, and 0 when YearMonth equals the current value. For example, on a new
        /// adapter ChangeDB("9302") turns DaryaftMahianeh9301 into DaryaftMahianeh9302 and
        /// SalMahAkhar&gt;=9301 into &gt;=9302, and returns 1. Calling it again with "9302" returns
        /// 0 and changes nothing.
        /// </summary>
        public virtual int ChangeDB(string YearMonth)
        {
            if (ActiveMonthYear != YearMonth)
            {
                // Reading CommandCollection builds the commands if they don't exist yet, so
                // ChangeDB also works before the first Fill.
                for (int i = 0; i < CommandCollection.Length; i++)
                {
                    CommandCollection[i].CommandText = CommandCollection[i].CommandText.Replace(ActiveMonthYear, YearMonth);
                }
                // Going through Adapter creates the adapter if needed. These commands stay null
                // unless assigned from outside, in which case they get the same substitution.
                if (Adapter.InsertCommand != null) Adapter.InsertCommand.CommandText = Adapter.InsertCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                if (Adapter.DeleteCommand != null) Adapter.DeleteCommand.CommandText = Adapter.DeleteCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                if (Adapter.UpdateCommand != null) Adapter.UpdateCommand.CommandText = Adapter.UpdateCommand.CommandText.Replace(ActiveMonthYear, YearMonth);

                // Updated only after all the texts have been rewritten, so the next call searches
                // for the value the texts now hold.
                ActiveMonthYear = YearMonth;

                return CommandCollection.Length;
            }
            return 0;
        }

        /// <summary>
        /// Both accessors create the connection on first use. The setter also copies the
        /// connection's ConnectionTimeout into every command's CommandTimeout. For example, a
        /// string containing "Connect Timeout=60" makes each command wait up to 60 seconds.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                if (this._connection == null)
                {
                    this.InitConnection();
                }
                return this._connection.ConnectionString;
            }
            set
            {
                if (this._connection == null)
                {
                    this.InitConnection();
                }
                // Builds the commands now so the loop below sets their timeouts.
                // InitCommandCollection binds them to the connection created just above.
                if (this._commandCollection == null)
                {
                    this.InitCommandCollection();
                }
                // ConnectionTimeout is read from this new string, so the copies below must come
                // after this assignment.
                this._connection.ConnectionString = value;
                if (this.Adapter.InsertCommand != null)
                {
                    this.Adapter.InsertCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                if (this.Adapter.DeleteCommand != null)
                {
                    this.Adapter.DeleteCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                if (this.Adapter.UpdateCommand != null)
                {
                    this.Adapter.UpdateCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                    {
                        this.CommandCollection[i].CommandTimeout = this._connection.ConnectionTimeout;
                    }
                }
            }
        }

        /// <summary>
        /// Created on first read. Every other member reaches the adapter through this property,
        /// never through the field directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null))
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// The getter creates the connection from settings on first use. The setter rebinds every
        /// existing command to the given connection, so later Fill calls use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // Assigned before the loop because reading CommandCollection may build the
                // commands right then. InitCommandCollection reads this.Connection, so newly built
                // commands pick up the new value too.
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
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    if ((this.CommandCollection[i] != null))
                    {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Protected and built on first read. Index 0 is the only command and serves as the select
        /// command for both Fill overloads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Maps the first result set, which DbDataAdapter names "Table", onto the
        /// ViwAshkhasTekrariHessab table, using identical source and target names for each column.
        /// Each source name is an alias produced by the final SELECT in InitCommandCollection.
        /// Renaming a column in the SQL therefore means renaming its mapping entry as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ViwAshkhasTekrariHessab";
            tableMapping.ColumnMappings.Add("Selected", "Selected");
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("OrganID", "OrganID");
            tableMapping.ColumnMappings.Add("OstanID", "OstanID");
            tableMapping.ColumnMappings.Add("Flags", "Flags");
            tableMapping.ColumnMappings.Add("CodeMelli", "CodeMelli");
            tableMapping.ColumnMappings.Add("CodePersonel", "CodePersonel");
            tableMapping.ColumnMappings.Add("Tavallod", "Tavallod");
            tableMapping.ColumnMappings.Add("Sanavat", "Sanavat");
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
            tableMapping.ColumnMappings.Add("Daryaft", "Daryaft");
            tableMapping.ColumnMappings.Add("Kosor", "Kosor");
            tableMapping.ColumnMappings.Add("Pardakht", "Pardakht");
            // SaleTavallod and SanavatKhedmat arrive as the constant 0 from the SQL, so they hold
            // no computed value when the table is filled.
            tableMapping.ColumnMappings.Add("SaleTavallod", "SaleTavallod");
            tableMapping.ColumnMappings.Add("SanavatKhedmat", "SanavatKhedmat");
            tableMapping.ColumnMappings.Add("OstanTitle", "OstanTitle");
            tableMapping.ColumnMappings.Add("OrganTitle", "OrganTitle");
            tableMapping.ColumnMappings.Add("SalMahAkhar", "SalMahAkhar");
            tableMapping.ColumnMappings.Add("TaeedSabtAhval", "TaeedSabtAhval");
            tableMapping.ColumnMappings.Add("SayerKosor", "SayerKosor");
            tableMapping.ColumnMappings.Add("ShomarehFile", "ShomarehFile");
            tableMapping.ColumnMappings.Add("DMOstanID", "DMOstanID");
            tableMapping.ColumnMappings.Add("OrganCode", "OrganCode");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        /// <summary>
        /// Reads the connection string from the DaraiHoghooghConnectionString application setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::DBAccess.Properties.Settings.Default.DaraiHoghooghConnectionString;
        }
        
        /// <summary>
        /// Builds the only command: a batch of several statements run as one CommandType.Text
        /// command. The two SELECT INTO statements return no rows, so the final SELECT is the first
        /// result set and maps to "Table". The # temp tables belong to this connection's session,
        /// and the batch drops them at its end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // First, #temp1 collects each ShomarehHesab that appears on more than one DM row
            // meeting two conditions. The flags value must be an even number from 0 to 14, which
            // excludes odd values and values of 16 or more. Mabna+Sanavati+TafavotTatbig must also
            // be above 0. Second, #temp2 copies the ViwAshkhas rows with SalMahAkhar>=9301 whose
            // ShomarehHesab is in #temp1; a NULL ShomarehHesab never matches IN. The final RIGHT
            // JOIN keeps every DM row, but the WHERE clause drops DM rows without a matching
            // #temp2 person. ORDER BY places rows that share a ShomarehHesab next to each other.
            this._commandCollection[0].CommandText = @"
SELECT  dbo.ViwAshkhas.ShomarehHesab into #temp1
	FROM dbo.DaryaftMahianeh9301 AS DM LEFT OUTER JOIN
		dbo.ViwAshkhas ON DM.AshkasID = dbo.ViwAshkhas.ID
	WHERE     (DM.flags in (0,2,4,6,8,10,12,14)) AND ((DM.Mabna + DM.Sanavati + DM.TafavotTatbig) > 0) 
	GROUP BY dbo.ViwAshkhas.ShomarehHesab
	HAVING      (COUNT(*) > 1);

Select *  into #temp2 from dbo.ViwAshkhas where SalMahAkhar>=9301 AND ShomarehHesab in (Select ShomarehHesab from #temp1);

 SELECT   CAST(1 AS bit) AS Selected, Ashkhas.ID, Ashkhas.OrganID, Ashkhas.OstanID, Ashkhas.Flags,
							  Ashkhas.CodeMelli, Ashkhas.CodePersonel, Ashkhas.Tavallod, Ashkhas.Sanavat, Ashkhas.Name,
							  Ashkhas.Family, Ashkhas.Jensiat, Ashkhas.Tahol, Ashkhas.Olad, Ashkhas.NoeEstekhdam,
							  Ashkhas.Madrak, Ashkhas.Sandogh, Ashkhas.Bimeh, Ashkhas.Description, Ashkhas.UpdateDate,
							  Ashkhas.UpdateUserID, DM.ID AS DaryaftID, DM.AshkasID, DM.Flags AS DaryaftFlags, DM.Mabna, DM.Sanavati, DM.FogShoghl,
							  DM.TafavotTatbig, DM.TafavotHamtarazi, DM.SakhtiMohit, DM.NobatKari, DM.KomakAyeleh, DM.KomakOlad, DM.FoghJazb, DM.TafavotHadaghal,
							  DM.FoghTadil, DM.FoghMakhsos, DM.BazDolat, DM.BimeTaminDolat, DM.BimeDarmaniDolat, DM.BazDolatKeshavarzi,
							  DM.Description AS DaryaftDescription, DM.UpdateDate AS DaryaftUpdateDate, DM.UpdateUserID AS DaryaftUpdateUserID,
							  Ashkhas.ShomarehHesab, Ashkhas.ShobehID, Ashkhas.NameNoSpace, Ashkhas.FamilyNoSpace,
							  Ashkhas.JensiatName, Ashkhas.TaholName, Ashkhas.NoeEstekhdamName, Ashkhas.MadrakName,
							  Ashkhas.SandoghName, Ashkhas.BimehName, Ashkhas.ShobehCode, Ashkhas.ShobehTitle,
							  Ashkhas.ShobehTitleNoSpace, Ashkhas.BankID, Ashkhas.EnteghalBankID, Ashkhas.BankTitle,
							  Ashkhas.BankTitleNoSpace, DM.FoghBadiAboHava, DM.FoghTashilat, DM.FoghMahalKhedmat, DM.FoghVijeh, DM.HaghBarjesteghi,
							  DM.HaghMasoliat, DM.FoghMahroom, DM.FoghKharej, DM.HaghMatab, DM.HaghNavarMarzi, DM.TafavotGhoroh, DM.HaghAshaeh, DM.FoghKhas,
							  DM.FoghSarparasti, DM.FoghModiriat, DM.FoghIsarghari, DM.SayerPardakhti, DM.Maliat, DM.BazKarmand, DM.BimeTaminKarmand,
							  DM.BimeDarmaniKarmand, DM.BazKarmandKeshavarzi, DM.MahAvvalVaSayer,
							  DM.Mabna + DM.Sanavati + DM.FogShoghl + DM.TafavotTatbig + DM.TafavotHamtarazi + DM.SakhtiMohit + DM.FoghBadiAboHava + DM.FoghTashilat +
							  DM.FoghMahalKhedmat + DM.NobatKari + DM.FoghVijeh + DM.HaghBarjesteghi + DM.KomakAyeleh + DM.KomakOlad + DM.FoghJazb + DM.TafavotHadaghal
							  + DM.FoghTadil + DM.HaghMasoliat + DM.FoghMahroom + DM.FoghMakhsos + DM.FoghKharej + DM.HaghNavarMarzi + DM.TafavotGhoroh
							  + DM.HaghAshaeh + DM.FoghKhas + DM.FoghSarparasti + DM.FoghModiriat + DM.FoghIsarghari + DM.BazDolat + DM.BimeTaminDolat + DM.BimeDarmaniDolat + DM.HaghMatab
							  + DM.BazDolatKeshavarzi + DM.SayerPardakhti AS Daryaft,
							  DM.BazDolat + DM.BimeTaminDolat + DM.BimeDarmaniDolat + DM.HaghMatab + DM.BazDolatKeshavarzi + DM.Maliat + DM.BazKarmand + DM.BimeTaminKarmand + DM.BimeDarmaniKarmand
							  + DM.BazKarmandKeshavarzi + DM.MahAvvalVaSayer + DM.SayerKosor AS Kosor,
							  DM.Mabna + DM.Sanavati + DM.FogShoghl + DM.TafavotTatbig + DM.TafavotHamtarazi + DM.SakhtiMohit + DM.FoghBadiAboHava + DM.FoghTashilat +
							  DM.FoghMahalKhedmat + DM.NobatKari + DM.FoghVijeh + DM.HaghBarjesteghi + DM.KomakAyeleh + DM.KomakOlad + DM.FoghJazb + DM.TafavotHadaghal
							  + DM.FoghTadil + DM.HaghMasoliat + DM.FoghMahroom + DM.FoghMakhsos + DM.FoghKharej + DM.HaghNavarMarzi + DM.TafavotGhoroh
							  + DM.HaghAshaeh + DM.FoghKhas + DM.FoghSarparasti + DM.FoghModiriat + DM.FoghIsarghari + DM.SayerPardakhti - DM.Maliat - DM.BazKarmand -
							  DM.BimeTaminKarmand - DM.BimeDarmaniKarmand - DM.BazKarmandKeshavarzi - DM.MahAvvalVaSayer - DM.SayerKosor AS Pardakht,
							  0 AS SaleTavallod, 0 AS SanavatKhedmat, dbo.Ostans.Title AS OstanTitle, dbo.Organs.Title AS OrganTitle, Ashkhas.SalMahAkhar,
							  Ashkhas.TaeedSabtAhval, DM.SayerKosor, DM.ShomarehFile, DM.OstanID as DMOstanID, Organs.Code as OrganCode
							  FROM  dbo.Ostans RIGHT OUTER JOIN
							  #Temp2 as Ashkhas ON dbo.Ostans.ID = Ashkhas.OstanID RIGHT OUTER JOIN
							  dbo.DaryaftMahianeh9301 AS DM ON Ashkhas.ID = DM.AshkasID AND Ashkhas.OrganID = DM.OrganID LEFT OUTER JOIN
							  dbo.Organs ON Ashkhas.OrganID = dbo.Organs.ID
							  WHERE     (DM.flags in (0,2,4,6,8,10,12,14)) AND (not Ashkhas.ShomarehHesab is null) AND ((DM.Mabna+DM.Sanavati+DM.TafavotTatbig) > 0) 
								ORDER BY Ashkhas.ShomarehHesab;

drop table #temp1;
drop table #temp2;
";
            // Daryaft adds its listed DM columns, and Kosor adds the Dolat columns, HaghMatab,
            // Maliat, the Karmand columns, MahAvvalVaSayer and SayerKosor. Pardakht adds the
            // Daryaft columns except the Dolat ones and HaghMatab, then subtracts Maliat, the
            // Karmand columns, MahAvvalVaSayer and SayerKosor. Example: Mabna=100, Sanavati=20,
            // Maliat=5 and all other columns 0 give Daryaft 120, Kosor 5 and Pardakht 115. A NULL
            // in any summed column makes that total NULL.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Loads the report, filtered by OstanID when it is 0 or more. The filter is spliced in by
        /// text replacement right after "(not Ashkhas.ShomarehHesab is null)", so that exact
        /// fragment must stay in the SQL; otherwise the filter is silently not applied. COALESCE
        /// makes OstanID 0 also match DM rows whose OstanID is NULL. A negative OstanID, such as
        /// -1, returns every row.
        /// </summary>
        public int Fill(dsReports.ViwAshkhasTekrariHessabDataTable dataTable, long OstanID) {
            // Set on each call because only the Fill methods assign the adapter's SelectCommand.
            this.Adapter.SelectCommand = this.CommandCollection[0];

            if ((this.ClearBeforeFill == true))
            {
                // Clearing happens before the query runs, so a failing query leaves the table
                // empty rather than holding its old rows.
                dataTable.Clear();
            }

            // The saved text includes any substitution already made by ChangeDB, so restoring it
            // keeps that substitution.
            string OldSelectCommandText = Adapter.SelectCommand.CommandText;
            try
            {
                if (OstanID >= 0)
                    Adapter.SelectCommand.CommandText = Adapter.SelectCommand.CommandText.Replace("(not Ashkhas.ShomarehHesab is null)", "(not Ashkhas.ShomarehHesab is null) and COALESCE (DM.OstanID, 0)=" + OstanID.ToString());
                // Returns the number of rows DbDataAdapter.Fill added or refreshed in dataTable.
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            finally
            {
                // Runs even if Fill throws, so the filter never stays in the command text. Without
                // this, a later call would filter by the old province, and a second replacement
                // would add a second condition.
                Adapter.SelectCommand.CommandText = OldSelectCommandText;
            }
        }
        
        /// <summary>
        /// The default fill method for data binding, marked so by the DataObjectMethod attribute.
        /// It runs the batch without any province filter and returns the row count from
        /// DbDataAdapter.Fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsReports.ViwAshkhasTekrariHessabDataTable dataTable) {
            // Set here as well as in the other overload, so either Fill can be called first.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
#pragma warning restore 1591
