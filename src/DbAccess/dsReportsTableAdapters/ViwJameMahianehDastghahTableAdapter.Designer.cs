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
    public class ViwJameMahianehDastghahTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ViwJameMahianehDastghahTableAdapter() {
            this.ClearBeforeFill = true;
        }

        public virtual int ChangeDB(string YearMonth)
        {
            if (YearMonth == null || !global::System.Text.RegularExpressions.Regex.IsMatch(YearMonth, "^[0-9]{4}$"))
                return 0;
            if (ActiveMonthYear != YearMonth)
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("CreateDaryaftMahianehTable", Connection);
                try
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Add("@SalMah", System.Data.SqlDbType.Char, 4).Value = YearMonth;
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (cmd.Connection.State == System.Data.ConnectionState.Open)
                        cmd.Connection.Close();
                }
                for (int i = 0; i < CommandCollection.Length; i++)
                {
                    CommandCollection[i].CommandText = CommandCollection[i].CommandText.Replace(ActiveMonthYear, YearMonth);
                }

                if (Adapter.InsertCommand != null) Adapter.InsertCommand.CommandText = Adapter.InsertCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                if (Adapter.DeleteCommand != null) Adapter.DeleteCommand.CommandText = Adapter.DeleteCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                if (Adapter.UpdateCommand != null) Adapter.UpdateCommand.CommandText = Adapter.UpdateCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                ActiveMonthYear = YearMonth;

                return CommandCollection.Length;
            }
            return 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        ///Gets or sets the connection used by this adapter.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        ///Gets or sets a value indicating whether the table adapter deletes all rows in the DataTable before filling it or not.
        ///</summary>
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
        
        public int Fill(dsReports.ViwJameMahianehDastghahDataTable dataTable, long OstanID, bool SumMoawaghe, bool SumOldFormat, bool SumModFormat, bool SumRasmi, bool SumPeymani, bool SumSayer) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            string selCommand = Adapter.SelectCommand.CommandText;
            try
            {
                if (this.ClearBeforeFill == true)
                {
                    dataTable.Clear();
                }
                if (OstanID >= 0)
                {
                    this.Adapter.SelectCommand.CommandText = this.Adapter.SelectCommand.CommandText + " HAVING Type=" + (OstanID > 0 ? 1 : 0) + " AND COALESCE (DaryaftMahianeh" + ActiveMonthYear + ".OstanID,0)=" + OstanID;
                }
                else this.Adapter.SelectCommand.CommandText = this.Adapter.SelectCommand.CommandText.Replace(", COALESCE (DaryaftMahianeh" + ActiveMonthYear + ".OstanID,0) as OstanID", "").Replace(", COALESCE (DaryaftMahianeh" + ActiveMonthYear + ".OstanID,0)", "");

                string newFlagStr = "Flags in(-1";
                if (SumOldFormat == true) newFlagStr += ",0,4,8,12";
                if (SumModFormat == true) newFlagStr += ",2,6,10,14";
                if (SumMoawaghe == true)
                {
                    if (SumOldFormat == true) newFlagStr += ",1,5,9,13";
                    if (SumModFormat == true) newFlagStr += ",3,7,11,15";
                }
                newFlagStr += ")";
                if ((SumRasmi == false || SumPeymani == false || SumSayer == false))
                {
                    if (SumRasmi == true || SumPeymani == true || SumSayer == true)
                    {
                        string lst = "";
                        if (SumRasmi == true) lst += ",5";
                        if (SumPeymani == true) lst += ",6";
                        if (SumSayer == true) lst += ",7";
                        lst = lst.Substring(1);
                        newFlagStr += " AND AshkasID in (select ID from Ashkhas where NoeEstekhdam in (" + lst + "))";
                    }
                }

                Adapter.SelectCommand.CommandText = Adapter.SelectCommand.CommandText.Replace("Flags in (0, 1, 2, 3)", newFlagStr);

                int ret = this.Adapter.Fill(dataTable);
                return ret;
            }
            finally
            {
                Adapter.SelectCommand.CommandText = selCommand;
            }
        }
        private string ActiveMonthYear = "8605";
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ViwJameMahianehDastghah";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("Code", "Code");
            tableMapping.ColumnMappings.Add("Title", "Title");
            tableMapping.ColumnMappings.Add("TitleNoSpace", "TitleNoSpace");
            tableMapping.ColumnMappings.Add("OrderBy", "OrderBy");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("UpdateDate", "UpdateDate");
            tableMapping.ColumnMappings.Add("UpdateUserID", "UpdateUserID");
            tableMapping.ColumnMappings.Add("Mabna", "Mabna");
            tableMapping.ColumnMappings.Add("Sanavati", "Sanavati");
            tableMapping.ColumnMappings.Add("FoghShoghl", "FoghShoghl");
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
            tableMapping.ColumnMappings.Add("MahAvvalVaSayer", "MahAvvalVaSayer");
            tableMapping.ColumnMappings.Add("SayerKosor", "SayerKosor");
            tableMapping.ColumnMappings.Add("Flags", "Flags");
            tableMapping.ColumnMappings.Add("OstanID", "OstanID");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::DBAccess.Properties.Settings.Default.DaraiHoghooghConnectionString;
        }
        
        /// <summary>
        ///Gets or sets the connection string used by all commands in this adapter.
        ///</summary>
        public string ConnectionString {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection.ConnectionString;
            }
            set {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                this._connection.ConnectionString = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.CommandTimeout = this._connection.ConnectionTimeout;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].CommandTimeout = this._connection.ConnectionTimeout;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT     Organs.ID, Organs.Type, Organs.Code, Organs.Title, Organs.TitleNoSpace, Organs.OrderBy, Organs.Description, Organs.UpdateDate, 
                      Organs.UpdateUserID, SUM(DaryaftMahianeh8605.Mabna) AS Mabna, SUM(DaryaftMahianeh8605.Sanavati) AS Sanavati, 
                      SUM(DaryaftMahianeh8605.FogShoghl) AS FoghShoghl, SUM(DaryaftMahianeh8605.TafavotTatbig) AS TafavotTatbig, 
                      SUM(DaryaftMahianeh8605.TafavotHamtarazi) AS TafavotHamtarazi, SUM(DaryaftMahianeh8605.SakhtiMohit) AS SakhtiMohit, 
                      SUM(DaryaftMahianeh8605.FoghBadiAboHava) AS FoghBadiAboHava, SUM(DaryaftMahianeh8605.FoghTashilat) AS FoghTashilat, 
                      SUM(DaryaftMahianeh8605.FoghMahalKhedmat) AS FoghMahalKhedmat, SUM(DaryaftMahianeh8605.NobatKari) AS NobatKari, 
                      SUM(DaryaftMahianeh8605.FoghVijeh) AS FoghVijeh, SUM(DaryaftMahianeh8605.HaghBarjesteghi) AS HaghBarjesteghi, 
                      SUM(DaryaftMahianeh8605.KomakAyeleh) AS KomakAyeleh, SUM(DaryaftMahianeh8605.KomakOlad) AS KomakOlad, 
                      SUM(DaryaftMahianeh8605.FoghJazb) AS FoghJazb, SUM(DaryaftMahianeh8605.TafavotHadaghal) AS TafavotHadaghal, 
                      SUM(DaryaftMahianeh8605.FoghTadil) AS FoghTadil, SUM(DaryaftMahianeh8605.HaghMasoliat) AS HaghMasoliat, 
                      SUM(DaryaftMahianeh8605.FoghMahroom) AS FoghMahroom, SUM(DaryaftMahianeh8605.FoghMakhsos) AS FoghMakhsos, 
                      SUM(DaryaftMahianeh8605.FoghKharej) AS FoghKharej, SUM(DaryaftMahianeh8605.HaghMatab) AS HaghMatab, 
                      SUM(DaryaftMahianeh8605.HaghNavarMarzi) AS HaghNavarMarzi, SUM(DaryaftMahianeh8605.TafavotGhoroh) AS TafavotGhoroh, 
                      SUM(DaryaftMahianeh8605.HaghAshaeh) AS HaghAshaeh, SUM(DaryaftMahianeh8605.FoghKhas) AS FoghKhas, 
                      SUM(DaryaftMahianeh8605.FoghSarparasti) AS FoghSarparasti, SUM(DaryaftMahianeh8605.FoghModiriat) AS FoghModiriat, 
                      SUM(DaryaftMahianeh8605.FoghIsarghari) AS FoghIsarghari, SUM(DaryaftMahianeh8605.BazDolat) AS BazDolat, 
                      SUM(DaryaftMahianeh8605.BimeTaminDolat) AS BimeTaminDolat, SUM(DaryaftMahianeh8605.BimeDarmaniDolat) AS BimeDarmaniDolat, 
                      SUM(DaryaftMahianeh8605.BazDolatKeshavarzi) AS BazDolatKeshavarzi, SUM(DaryaftMahianeh8605.SayerPardakhti) AS SayerPardakhti, 
                      SUM(DaryaftMahianeh8605.Maliat) AS Maliat, SUM(DaryaftMahianeh8605.BazKarmand) AS BazKarmand, 
                      SUM(DaryaftMahianeh8605.BimeTaminKarmand) AS BimeTaminKarmand, SUM(DaryaftMahianeh8605.BimeDarmaniKarmand) 
                      AS BimeDarmaniKarmand, SUM(DaryaftMahianeh8605.BazKarmandKeshavarzi) AS BazKarmandKeshavarzi, 
                      SUM(DaryaftMahianeh8605.MahAvvalVaSayer) AS MahAvvalVaSayer, SUM(DaryaftMahianeh8605.SayerKosor) AS SayerKosor, Organs.Flags, COALESCE (DaryaftMahianeh8605.OstanID,0) as OstanID
FROM         Organs LEFT OUTER JOIN
      DaryaftMahianeh8605 ON Organs.ID = DaryaftMahianeh8605.OrganID
where DaryaftMahianeh8605.Flags in (0, 1, 2, 3)
GROUP BY Organs.ID, Organs.Type, Organs.Code, Organs.Title, Organs.TitleNoSpace, Organs.OrderBy, Organs.Description, Organs.UpdateDate, 
                      Organs.UpdateUserID, Organs.Flags, COALESCE (DaryaftMahianeh8605.OstanID,0)
";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        ///Update the SelectCommand used by this TableAdapter and use this query to return data source.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Fill(dsReports.ViwJameMahianehDastghahDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
