/*
 * Tests patient records, former names, main insurance and discharge accounting on the same
 * per-test clinic connection, closed in Dispose. Rows are seeded through ClinicMasterTests.Insert.
 * The Patient helper builds a minimal patient with status "0", a fixed birthday and sex, and the
 * given ID and names.
 */
using System;
using System.Data;
using System.Linq;
using DBACCESS;
using WMLIB.DB;
using Xunit;

namespace DbAccess.Tests
{
    // Clinic jobs J6-J8 and J10: patients, former names, insurance and discharge accounting.
    [Collection("clinic")]
    public class ClinicPatientTests : IDisposable
    {
        readonly DBEC db = DbServerFixture.OpenClinic();

        public void Dispose() => db.DbClose();

        void Insert(string table, string columns, params object[] values) => ClinicMasterTests.Insert(db, table, columns, values);

        /// <summary>
        /// StatusCD "0" makes the patient visible to the lookups; J6 shows that a changed status
        /// hides it.
        /// </summary>
        clsPatient_Basic.PatientBasicField Patient(string id, string kanji, string kana) =>
            new clsPatient_Basic.PatientBasicField { StatusCD = "0", PatientID = id, NameKANJI = kanji, NameKANA = kana, Birthday = "1980-01-02", PatientSex = "1" };

        [Fact]
        public void J6_InsertedPatientIsFoundByIdKanjiAndKanaAndGetsTheNextId()
        {
            var basic = new clsPatient_Basic { dbEgn = db };
            Assert.True(basic.InsertPatientData(Patient("10001", "山田太郎", "ヤマダ タロウ")));

            Assert.Equal("山田太郎", basic.GetPatientByIDM("10001").Rows[0]["患者サマリ_患者名"]);
            // "田太" lies inside 山田太郎, so the kanji search matches part of the name.
            Assert.Equal("10001", basic.GetPatientByKanji("田太").Rows[0]["患者サマリ_患者ID"]);
            // The kana is searched with its space, and the test expects the trimmed-kana column to
            // hold it without the space.
            Assert.Equal("ヤマダタロウ", basic.GetReceiptBasicNameKana("ヤマダ タロウ").Rows[0]["患者サマリ_患者カナトリム"]);
            // The ID with a leading zero is expected to be found as 10001.
            Assert.True(basic.CheckKanjaID("010001"));
            string pid = "10001";
            // GetIDByPatientID gives the row ID as text, equal to the ID column of GetPatientOID.
            // An unknown patient gives an empty table, not null.
            Assert.Equal(basic.GetIDByPatientID(ref pid), basic.GetPatientOID("10001").Rows[0]["ID"].ToString());
            Assert.Equal(0, basic.GetPatientOID("99999").Rows.Count);

            // The test expects the next free patient ID: it is not taken, and the number before it
            // is. For example, if 10001 were the highest, next would be "10002", and Val("10002")
            // - 1 gives "10001", which exists.
            string next = basic.GetMaxPatientID();
            Assert.False(basic.CheckKanjaID(next));
            Assert.True(basic.CheckKanjaID(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(next) - 1)));

            Assert.True(basic.UpdateStatus("10001", clsDbaccessMaster.Status.Massyou));
            // Once its status is set to Massyou, the patient no longer turns up in
            // GetPatientByIDM.
            Assert.Equal(0, basic.GetPatientByIDM("10001").Rows.Count);
        }

        [Fact]
        public void KihonJyouhouKeepsThePatientWithoutLookupRowsAndNamesTheSex()
        {
            // Sex code "9" has no row in システム.cls性別, unlike code "2".
            Insert("Patient.Basic", "ID, 患者ID, 性別, ステータスコード", 10002, "10002", "2", 0);
            Insert("Patient.Basic", "ID, 患者ID, 性別, ステータスコード", 10003, "10003", "9", 0);
            Insert("システム.cls性別", "コード, 性別", "2", "女");
            var basic = new clsPatient_Basic { dbEgn = db };

            DataTable found = basic.GetKanjyaKihonJyouhou("10002");
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal("女", found.Rows[0]["性別名"]);
            // The patient with an unnamed sex code still comes back, with 性別名 as DBNull.
            Assert.Equal(DBNull.Value, basic.GetKanjyaKihonJyouhou("10003").Rows[0]["性別名"]);
        }

        [Fact]
        public void J7_FormerNameInsertUpdateListAndDelete()
        {
            var basic = new clsPatient_Basic { dbEgn = db };
            Assert.True(basic.InsertPatientData(Patient("10011", "佐藤花子", "サトウ ハナコ")));
            Assert.True(basic.InsertPatientData(Patient("10012", "高橋次郎", "タカハシ ジロウ")));
            string pid = "10011", other = "10012";
            // The former-name rows refer to a patient by this row ID (rel), not by the patient ID
            // text.
            string rel = basic.GetIDByPatientID(ref pid), otherRel = basic.GetIDByPatientID(ref other);

            var former = new clsPatient_Element_FormerName { dbEgn = db };
            Assert.True(former.SetKanjyakyuseiInsert(rel, "鈴木", "スズキ", "2000/04/01", "2010/03/31"));
            DataTable edit = former.GetKanjyakyuseiEditDisp(rel);
            Assert.Equal("佐藤花子", edit.Rows[0]["患者サマリ_患者名"]);
            string id = edit.Rows[0]["ID"].ToString();
            // An empty end date is passed here to update the row found through the edit view.
            Assert.True(former.SetKanjyakyuseiUpdate(id, rel, "田中", "タナカ", "2000/04/01", ""));
            Assert.Equal("田中", former.GetKanjyakyuseiDisp(rel).Rows[0]["旧姓"]);

            // Without a patient every former name is listed, each with its patient.
            Assert.True(former.SetKanjyakyuseiInsert(otherRel, "伊藤", "イトウ", "2001/04/01", ""));
            // The rows are sorted so the check does not depend on the order they come back in.
            // Each string is the patient ID, name and former name.
            Assert.Equal(new[] { "10011 佐藤花子 田中", "10012 高橋次郎 伊藤" }, former.GetKanjyakyuseiEditDisp().Rows.Cast<DataRow>()
                .Select(r => r["患者サマリ_患者ID"] + " " + r["患者サマリ_患者名"] + " " + r["旧姓"]).OrderBy(x => x));

            Assert.True(former.SetKanjyakyuseiDelete(id));
            // With the patient's only former name deleted, the display gives null, not an empty
            // table.
            Assert.Null(former.GetKanjyakyuseiDisp(rel));

            // The patient's own former names only.
            Insert("患者.cls患者旧姓", "KyuseiPati, 姓", int.Parse(rel), "鈴木");
            // The other patient's row is seeded so the check can show that it is left out.
            Insert("患者.cls患者旧姓", "KyuseiPati, 姓", int.Parse(otherRel), "伊藤");
            // Looks up by the patient ID text "10011", not by rel.
            DataTable kyusei = basic.GetPatiKyusei("10011");
            Assert.Single(kyusei.Rows);
            Assert.Equal("鈴木", kyusei.Rows[0]["姓"]);
        }

        [Fact]
        public void J8_MainInsuranceSplitsYobi3IntoItsFields()
        {
            // 予備３ holds pipe-separated fields. Only this row has 主保険フラグ 1; the second row's 予備３ is
            // empty.
            Insert("Insurance.Insurance", "患者ID, 主保険フラグ, 対象期間開始, 予備３, ステータスコード", "10021", 1, "2024-04-01", "1|担当A|2|3000", 0);
            Insert("Insurance.Insurance", "患者ID, 主保険フラグ, 対象期間開始, 予備３, ステータスコード", "10021", 0, "2024-01-01", "", 0);
            var insurance = new clsInsurance_PatientMainIns { mDBEC = db };

            Assert.Equal(2, insurance.GetKanjyaSyuHokenByKanjyaID("10021").Rows.Count);
            // With true, only the main-insurance row is returned.
            Assert.Equal(1, insurance.GetMainInsData("10021", true).Rows.Count);
            DataRow main = insurance.fncGetMainInsDataAcc("10021").Rows[0];
            // The four pipe fields land in order in 受給交付, 担当者, 公費２外来負担回数 and 公費２外来負担上限金額. 老人区分 is
            // not in the text, yet the test expects "0".
            Assert.Equal("1", main["受給交付"]);
            Assert.Equal("担当A", main["担当者"]);
            Assert.Equal("2", main["公費２外来負担回数"].ToString());
            Assert.Equal("3000", main["公費２外来負担上限金額"].ToString());
            Assert.Equal("0", main["老人区分"].ToString());
        }

        [Fact]
        public void J10_LeaveHospitalWritesPtMainAndPtLineForTheBed()
        {
            Insert("Ward.BedMain", "ID, 患者_患者ID, 患者_患者名, 入院日, 病棟名, 科目階分類, 病室名, ベッド名, ベッド分類, ベッド差額",
                10031, "10031", "入院一郎", "2024-04-01", "東病棟", "内科", "101", "A", "01", 3000);
            // The connection goes in through the constructor here, not through a dbEgn or mDBEC
            // property.
            var accounting = new clsAccounting(db);

            Assert.True(accounting.fncLeaveHospitalMakeAcc("10031", new DateTime(2024, 4, 11), "tester"));
            DataTable main = new clsDbaccessMaster { dbEgn = db, TableName = "AccountingInPatient.PtMain" }.GetDataBySelectAndWhereAndOrder("*", "患者ID = '10031'");
            Assert.Equal(1, main.Rows.Count);
            // The last room name joins room "101" and bed "A" with a hyphen.
            Assert.Equal("101-A", main.Rows[0]["最終病室名"]);
            DataRow line = new clsDbaccessMaster { dbEgn = db, TableName = "AccountingInPatient.PtLine" }
                .GetDataBySelectAndWhereAndOrder("*", "relPtMain = " + main.Rows[0]["ID"]).Rows[0];
            // From admission on 2024-04-01 to discharge on 2024-04-11 is 10 days, and 10 days ×
            // 3000 gives the expected total of 30000.
            Assert.Equal(10, line["数量_期間日数"]);
            Assert.Equal(30000, line["合計"]);

            // Accounting already made up to that day: nothing more is written.
            Assert.True(accounting.fncLeaveHospitalMakeAcc("10031", new DateTime(2024, 4, 11), "tester"));
            // The repeated call still returns true, but the header count stays at 1.
            Assert.Equal("1", db.GetCell("SELECT COUNT(*) FROM AccountingInPatient.PtMain WHERE 患者ID = '10031'"));

            // A bed with no charge set: its line can't be made, and no header is left without it.
            Insert("Ward.BedMain", "ID, 患者_患者ID, 患者_患者名, 入院日, 病棟名, 科目階分類, 病室名, ベッド名, ベッド分類",
                10032, "10032", "入院二郎", "2024-04-01", "東病棟", "内科", "102", "B", "01");
            // (The failure is also shown in a message box, which throws here: the test host has no display.)
            Record.Exception(() => accounting.fncLeaveHospitalMakeAcc("10032", new DateTime(2024, 4, 11), "tester"));
            // No header row is left for 10032, even though that call failed.
            Assert.Equal("0", db.GetCell("SELECT COUNT(*) FROM AccountingInPatient.PtMain WHERE 患者ID = '10032'"));
        }
    }
}
