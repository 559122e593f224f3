#pragma warning disable 1591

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
    public class ViwAshkhasTekrariTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        string ActiveMonthYear = "8703";


        public virtual int ChangeDB(string YearMonth) {
            if (ActiveMonthYear != YearMonth) {
                for (int i = 0; i < CommandCollection.Length; i++)
                {
                    CommandCollection[i].CommandText = CommandCollection[i].CommandText.Replace(ActiveMonthYear, YearMonth);
                }
                if ((this.Adapter.InsertCommand != null)) this.Adapter.InsertCommand.CommandText = this.Adapter.InsertCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                if ((this.Adapter.DeleteCommand != null)) this.Adapter.DeleteCommand.CommandText = this.Adapter.DeleteCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                if ((this.Adapter.UpdateCommand != null)) this.Adapter.UpdateCommand.CommandText = this.Adapter.UpdateCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
                ActiveMonthYear = YearMonth;
                return CommandCollection.Length;
            } else return 0;
        }


        #region  Helpers
        public  int Fill(dsReports.ViwAshkhasTekrariDataTable dataTable, long OstanID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            string SelectCommandText = Adapter.SelectCommand.CommandText;
            try
            {
                if (OstanID >= 0) this.Adapter.SelectCommand.CommandText = this.Adapter.SelectCommand.CommandText.Replace("(Ashkhas.CodeMelli <> '0')", "(Ashkhas.CodeMelli <> '0') and COALESCE (DM.OstanID,0)=" + OstanID.ToString());
                
                int returnValue = this.Adapter.Fill(dataTable);
              
                return returnValue;
            }
            finally
            {
                Adapter.SelectCommand.CommandText = SelectCommandText;
            }

        }
        
        #endregion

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
        public ViwAshkhasTekrariTableAdapter() {
            this.ClearBeforeFill = true;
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
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ViwAshkhasTekrari";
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
            tableMapping.ColumnMappings.Add("NameNoSpace", "NameNoSpace");
            tableMapping.ColumnMappings.Add("Family", "Family");
            tableMapping.ColumnMappings.Add("FamilyNoSpace", "FamilyNoSpace");
            tableMapping.ColumnMappings.Add("Jensiat", "Jensiat");
            tableMapping.ColumnMappings.Add("Tahol", "Tahol");
            tableMapping.ColumnMappings.Add("Olad", "Olad");
            tableMapping.ColumnMappings.Add("NoeEstekhdam", "NoeEstekhdam");
            tableMapping.ColumnMappings.Add("Madrak", "Madrak");
            tableMapping.ColumnMappings.Add("Sandogh", "Sandogh");
            tableMapping.ColumnMappings.Add("Bimeh", "Bimeh");
            tableMapping.ColumnMappings.Add("ShomarehHesab", "ShomarehHesab");
            tableMapping.ColumnMappings.Add("ShobehID", "ShobehID");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("UpdateDate", "UpdateDate");
            tableMapping.ColumnMappings.Add("UpdateUserID", "UpdateUserID");
            tableMapping.ColumnMappings.Add("OrganTitle", "OrganTitle");
            tableMapping.ColumnMappings.Add("OstanTitle", "OstanTitle");
            tableMapping.ColumnMappings.Add("DaryaftID", "DaryaftID");
            tableMapping.ColumnMappings.Add("AshkasID", "AshkasID");
            tableMapping.ColumnMappings.Add("DaryaftFlags", "DaryaftFlags");
            tableMapping.ColumnMappings.Add("DaryaftDescription", "DaryaftDescription");
            tableMapping.ColumnMappings.Add("DaryaftUpdateDate", "DaryaftUpdateDate");
            tableMapping.ColumnMappings.Add("DaryaftUpdateUserID", "DaryaftUpdateUserID");
            tableMapping.ColumnMappings.Add("ShobehTitle", "ShobehTitle");
            tableMapping.ColumnMappings.Add("BankTitle", "BankTitle");
            tableMapping.ColumnMappings.Add("ShobehCode", "ShobehCode");
            tableMapping.ColumnMappings.Add("JensiatName", "JensiatName");
            tableMapping.ColumnMappings.Add("TaholName", "TaholName");
            tableMapping.ColumnMappings.Add("NoeEstekhdamName", "NoeEstekhdamName");
            tableMapping.ColumnMappings.Add("MadrakName", "MadrakName");
            tableMapping.ColumnMappings.Add("SandoghName", "SandoghName");
            tableMapping.ColumnMappings.Add("BimehName", "BimehName");
            tableMapping.ColumnMappings.Add("ShobehTitleNoSpace", "ShobehTitleNoSpace");
            tableMapping.ColumnMappings.Add("BankID", "BankID");
            tableMapping.ColumnMappings.Add("EnteghalBankID", "EnteghalBankID");
            tableMapping.ColumnMappings.Add("BankTitleNoSpace", "BankTitleNoSpace");
            tableMapping.ColumnMappings.Add("SaleTavallod", "SaleTavallod");
            tableMapping.ColumnMappings.Add("SanavatKhedmat", "SanavatKhedmat");
            tableMapping.ColumnMappings.Add("SalMahAkhar", "SalMahAkhar");
            tableMapping.ColumnMappings.Add("TaeedSabtAhval", "TaeedSabtAhval");
            tableMapping.ColumnMappings.Add("ShomarehFile", "ShomarehFile");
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
            tableMapping.ColumnMappings.Add("SayerKosor", "SayerKosor");
            tableMapping.ColumnMappings.Add("OrganCode", "OrganCode");
            tableMapping.ColumnMappings.Add("DMOstanID", "DMOstanID");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = DBAccess.Properties.Settings.Default.DaraiHoghooghConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT  dbo.ViwAshkhas.CodeMelli into #Temp\r\n                             FROM         dbo." +
    "DaryaftMahianeh8703 AS DM LEFT OUTER JOIN\r\n                                                   dbo.V" +
    "iwAshkhas ON DM.AshkasID = dbo.ViwAshkhas.ID\r\n                             WHERE     (DM.flags i" +
    "n (0,2,4,6,8,10,12,14)) AND ((DM.Mabna + DM.Sanavati + DM.TafavotTatbig) > 0) \r\n                 " +
    "            GROUP BY dbo.ViwAshkhas.CodeMelli\r\n                             HAVING      (COUNT(" +
    "*) > 1)\r\n\r\nSelect * into #Temp2 from dbo.ViwAshkhas where SalMahAkhar>=8703 AND CodeMelli in (Se" +
    "lect CodeMelli from #Temp)\r\n\r\n\t\t\t\t\t\t\t  SELECT   CAST(1 AS bit) AS Selected, Ashkhas.ID, Ashkha" +
    "s.OrganID, Ashkhas.OstanID, Ashkhas.Flags,\r\n\t\t\t\t\t\t\t  Ashkhas.CodeMelli, Ashkhas.CodePerso" +
    "nel, Ashkhas.Tavallod, Ashkhas.Sanavat, Ashkhas.Name,\r\n\t\t\t\t\t\t\t  Ashkhas.Family, Ashkhas.Jensia" +
    "t, Ashkhas.Tahol, Ashkhas.Olad, Ashkhas.NoeEstekhdam,\r\n\t\t\t\t\t\t\t  Ashkhas.Madrak, Ashkhas.Sandog" +
    "h, Ashkhas.Bimeh, Ashkhas.Description, Ashkhas.UpdateDate,\r\n\t\t\t\t\t\t\t  Ashkhas.UpdateUserID, DM." +
    "ID AS DaryaftID, DM.AshkasID, DM.Flags AS DaryaftFlags, DM.Mabna, DM.Sanavati, DM.FogShoghl,\r\n     " +
    "\t\t\t\t\t\t  DM.TafavotTatbig, DM.TafavotHamtarazi, DM.SakhtiMohit, DM.NobatKari, DM.KomakAyeleh" +
    ", DM.KomakOlad, DM.FoghJazb, DM.TafavotHadaghal,\r\n\t\t\t\t\t\t\t  DM.FoghTadil, DM.FoghMakhsos, DM." +
    "BazDolat, DM.BimeTaminDolat, DM.BimeDarmaniDolat, DM.BazDolatKeshavarzi,\r\n\t\t\t\t\t\t\t  DM.Descript" +
    "ion AS DaryaftDescription, DM.UpdateDate AS DaryaftUpdateDate, DM.UpdateUserID AS DaryaftUpdateUse" +
    "rID,\r\n\t\t\t\t\t\t\t  Ashkhas.ShomarehHesab, Ashkhas.ShobehID, Ashkhas.NameNoSpace, Ashkhas.FamilyN" +
    "oSpace,\r\n\t\t\t\t\t\t\t  Ashkhas.JensiatName, Ashkhas.TaholName, Ashkhas.NoeEstekhdamName, Ashk" +
    "has.MadrakName,\r\n\t\t\t\t\t\t\t  Ashkhas.SandoghName, Ashkhas.BimehName, Ashkhas.ShobehCode, Ashk" +
    "has.ShobehTitle,\r\n\t\t\t\t\t\t\t  Ashkhas.ShobehTitleNoSpace, Ashkhas.BankID, Ashkhas.EnteghalBank" +
    "ID, Ashkhas.BankTitle,\r\n\t\t\t\t\t\t\t  Ashkhas.BankTitleNoSpace, DM.FoghBadiAboHava, DM.FoghTashila" +
    "t, DM.FoghMahalKhedmat, DM.FoghVijeh, DM.HaghBarjesteghi,\r\n\t\t\t\t\t\t\t  DM.HaghMasoliat, DM.FoghM" +
    "ahroom, DM.FoghKharej, DM.HaghMatab, DM.HaghNavarMarzi, DM.TafavotGhoroh, DM.HaghAshaeh, DM.FoghKha" +
    "s,\r\n\t\t\t\t\t\t\t  DM.FoghSarparasti, DM.FoghModiriat, DM.FoghIsarghari, DM.SayerPardakhti, DM.Mal" +
    "iat, DM.BazKarmand, DM.BimeTaminKarmand,\r\n\t\t\t\t\t\t\t  DM.BimeDarmaniKarmand, DM.BazKarmandKeshav" +
    "arzi, DM.MahAvvalVaSayer,\r\n\t\t\t\t\t\t\t  DM.Mabna + DM.Sanavati + DM.FogShoghl + DM.TafavotTatbig +" +
    " DM.TafavotHamtarazi + DM.SakhtiMohit + DM.FoghBadiAboHava + DM.FoghTashilat +\r\n\t\t\t\t\t\t\t  DM.Fog" +
    "hMahalKhedmat + DM.NobatKari + DM.FoghVijeh + DM.HaghBarjesteghi + DM.KomakAyeleh + DM.KomakOlad" +
    " + DM.FoghJazb + DM.TafavotHadaghal\r\n\t\t\t\t\t\t\t  + DM.FoghTadil + DM.HaghMasoliat + DM.FoghMahroo" +
    "m + DM.FoghMakhsos + DM.FoghKharej + DM.HaghNavarMarzi + DM.TafavotGhoroh\r\n\t\t\t\t\t\t\t  + DM.HaghAs" +
    "haeh + DM.FoghKhas + DM.FoghSarparasti + DM.FoghModiriat + DM.FoghIsarghari + DM.BazDolat + DM.BimeT" +
    "aminDolat + DM.BimeDarmaniDolat + DM.HaghMatab\r\n\t\t\t\t\t\t\t  + DM.BazDolatKeshavarzi + DM.SayerPardak" +
    "hti AS Daryaft,\r\n\t\t\t\t\t\t\t  DM.BazDolat + DM.BimeTaminDolat + DM.BimeDarmaniDolat + DM.HaghMatab" +
    " + DM.BazDolatKeshavarzi + DM.Maliat + DM.BazKarmand + DM.BimeTaminKarmand + DM.BimeDarmaniKarmand\r" +
    "\n\t\t\t\t\t\t\t  + DM.BazKarmandKeshavarzi + DM.MahAvvalVaSayer + DM.SayerKosor AS Kosor,\r\n\t\t\t\t\t\t" +
    "\t  DM.Mabna + DM.Sanavati + DM.FogShoghl + DM.TafavotTatbig + DM.TafavotHamtarazi + DM.SakhtiMohit" +
    " + DM.FoghBadiAboHava + DM.FoghTashilat +\r\n\t\t\t\t\t\t\t  DM.FoghMahalKhedmat + DM.NobatKari + DM.Fo" +
    "ghVijeh + DM.HaghBarjesteghi + DM.KomakAyeleh + DM.KomakOlad + DM.FoghJazb + DM.TafavotHadaghal\r\n" +
    "\t\t\t\t\t\t\t  + DM.FoghTadil + DM.HaghMasoliat + DM.FoghMahroom + DM.FoghMakhsos + DM.FoghKharej " +
    "+ DM.HaghNavarMarzi + DM.TafavotGhoroh\r\n\t\t\t\t\t\t\t  + DM.HaghAshaeh + DM.FoghKhas + DM.FoghSarparas" +
    "ti + DM.FoghModiriat + DM.FoghIsarghari + DM.SayerPardakhti - DM.Maliat - DM.BazKarmand -\r\n\t\t\t\t\t\t\t" +
    "  DM.BimeTaminKarmand - DM.BimeDarmaniKarmand - DM.BazKarmandKeshavarzi - DM.MahAvvalVaSayer - DM." +
    "SayerKosor AS Pardakht,\r\n\t\t\t\t\t\t\t  0 AS SaleTavallod, 0 AS SanavatKhedmat, dbo.Ostans.Title AS O" +
    "stanTitle, dbo.Organs.Title AS OrganTitle, Ashkhas.SalMahAkhar,\r\n\t\t\t\t\t\t\t  Ashkhas.TaeedSabtAhval" +
    ", DM.SayerKosor, DM.ShomarehFile, DM.OstanID as DMOstanID, Organs.Code as OrganCode\r\n\t\t\t\t\t\t\t  FRO" +
    "M         dbo.Ostans RIGHT OUTER JOIN\r\n\t\t\t\t\t\t\t  #Temp2 as Ashkhas ON dbo.Ostans.ID = Ashkhas.Ost" +
    "anID RIGHT OUTER JOIN\r\n\t\t\t\t\t\t\t  dbo.DaryaftMahianeh8703 AS DM ON Ashkhas.ID = DM.AshkasID AND " +
    "Ashkhas.OrganID = DM.OrganID LEFT OUTER JOIN\r\n\t\t\t\t\t\t\t  dbo.Organs ON Ashkhas.OrganID = dbo.Org" +
    "ans.ID\r\n\t\t\t\t\t\t\t  WHERE     (DM.flags in (0,2,4,6,8,10,12,14)) AND (Ashkhas.CodeMelli <> \'0\') AN" +
    "D ((DM.Mabna+DM.Sanavati+DM.TafavotTatbig) > 0) \r\nORDER BY Ashkhas.CodeMelli;\r\ndrop table #Temp;\r\n" +
    "drop table #Temp2;";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsReports.ViwAshkhasTekrariDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
