#pragma warning disable 1591

namespace DBAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsReports")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsReports : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ViwDaryaftOrganOldDataTable : global::System.Data.TypedTableBase<ViwDaryaftOrganOldRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnTitleNoSpace = new global::System.Data.DataColumn("TitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleNoSpace);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnOrderBy = new global::System.Data.DataColumn("OrderBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderBy);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUpdateUserID = new global::System.Data.DataColumn("UpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateUserID);
                this.columnMabna = new global::System.Data.DataColumn("Mabna", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMabna);
                this.columnSanavati = new global::System.Data.DataColumn("Sanavati", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavati);
                this.columnFogShoghl = new global::System.Data.DataColumn("FogShoghl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFogShoghl);
                this.columnTafavotTatbig = new global::System.Data.DataColumn("TafavotTatbig", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotTatbig);
                this.columnTafavotHamtarazi = new global::System.Data.DataColumn("TafavotHamtarazi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotHamtarazi);
                this.columnSakhtiMohit = new global::System.Data.DataColumn("SakhtiMohit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSakhtiMohit);
                this.columnFoghBadiAboHava = new global::System.Data.DataColumn("FoghBadiAboHava", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghBadiAboHava);
                this.columnFoghTashilat = new global::System.Data.DataColumn("FoghTashilat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghTashilat);
                this.columnFoghMahalKhedmat = new global::System.Data.DataColumn("FoghMahalKhedmat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMahalKhedmat);
                this.columnNobatKari = new global::System.Data.DataColumn("NobatKari", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNobatKari);
                this.columnFoghVijeh = new global::System.Data.DataColumn("FoghVijeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghVijeh);
                this.columnHaghBarjesteghi = new global::System.Data.DataColumn("HaghBarjesteghi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghBarjesteghi);
                this.columnKomakAyeleh = new global::System.Data.DataColumn("KomakAyeleh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKomakAyeleh);
                this.columnKomakOlad = new global::System.Data.DataColumn("KomakOlad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKomakOlad);
                this.columnFoghJazb = new global::System.Data.DataColumn("FoghJazb", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghJazb);
                this.columnTafavotHadaghal = new global::System.Data.DataColumn("TafavotHadaghal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotHadaghal);
                this.columnFoghTadil = new global::System.Data.DataColumn("FoghTadil", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghTadil);
                this.columnHaghMasoliat = new global::System.Data.DataColumn("HaghMasoliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghMasoliat);
                this.columnFoghMahroom = new global::System.Data.DataColumn("FoghMahroom", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMahroom);
                this.columnFoghMakhsos = new global::System.Data.DataColumn("FoghMakhsos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMakhsos);
                this.columnFoghKharej = new global::System.Data.DataColumn("FoghKharej", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghKharej);
                this.columnHaghMatab = new global::System.Data.DataColumn("HaghMatab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghMatab);
                this.columnHaghNavarMarzi = new global::System.Data.DataColumn("HaghNavarMarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghNavarMarzi);
                this.columnTafavotGhoroh = new global::System.Data.DataColumn("TafavotGhoroh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotGhoroh);
                this.columnHaghAshaeh = new global::System.Data.DataColumn("HaghAshaeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghAshaeh);
                this.columnFoghKhas = new global::System.Data.DataColumn("FoghKhas", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghKhas);
                this.columnFoghSarparasti = new global::System.Data.DataColumn("FoghSarparasti", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghSarparasti);
                this.columnFoghModiriat = new global::System.Data.DataColumn("FoghModiriat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghModiriat);
                this.columnFoghIsarghari = new global::System.Data.DataColumn("FoghIsarghari", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghIsarghari);
                this.columnBazDolat = new global::System.Data.DataColumn("BazDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolat);
                this.columnBimeTaminDolat = new global::System.Data.DataColumn("BimeTaminDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeTaminDolat);
                this.columnBimeDarmaniDolat = new global::System.Data.DataColumn("BimeDarmaniDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeDarmaniDolat);
                this.columnBazDolatKeshavarzi = new global::System.Data.DataColumn("BazDolatKeshavarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolatKeshavarzi);
                this.columnSayerPardakhti = new global::System.Data.DataColumn("SayerPardakhti", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerPardakhti);
                this.columnMaliat = new global::System.Data.DataColumn("Maliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaliat);
                this.columnBazKarmand = new global::System.Data.DataColumn("BazKarmand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazKarmand);
                this.columnBimeTaminKarmand = new global::System.Data.DataColumn("BimeTaminKarmand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeTaminKarmand);
                this.columnBimeDarmaniKarmand = new global::System.Data.DataColumn("BimeDarmaniKarmand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeDarmaniKarmand);
                this.columnBazKarmandKeshavarzi = new global::System.Data.DataColumn("BazKarmandKeshavarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazKarmandKeshavarzi);
                this.columnMahAvvalVaSayerBaz = new global::System.Data.DataColumn("MahAvvalVaSayerBaz", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMahAvvalVaSayerBaz);
                this.columnSayerKosor = new global::System.Data.DataColumn("SayerKosor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerKosor);
                this.columnTotalCount = new global::System.Data.DataColumn("TotalCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCount);
                this.columnRasmiCount = new global::System.Data.DataColumn("RasmiCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRasmiCount);
                this.columnPeymaniCount = new global::System.Data.DataColumn("PeymaniCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeymaniCount);
                this.columnPardakht = new global::System.Data.DataColumn("Pardakht", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPardakht);
                this.columnDaryaft = new global::System.Data.DataColumn("Daryaft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaft);
                this.columnKosor = new global::System.Data.DataColumn("Kosor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKosor);
                this.columnOstanID = new global::System.Data.DataColumn("OstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanID);
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnRadif = new global::System.Data.DataColumn("Radif", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadif);
                this.columnDontShowRadif = new global::System.Data.DataColumn("DontShowRadif", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDontShowRadif);
                this.columnAttachment = new global::System.Data.DataColumn("Attachment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttachment);
                this.columnRowType = new global::System.Data.DataColumn("RowType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowType);
                this.columnValueFont = new global::System.Data.DataColumn("ValueFont", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueFont);
                this.columnTitleFont = new global::System.Data.DataColumn("TitleFont", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleFont);
                this.columnTedadDastghah = new global::System.Data.DataColumn("TedadDastghah", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTedadDastghah);
                this.columnMosawab = new global::System.Data.DataColumn("Mosawab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMosawab);
                this.columnAmalkard = new global::System.Data.DataColumn("Amalkard", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkard);
                this.columnMah = new global::System.Data.DataColumn("Mah", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMah);
                this.columnDarsadKol = new global::System.Data.DataColumn("DarsadKol", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadKol);
                this.columnMosawabMah = new global::System.Data.DataColumn("MosawabMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMosawabMah);
                this.columnBazDolatKol = new global::System.Data.DataColumn("BazDolatKol", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolatKol);
                this.columnSahmDolat = new global::System.Data.DataColumn("SahmDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSahmDolat);
                this.columnAmalkardBedonDolat = new global::System.Data.DataColumn("AmalkardBedonDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkardBedonDolat);
                this.columnBazSandogh = new global::System.Data.DataColumn("BazSandogh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazSandogh);
                this.columnBazKeshavarzi = new global::System.Data.DataColumn("BazKeshavarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazKeshavarzi);
                this.columnBaz = new global::System.Data.DataColumn("Baz", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaz);
                this.columnTamin = new global::System.Data.DataColumn("Tamin", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTamin);
                this.columnDarmani = new global::System.Data.DataColumn("Darmani", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarmani);
                this.columnDarsadMah = new global::System.Data.DataColumn("DarsadMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadMah);
                this.columnGrandTotalCount = new global::System.Data.DataColumn("GrandTotalCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrandTotalCount);
                this.columnHoghoogh = new global::System.Data.DataColumn("Hoghoogh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoghoogh);
                this.columnMeanHoghoogh = new global::System.Data.DataColumn("MeanHoghoogh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeanHoghoogh);
                this.columnAmalkardMah = new global::System.Data.DataColumn("AmalkardMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkardMah);
                this.columnMeanAmalkardMah = new global::System.Data.DataColumn("MeanAmalkardMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeanAmalkardMah);
                this.columnBazSandogKol = new global::System.Data.DataColumn("BazSandogKol", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazSandogKol);
                this.columnSahmKarmand = new global::System.Data.DataColumn("SahmKarmand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSahmKarmand);
                this.columnAmalkardMahGhabl = new global::System.Data.DataColumn("AmalkardMahGhabl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkardMahGhabl);
                this.columnDarsadYekMah = new global::System.Data.DataColumn("DarsadYekMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadYekMah);
                this.columnDarsadMahGhabl = new global::System.Data.DataColumn("DarsadMahGhabl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadMahGhabl);
                this.columnAmalkardMandeh = new global::System.Data.DataColumn("AmalkardMandeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkardMandeh);
                this.columnDarsadAmalkardMandeh = new global::System.Data.DataColumn("DarsadAmalkardMandeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadAmalkardMandeh);
                this.columnPrintHeight = new global::System.Data.DataColumn("PrintHeight", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintHeight);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnTitle.MaxLength = 100;
                this.columnCode.MaxLength = 8;
                this.columnTitleNoSpace.MaxLength = 100;
                this.columnDescription.MaxLength = 1000;
                this.columnSelected.DefaultValue = ((object)(false));
                this.columnRadif.DefaultValue = ((object)(0));
                this.columnDontShowRadif.DefaultValue = ((object)(false));
                this.columnAmalkard.ReadOnly = true;
                this.columnDarsadKol.ReadOnly = true;
                this.columnMosawabMah.ReadOnly = true;
                this.columnBazDolatKol.ReadOnly = true;
                this.columnBazDolatKol.Caption = "SahmDolat";
                this.columnSahmDolat.ReadOnly = true;
                this.columnAmalkardBedonDolat.ReadOnly = true;
                this.columnBazSandogh.ReadOnly = true;
                this.columnBazKeshavarzi.ReadOnly = true;
                this.columnBaz.ReadOnly = true;
                this.columnTamin.ReadOnly = true;
                this.columnDarmani.ReadOnly = true;
                this.columnDarsadMah.ReadOnly = true;
                this.columnHoghoogh.ReadOnly = true;
                this.columnMeanHoghoogh.ReadOnly = true;
                this.columnMeanAmalkardMah.ReadOnly = true;
                this.columnBazSandogKol.ReadOnly = true;
                this.columnSahmKarmand.ReadOnly = true;
                this.columnDarsadYekMah.ReadOnly = true;
                this.columnDarsadMahGhabl.ReadOnly = true;
                this.columnAmalkardMandeh.ReadOnly = true;
                this.columnDarsadAmalkardMandeh.ReadOnly = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftOrganOldRow NewViwDaryaftOrganOldRow() {
                return ((ViwDaryaftOrganOldRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViwDaryaftOrganOldRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ViwDaryaftOrganOldRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions() {
                this.AmalkardColumn.Expression = "BazDolat + BazDolatKeshavarzi + BimeDarmaniDolat + HaghMatab + BimeTaminDolat + FoghBa" +
                    "diAboHava + FoghIsarghari + FoghJazb + FoghKharej + FoghKhas + FoghMahalKhedmat" +
                    " + FoghMahroom + FoghMakhsos + FoghModiriat + FoghSarparasti + FogShoghl + FoghT" +
                    "adil + FoghTashilat + FoghVijeh + HaghAshaeh + HaghBarjesteghi + HaghMasoliat + " +
                    "HaghNavarMarzi + KomakAyeleh + KomakOlad + Mabna + NobatKari + SakhtiMohit + San" +
                    "avati + SayerPardakhti + TafavotGhoroh + TafavotHadaghal + TafavotHamtarazi + T" +
                    "afavotTatbig";
                this.DarsadKolColumn.Expression = "100*iif(Mosawab<>0,(Amalkard/Mosawab),0)";
                this.MosawabMahColumn.Expression = "(Mah*Mosawab)/12";
                this.BazDolatKolColumn.Expression = "BazDolat+BazDolatKeshavarzi";
                this.SahmDolatColumn.Expression = "BazDolatKol+BimeDarmaniDolat+BimeTaminDolat+HaghMatab";
                this.AmalkardBedonDolatColumn.Expression = "Amalkard-SahmDolat";
                this.BazSandoghColumn.Expression = "BazDolat+BazKarmand";
                this.BazKeshavarziColumn.Expression = "BazDolatKeshavarzi+BazKarmandKeshavarzi";
                this.BazColumn.Expression = "BazSandogh+BazKeshavarzi+MahAvvalVaSayerBaz";
                this.TaminColumn.Expression = "BimeTaminDolat+BimeTaminKarmand";
                this.DarmaniColumn.Expression = "BimeDarmaniDolat+BimeDarmaniKarmand+HaghMatab";
                this.DarsadMahColumn.Expression = "100*iif(MosawabMah<>0,(Amalkard/MosawabMah),0)";
                this.HoghooghColumn.Expression = "FoghBadiAboHava + FoghIsarghari + FoghJazb + FoghKharej + FoghKhas + FoghMahalKhedmat" +
                    " + FoghMahroom + FoghMakhsos + FoghModiriat + FoghSarparasti + FogShoghl + FoghT" +
                    "adil + FoghTashilat + FoghVijeh + HaghAshaeh + HaghBarjesteghi + HaghMasoliat + " +
                    "HaghNavarMarzi + KomakAyeleh + KomakOlad + Mabna + NobatKari + SakhtiMohit + San" +
                    "avati + SayerPardakhti + TafavotGhoroh + TafavotHadaghal + TafavotHamtarazi + T" +
                    "afavotTatbig";
                this.MeanHoghooghColumn.Expression = "iif(GrandTotalCount<>0,Hoghoogh/GrandTotalCount,0)";
                this.MeanAmalkardMahColumn.Expression = "iif(Mah>0, Amalkard/Mah, 0)";
                this.BazSandogKolColumn.Expression = "BazDolat+BazKarmand+MahAvvalVaSayerBaz";
                this.SahmKarmandColumn.Expression = "Maliat+BazKarmand+BazKarmandKeshavarzi+BimeDarmaniKarmand+BimeTaminKarmand+SayerKosor";
                this.DarsadYekMahColumn.Expression = "100*iif(Mosawab<>0,(AmalkardMah/(Mosawab/12)),0)";
                this.DarsadMahGhablColumn.Expression = "100*iif(Mosawab<>0 AND MAH>1,(AmalkardMahGhabl/((Mah-1)*Mosawab/12)),0)";
                this.AmalkardMandehColumn.Expression = "Mosawab-Amalkard";
                this.DarsadAmalkardMandehColumn.Expression = "100*iif(Mosawab<>0,(AmalkardMandeh/Mosawab),0)";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ViwDaryaftOrganOldRowChanged != null)) {
                    this.ViwDaryaftOrganOldRowChanged(this, new ViwDaryaftOrganOldRowChangeEvent(((ViwDaryaftOrganOldRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ViwDaryaftOrganOldRowChanging != null)) {
                    this.ViwDaryaftOrganOldRowChanging(this, new ViwDaryaftOrganOldRowChangeEvent(((ViwDaryaftOrganOldRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ViwDaryaftOrganOldRowDeleted != null)) {
                    this.ViwDaryaftOrganOldRowDeleted(this, new ViwDaryaftOrganOldRowChangeEvent(((ViwDaryaftOrganOldRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ViwDaryaftOrganOldRowDeleting != null)) {
                    this.ViwDaryaftOrganOldRowDeleting(this, new ViwDaryaftOrganOldRowChangeEvent(((ViwDaryaftOrganOldRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveViwDaryaftOrganOldRow(ViwDaryaftOrganOldRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsReports ds = new dsReports();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ViwDaryaftOrganOldDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
